namespace MELVIMEX.PMS.View.View
{
    partial class SC_QCView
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
            this.dsSC_QC = new System.Data.DataSet();
            this.dtSC_QC = new System.Data.DataTable();
            this.InQCID0 = new System.Data.DataColumn();
            this.QCID1 = new System.Data.DataColumn();
            this.QCUser2 = new System.Data.DataColumn();
            this.QCTime3 = new System.Data.DataColumn();
            this.FlowCardSend_SysNo = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.RatifyState8 = new System.Data.DataColumn();
            this.InMPSID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtSC_QCDtl = new System.Data.DataTable();
            this.SysNo8 = new System.Data.DataColumn();
            this.InQCID9 = new System.Data.DataColumn();
            this.InGoodsID10 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID37 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec34 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Quantity11 = new System.Data.DataColumn();
            this.QualityAmount12 = new System.Data.DataColumn();
            this.DisQualityAmount13 = new System.Data.DataColumn();
            this.Price10 = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark14 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.bsSC_QC = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_QCDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblQCID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxQCID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblQCTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicQCTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnFlowCardSend_SysNo = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgSC_QCDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_QC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_QC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_QCDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_QC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_QCDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_QCDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_QCDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(785, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_QCDtl, 0);
            // 
            // dsSC_QC
            // 
            this.dsSC_QC.DataSetName = "dsSC_QC";
            this.dsSC_QC.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_QC,
            this.dtSC_QCDtl});
            // 
            // dtSC_QC
            // 
            this.dtSC_QC.Columns.AddRange(new System.Data.DataColumn[] {
            this.InQCID0,
            this.QCID1,
            this.QCUser2,
            this.QCTime3,
            this.FlowCardSend_SysNo,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark7,
            this.RatifyState8,
            this.InMPSID,
            this.InDeptID,
            this.InComID});
            this.dtSC_QC.TableName = "SC_QC";
            // 
            // InQCID0
            // 
            this.InQCID0.ColumnName = "InQCID";
            this.InQCID0.DataType = typeof(int);
            // 
            // QCID1
            // 
            this.QCID1.ColumnName = "QCID";
            this.QCID1.MaxLength = 30;
            // 
            // QCUser2
            // 
            this.QCUser2.ColumnName = "QCUser";
            this.QCUser2.DataType = typeof(int);
            // 
            // QCTime3
            // 
            this.QCTime3.ColumnName = "QCTime";
            this.QCTime3.DataType = typeof(System.DateTime);
            // 
            // FlowCardSend_SysNo
            // 
            this.FlowCardSend_SysNo.ColumnName = "FlowCardSend_SysNo";
            this.FlowCardSend_SysNo.DataType = typeof(int);
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            this.DoBillUser5.DataType = typeof(int);
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 100;
            // 
            // RatifyState8
            // 
            this.RatifyState8.ColumnName = "RatifyState";
            this.RatifyState8.DataType = typeof(int);
            // 
            // InMPSID
            // 
            this.InMPSID.ColumnName = "InMPSID";
            this.InMPSID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtSC_QCDtl
            // 
            this.dtSC_QCDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo8,
            this.InQCID9,
            this.InGoodsID10,
            this.GoodsName,
            this.GoodsID37,
            this.ShortName,
            this.BarCode,
            this.Spec34,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.Quantity11,
            this.QualityAmount12,
            this.DisQualityAmount13,
            this.Price10,
            this.TotalMoney16,
            this.GoodsTypeName19,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark14,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.dataColumn1,
            this.BaseQuantity});
            this.dtSC_QCDtl.TableName = "SC_QCDtl";
            // 
            // SysNo8
            // 
            this.SysNo8.ColumnName = "SysNo";
            this.SysNo8.DataType = typeof(int);
            // 
            // InQCID9
            // 
            this.InQCID9.ColumnName = "InQCID";
            this.InQCID9.DataType = typeof(int);
            // 
            // InGoodsID10
            // 
            this.InGoodsID10.ColumnName = "InGoodsID";
            this.InGoodsID10.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID37
            // 
            this.GoodsID37.ColumnName = "GoodsID";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec34
            // 
            this.Spec34.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Quantity11
            // 
            this.Quantity11.ColumnName = "Quantity";
            this.Quantity11.DataType = typeof(decimal);
            // 
            // QualityAmount12
            // 
            this.QualityAmount12.ColumnName = "QualityAmount";
            this.QualityAmount12.DataType = typeof(decimal);
            // 
            // DisQualityAmount13
            // 
            this.DisQualityAmount13.ColumnName = "DisQualityAmount";
            this.DisQualityAmount13.DataType = typeof(decimal);
            // 
            // Price10
            // 
            this.Price10.ColumnName = "Price";
            this.Price10.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.Caption = "WorkOperationName";
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark14
            // 
            this.Remark14.ColumnName = "Remark";
            this.Remark14.MaxLength = 50;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.Caption = "BaseQuantity";
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // bsSC_QC
            // 
            this.bsSC_QC.DataMember = "SC_QC";
            this.bsSC_QC.DataSource = this.dsSC_QC;
            // 
            // bsSC_QCDtl
            // 
            this.bsSC_QCDtl.DataMember = "SC_QCDtl";
            this.bsSC_QCDtl.DataSource = this.dsSC_QC;
            // 
            // xfLblQCID
            // 
            this.xfLblQCID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblQCID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblQCID.ForeColor = System.Drawing.Color.White;
            this.xfLblQCID.Location = new System.Drawing.Point(415, 7);
            this.xfLblQCID.Name = "xfLblQCID";
            this.xfLblQCID.Size = new System.Drawing.Size(31, 18);
            this.xfLblQCID.TabIndex = 0;
            this.xfLblQCID.Text = "单号";
            this.xfLblQCID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxQCID
            // 
            this.xfTxtBoxQCID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxQCID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxQCID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_QC, "InQCID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxQCID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_QC, "QCID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxQCID.Location = new System.Drawing.Point(449, 6);
            this.xfTxtBoxQCID.MaxLength = 30;
            this.xfTxtBoxQCID.Name = "xfTxtBoxQCID";
            this.xfTxtBoxQCID.Size = new System.Drawing.Size(124, 21);
            this.xfTxtBoxQCID.TabIndex = 0;
            // 
            // xfLblQCTime
            // 
            this.xfLblQCTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblQCTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblQCTime.ForeColor = System.Drawing.Color.White;
            this.xfLblQCTime.Location = new System.Drawing.Point(586, 6);
            this.xfLblQCTime.Name = "xfLblQCTime";
            this.xfLblQCTime.Size = new System.Drawing.Size(53, 21);
            this.xfLblQCTime.TabIndex = 2;
            this.xfLblQCTime.Text = "开单时间";
            this.xfLblQCTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicQCTime
            // 
            this.xfDatTimPicQCTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicQCTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_QC, "QCTime", true));
            this.xfDatTimPicQCTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_QC, "QCTime", true));
            this.xfDatTimPicQCTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicQCTime.Location = new System.Drawing.Point(642, 6);
            this.xfDatTimPicQCTime.Name = "xfDatTimPicQCTime";
            this.xfDatTimPicQCTime.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicQCTime.TabIndex = 2;
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInMPSID.Location = new System.Drawing.Point(47, 52);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInMPSID.TabIndex = 3;
            this.xfLblInMPSID.Text = "报送单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnFlowCardSend_SysNo
            // 
            this.xfTxtBtnFlowCardSend_SysNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnFlowCardSend_SysNo.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_QC, "FlowCardSend_SysNo", true));
            this.xfTxtBtnFlowCardSend_SysNo.FunctionName = "SC_FlowCardView";
            this.xfTxtBtnFlowCardSend_SysNo.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnFlowCardSend_SysNo.InObjectIDName = "SysNo";
            this.xfTxtBtnFlowCardSend_SysNo.IsMaxShow = true;
            this.xfTxtBtnFlowCardSend_SysNo.Key = 0;
            this.xfTxtBtnFlowCardSend_SysNo.Location = new System.Drawing.Point(96, 52);
            this.xfTxtBtnFlowCardSend_SysNo.Name = "xfTxtBtnFlowCardSend_SysNo";
            this.xfTxtBtnFlowCardSend_SysNo.ObjectIDName = "SendID";
            this.xfTxtBtnFlowCardSend_SysNo.objectIDValue = null;
            this.xfTxtBtnFlowCardSend_SysNo.ObjectName = "SendID";
            this.xfTxtBtnFlowCardSend_SysNo.objectNameValue = null;
            this.xfTxtBtnFlowCardSend_SysNo.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBtnFlowCardSend_SysNo.TabIndex = 3;
            this.xfTxtBtnFlowCardSend_SysNo.TableNameOrViewName = "SC_FlowCardSend";
            this.xfTxtBtnFlowCardSend_SysNo.ButtonClick += new System.EventHandler(this.xfTxtBtnFlowCardSend_SysNo_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(53, 80);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(40, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_QC, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 80);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(618, 21);
            this.xfMulTxtBoxRemark.TabIndex = 6;
            // 
            // xfdgSC_QCDtl
            // 
            this.xfdgSC_QCDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_QCDtl.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSC_QCDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgSC_QCDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_QCDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_QCDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_QCDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_QCDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_QCDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_QCDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_QCDtl.FormName = "";
            this.xfdgSC_QCDtl.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSC_QCDtl.InObjectIDName = "";
            this.xfdgSC_QCDtl.IsEnterToTab = true;
            this.xfdgSC_QCDtl.IsOpenGoods = true;
            this.xfdgSC_QCDtl.IsUseEditCell = true;
            this.xfdgSC_QCDtl.Location = new System.Drawing.Point(0, 108);
            this.xfdgSC_QCDtl.MainObjectName = "";
            this.xfdgSC_QCDtl.ModelName = "";
            this.xfdgSC_QCDtl.ModoleDGName = "";
            this.xfdgSC_QCDtl.MultiSelect = false;
            this.xfdgSC_QCDtl.Name = "xfdgSC_QCDtl";
            this.xfdgSC_QCDtl.ObjectDataSet = null;
            this.xfdgSC_QCDtl.OwnerForm = null;
            this.xfdgSC_QCDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_QCDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_QCDtl.RowTemplate.Height = 23;
            this.xfdgSC_QCDtl.Size = new System.Drawing.Size(785, 350);
            this.xfdgSC_QCDtl.StatisticsTypeName = "";
            this.xfdgSC_QCDtl.SubInIDName = "";
            this.xfdgSC_QCDtl.SubObjectName = "";
            this.xfdgSC_QCDtl.TabIndex = 7;
            this.xfdgSC_QCDtl.UCBillDefItems = null;
            this.xfdgSC_QCDtl.UCBillQtyMoney = null;
            this.xfdgSC_QCDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(29, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 15;
            this.xfLblTitle.Text = "生产质检单";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 458);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(785, 34);
            this.xfPanelBottom.TabIndex = 16;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_QC, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_QC, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_QC, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_QC, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_QC, "QCUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 1, 10, 10, 53, 2, 625);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 2);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(785, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnFlowCardSend_SysNo);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicQCTime);
            this.xfPanelTop.Controls.Add(this.xfLblInMPSID);
            this.xfPanelTop.Controls.Add(this.xfLblQCTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxQCID);
            this.xfPanelTop.Controls.Add(this.xfLblQCID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(785, 108);
            this.xfPanelTop.TabIndex = 17;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(291, 52);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(74, 21);
            this.xfLable1.TabIndex = 36;
            this.xfLable1.Text = "生产计划单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_QC, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(370, 52);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.ReadOnly = true;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnInMPSID.TabIndex = 35;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Red;
            this.xfLable2.Location = new System.Drawing.Point(543, 60);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(335, 12);
            this.xfLable2.TabIndex = 37;
            this.xfLable2.Text = "温馨提示:填写抽检数量与不合格数量,系统自动计算合格数量.";
            // 
            // SC_QCView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 517);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SC_QCView";
            this.TabText = "生产质检单";
            this.Text = "生产质检单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_QC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_QC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_QCDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_QC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_QCDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_QCDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSC_QC;
        private System.Data.DataTable dtSC_QC;
        private System.Data.DataColumn InQCID0;
        private System.Data.DataColumn QCID1;
        private System.Data.DataColumn QCUser2;
        private System.Data.DataColumn QCTime3;
        private System.Data.DataColumn FlowCardSend_SysNo;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark7;
        private System.Data.DataTable dtSC_QCDtl;
        private System.Data.DataColumn SysNo8;
        private System.Data.DataColumn InQCID9;
        private System.Data.DataColumn InGoodsID10;
        private System.Data.DataColumn Quantity11;
        private System.Data.DataColumn QualityAmount12;
        private System.Data.DataColumn DisQualityAmount13;
        private System.Data.DataColumn Remark14;
        private System.Windows.Forms.BindingSource bsSC_QC;
        private System.Windows.Forms.BindingSource bsSC_QCDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQCID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxQCID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQCTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicQCTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnFlowCardSend_SysNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_QCDtl;
        private System.Data.DataColumn GoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn RatifyState8;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn Price10;
        private System.Data.DataColumn TotalMoney16;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn GoodsID37;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn Spec34;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private System.Data.DataColumn InMPSID;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
    }
}
