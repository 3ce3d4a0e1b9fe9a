namespace MELVIMEX.XS.View.View
{
    partial class XS_PromotionSetView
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsXS_ProMotionSet = new System.Data.DataSet();
            this.dtXS_ProMotionSet = new System.Data.DataTable();
            this.InPromotionSetID8 = new System.Data.DataColumn();
            this.PromotionSetID9 = new System.Data.DataColumn();
            this.PromotionDate = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.StartDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.PromotionSetName = new System.Data.DataColumn();
            this.EndDate = new System.Data.DataColumn();
            this.StartTime = new System.Data.DataColumn();
            this.EndTime = new System.Data.DataColumn();
            this.Remark1 = new System.Data.DataColumn();
            this.Remark2 = new System.Data.DataColumn();
            this.dtXS_ProMotionSetDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InPromotionSetID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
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
            this.Discount = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.MaxCount = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.bsXS_PromotionSetDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_PromotionSet = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPromotionSetID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPromotionSetID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicPlanTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPlanTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdtPicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDateTimePicker1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfMlTxtBoxRemark2 = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfMlTxtBoxRemark1 = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdtPicStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPomotionName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgXS_PromotionSetDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_ProMotionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_ProMotionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_ProMotionSetDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_PromotionSetDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_PromotionSet)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_PromotionSetDtl)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(203, 9);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(260, 9);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgXS_PromotionSetDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgXS_PromotionSetDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsXS_ProMotionSet
            // 
            this.dsXS_ProMotionSet.DataSetName = "dsXS_ProMotionSet";
            this.dsXS_ProMotionSet.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXS_ProMotionSet,
            this.dtXS_ProMotionSetDtl});
            // 
            // dtXS_ProMotionSet
            // 
            this.dtXS_ProMotionSet.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPromotionSetID8,
            this.PromotionSetID9,
            this.PromotionDate,
            this.RatifyState,
            this.StartDate,
            this.Remark,
            this.InComID,
            this.InDeptID,
            this.InUserID,
            this.DoBillUser,
            this.DoBillDate,
            this.Dr,
            this.PromotionSetName,
            this.EndDate,
            this.StartTime,
            this.EndTime,
            this.Remark1,
            this.Remark2});
            this.dtXS_ProMotionSet.TableName = "XS_PromotionSet";
            // 
            // InPromotionSetID8
            // 
            this.InPromotionSetID8.ColumnName = "InPromotionSetID";
            this.InPromotionSetID8.DataType = typeof(int);
            // 
            // PromotionSetID9
            // 
            this.PromotionSetID9.ColumnName = "PromotionSetID";
            this.PromotionSetID9.MaxLength = 30;
            // 
            // PromotionDate
            // 
            this.PromotionDate.ColumnName = "PromotionDate";
            this.PromotionDate.DataType = typeof(System.DateTime);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // StartDate
            // 
            this.StartDate.ColumnName = "StartDate";
            this.StartDate.DataType = typeof(System.DateTime);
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
            // PromotionSetName
            // 
            this.PromotionSetName.ColumnName = "PromotionSetName";
            // 
            // EndDate
            // 
            this.EndDate.ColumnName = "EndDate";
            this.EndDate.DataType = typeof(System.DateTime);
            // 
            // StartTime
            // 
            this.StartTime.ColumnName = "StartTime";
            // 
            // EndTime
            // 
            this.EndTime.ColumnName = "EndTime";
            // 
            // Remark1
            // 
            this.Remark1.ColumnName = "Remark1";
            // 
            // Remark2
            // 
            this.Remark2.ColumnName = "Remark2";
            // 
            // dtXS_ProMotionSetDtl
            // 
            this.dtXS_ProMotionSetDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InPromotionSetID,
            this.InGoodsID,
            this.GoodsID,
            this.GoodsName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID,
            this.UnitName,
            this.ShortName,
            this.GoodsTypeName,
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
            this.GoodsCustomBName,
            this.Discount,
            this.Price,
            this.RealPrice,
            this.MaxCount,
            this.dataColumn20});
            this.dtXS_ProMotionSetDtl.TableName = "XS_PromotionSetDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InPromotionSetID
            // 
            this.InPromotionSetID.ColumnName = "InPromotionSetID";
            this.InPromotionSetID.DataType = typeof(int);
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
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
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
            // Discount
            // 
            this.Discount.ColumnName = "Discount";
            this.Discount.DataType = typeof(decimal);
            this.Discount.DefaultValue = ((object)(new decimal(new int[] {
            10,
            0,
            0,
            0})));
            // 
            // Price
            // 
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // MaxCount
            // 
            this.MaxCount.ColumnName = "MaxCount";
            this.MaxCount.DataType = typeof(int);
            this.MaxCount.DefaultValue = 1000;
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Remark";
            // 
            // bsXS_PromotionSetDtl
            // 
            this.bsXS_PromotionSetDtl.DataMember = "XS_PromotionSetDtl";
            this.bsXS_PromotionSetDtl.DataSource = this.dsXS_ProMotionSet;
            // 
            // bsXS_PromotionSet
            // 
            this.bsXS_PromotionSet.DataMember = "XS_PromotionSet";
            this.bsXS_PromotionSet.DataSource = this.dsXS_ProMotionSet;
            // 
            // xfLblPromotionSetID
            // 
            this.xfLblPromotionSetID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPromotionSetID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPromotionSetID.ForeColor = System.Drawing.Color.White;
            this.xfLblPromotionSetID.Location = new System.Drawing.Point(379, 12);
            this.xfLblPromotionSetID.Name = "xfLblPromotionSetID";
            this.xfLblPromotionSetID.Size = new System.Drawing.Size(30, 21);
            this.xfLblPromotionSetID.TabIndex = 0;
            this.xfLblPromotionSetID.Text = "单号";
            this.xfLblPromotionSetID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPromotionSetID
            // 
            this.xfTxtBoxPromotionSetID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPromotionSetID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPromotionSetID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsXS_PromotionSet, "InPromotionSetID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPromotionSetID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "PromotionSetID", true));
            this.xfTxtBoxPromotionSetID.Location = new System.Drawing.Point(411, 12);
            this.xfTxtBoxPromotionSetID.MaxLength = 30;
            this.xfTxtBoxPromotionSetID.Name = "xfTxtBoxPromotionSetID";
            this.xfTxtBoxPromotionSetID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxPromotionSetID.TabIndex = 0;
            // 
            // xfLblPlanFinishTime
            // 
            this.xfLblPlanFinishTime.Location = new System.Drawing.Point(17, 74);
            this.xfLblPlanFinishTime.Name = "xfLblPlanFinishTime";
            this.xfLblPlanFinishTime.Size = new System.Drawing.Size(82, 21);
            this.xfLblPlanFinishTime.TabIndex = 4;
            this.xfLblPlanFinishTime.Text = "开始日期";
            this.xfLblPlanFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanFinishTime
            // 
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_PromotionSet, "StartDate", true));
            this.xfDatTimPicPlanFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "StartDate", true));
            this.xfDatTimPicPlanFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPlanFinishTime.Location = new System.Drawing.Point(101, 74);
            this.xfDatTimPicPlanFinishTime.Name = "xfDatTimPicPlanFinishTime";
            this.xfDatTimPicPlanFinishTime.Size = new System.Drawing.Size(157, 21);
            this.xfDatTimPicPlanFinishTime.TabIndex = 2;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(51, 101);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(44, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicPlanTime
            // 
            this.xfDatTimPicPlanTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_PromotionSet, "PromotionDate", true));
            this.xfDatTimPicPlanTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "PromotionDate", true));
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
            this.xfLblPlanTime.Location = new System.Drawing.Point(572, 12);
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
            this.xfLblTitle.Location = new System.Drawing.Point(15, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 0;
            this.xfLblTitle.Text = "零售特价促销";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(101, 101);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(607, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfdtPicEndTime);
            this.xfPanelTop.Controls.Add(this.xfDateTimePicker1);
            this.xfPanelTop.Controls.Add(this.xfMlTxtBoxRemark2);
            this.xfPanelTop.Controls.Add(this.xfMlTxtBoxRemark1);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblPromotionSetID);
            this.xfPanelTop.Controls.Add(this.xfdtPicStartTime);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicPlanFinishTime);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfLblPlanTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPomotionName);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPromotionSetID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 181);
            this.xfPanelTop.TabIndex = 25;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(420, 74);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(82, 21);
            this.xfLable1.TabIndex = 10;
            this.xfLable1.Text = "结束日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdtPicEndTime
            // 
            this.xfdtPicEndTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_PromotionSet, "EndTime", true));
            this.xfdtPicEndTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "EndTime", true));
            this.xfdtPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.xfdtPicEndTime.Location = new System.Drawing.Point(621, 74);
            this.xfdtPicEndTime.Name = "xfdtPicEndTime";
            this.xfdtPicEndTime.Size = new System.Drawing.Size(87, 21);
            this.xfdtPicEndTime.TabIndex = 9;
            // 
            // xfDateTimePicker1
            // 
            this.xfDateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_PromotionSet, "EndDate", true));
            this.xfDateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "EndDate", true));
            this.xfDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicker1.Location = new System.Drawing.Point(506, 74);
            this.xfDateTimePicker1.Name = "xfDateTimePicker1";
            this.xfDateTimePicker1.Size = new System.Drawing.Size(108, 21);
            this.xfDateTimePicker1.TabIndex = 9;
            // 
            // xfMlTxtBoxRemark2
            // 
            this.xfMlTxtBoxRemark2.AcceptsTab = true;
            this.xfMlTxtBoxRemark2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMlTxtBoxRemark2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "Remark2", true));
            this.xfMlTxtBoxRemark2.Location = new System.Drawing.Point(101, 154);
            this.xfMlTxtBoxRemark2.MaxLength = 1000;
            this.xfMlTxtBoxRemark2.Multiline = true;
            this.xfMlTxtBoxRemark2.Name = "xfMlTxtBoxRemark2";
            this.xfMlTxtBoxRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMlTxtBoxRemark2.Size = new System.Drawing.Size(607, 21);
            this.xfMlTxtBoxRemark2.TabIndex = 3;
            // 
            // xfMlTxtBoxRemark1
            // 
            this.xfMlTxtBoxRemark1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMlTxtBoxRemark1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "Remark1", true));
            this.xfMlTxtBoxRemark1.Location = new System.Drawing.Point(101, 128);
            this.xfMlTxtBoxRemark1.MaxLength = 1000;
            this.xfMlTxtBoxRemark1.Multiline = true;
            this.xfMlTxtBoxRemark1.Name = "xfMlTxtBoxRemark1";
            this.xfMlTxtBoxRemark1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMlTxtBoxRemark1.Size = new System.Drawing.Size(607, 21);
            this.xfMlTxtBoxRemark1.TabIndex = 3;
            // 
            // xfLable2
            // 
            this.xfLable2.BackColor = System.Drawing.Color.Transparent;
            this.xfLable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable2.Location = new System.Drawing.Point(40, 47);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(56, 21);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "活动名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdtPicStartTime
            // 
            this.xfdtPicStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_PromotionSet, "StartTime", true));
            this.xfdtPicStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "StartTime", true));
            this.xfdtPicStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.xfdtPicStartTime.Location = new System.Drawing.Point(264, 74);
            this.xfdtPicStartTime.Name = "xfdtPicStartTime";
            this.xfdtPicStartTime.Size = new System.Drawing.Size(82, 21);
            this.xfdtPicStartTime.TabIndex = 2;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(51, 154);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(44, 21);
            this.xfLable5.TabIndex = 8;
            this.xfLable5.Text = "备注2";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(51, 128);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(44, 21);
            this.xfLable4.TabIndex = 8;
            this.xfLable4.Text = "备注1";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPomotionName
            // 
            this.xfTxtBoxPomotionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPomotionName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_PromotionSet, "PromotionSetName", true));
            this.xfTxtBoxPomotionName.Location = new System.Drawing.Point(101, 48);
            this.xfTxtBoxPomotionName.MaxLength = 30;
            this.xfTxtBoxPomotionName.Name = "xfTxtBoxPomotionName";
            this.xfTxtBoxPomotionName.Size = new System.Drawing.Size(245, 21);
            this.xfTxtBoxPomotionName.TabIndex = 0;
            // 
            // xfdgXS_PromotionSetDtl
            // 
            this.xfdgXS_PromotionSetDtl.AllowUserToDeleteRows = false;
            this.xfdgXS_PromotionSetDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgXS_PromotionSetDtl.CellClickColumnName = "GoodsName,UnitName,Quantity,Price";
            this.xfdgXS_PromotionSetDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgXS_PromotionSetDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_PromotionSetDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgXS_PromotionSetDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgXS_PromotionSetDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgXS_PromotionSetDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgXS_PromotionSetDtl.EditShowDropDownGoodsForm = true;
            this.xfdgXS_PromotionSetDtl.EnableHeadersVisualStyles = false;
            this.xfdgXS_PromotionSetDtl.FormName = "";
            this.xfdgXS_PromotionSetDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgXS_PromotionSetDtl.InObjectIDName = "";
            this.xfdgXS_PromotionSetDtl.IsEnterToTab = true;
            this.xfdgXS_PromotionSetDtl.IsOpenGoods = true;
            this.xfdgXS_PromotionSetDtl.IsShowSelectBtn = true;
            this.xfdgXS_PromotionSetDtl.IsUseEditCell = true;
            this.xfdgXS_PromotionSetDtl.Location = new System.Drawing.Point(0, 181);
            this.xfdgXS_PromotionSetDtl.MainObjectName = "";
            this.xfdgXS_PromotionSetDtl.ModelName = "";
            this.xfdgXS_PromotionSetDtl.ModoleDGName = "";
            this.xfdgXS_PromotionSetDtl.MultiSelect = false;
            this.xfdgXS_PromotionSetDtl.Name = "xfdgXS_PromotionSetDtl";
            this.xfdgXS_PromotionSetDtl.ObjectDataSet = null;
            this.xfdgXS_PromotionSetDtl.OwnerForm = null;
            this.xfdgXS_PromotionSetDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_PromotionSetDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgXS_PromotionSetDtl.RowTemplate.Height = 23;
            this.xfdgXS_PromotionSetDtl.Size = new System.Drawing.Size(794, 330);
            this.xfdgXS_PromotionSetDtl.StatisticsTypeName = "";
            this.xfdgXS_PromotionSetDtl.SubInIDName = "";
            this.xfdgXS_PromotionSetDtl.SubObjectName = "";
            this.xfdgXS_PromotionSetDtl.TabIndex = 4;
            this.xfdgXS_PromotionSetDtl.UCBillDefItems = null;
            this.xfdgXS_PromotionSetDtl.UCBillQtyMoney = null;
            this.xfdgXS_PromotionSetDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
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
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXS_PromotionSet, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXS_PromotionSet, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXS_PromotionSet, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXS_PromotionSet, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXS_PromotionSet, "InUserID", true));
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
            // 
            // XS_PromotionSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "XS_PromotionSetView";
            this.TabText = "零售特价促销";
            this.Text = "零售特价促销编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_ProMotionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_ProMotionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_ProMotionSetDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_PromotionSetDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_PromotionSet)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_PromotionSetDtl)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsXS_ProMotionSet;
        private System.Data.DataTable dtXS_ProMotionSetDtl;
        private System.Data.DataTable dtXS_ProMotionSet;
        private System.Data.DataColumn InPromotionSetID8;
        private System.Data.DataColumn PromotionSetID9;
        private System.Windows.Forms.BindingSource bsXS_PromotionSetDtl;
        private System.Windows.Forms.BindingSource bsXS_PromotionSet;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPromotionSetID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPromotionSetID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanFinishTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgXS_PromotionSetDtl;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPlanTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicPlanTime;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn PromotionDate;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn StartDate;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InPromotionSetID;
        private System.Data.DataColumn InGoodsID;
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfdtPicEndTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicker1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfdtPicStartTime;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMlTxtBoxRemark2;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMlTxtBoxRemark1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPomotionName;
        private System.Data.DataColumn PromotionSetName;
        private System.Data.DataColumn EndDate;
        private System.Data.DataColumn StartTime;
        private System.Data.DataColumn EndTime;
        private System.Data.DataColumn Remark1;
        private System.Data.DataColumn Remark2;
        private System.Data.DataColumn Discount;
        private System.Data.DataColumn Price;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn MaxCount;
        private System.Data.DataColumn InUnitID;


    }
}
