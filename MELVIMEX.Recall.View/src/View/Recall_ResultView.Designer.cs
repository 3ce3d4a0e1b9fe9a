namespace MELVIMEX.Recall.View.View {
    partial class Recall_ResultView {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsRecall_Result = new System.Data.DataSet();
            this.dtRecall_Result = new System.Data.DataTable();
            this.InResultID0 = new System.Data.DataColumn();
            this.InApplyID1 = new System.Data.DataColumn();
            this.ResultID2 = new System.Data.DataColumn();
            this.RecallUser3 = new System.Data.DataColumn();
            this.RecallTime4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.RecallResult8 = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtRecall_ResultDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InResultID10 = new System.Data.DataColumn();
            this.InClientID11 = new System.Data.DataColumn();
            this.InSalesBillID12 = new System.Data.DataColumn();
            this.InGoodsID13 = new System.Data.DataColumn();
            this.VirtualQuantity2 = new System.Data.DataColumn();
            this.Quantity14 = new System.Data.DataColumn();
            this.ClientName03 = new System.Data.DataColumn();
            this.SalesBillID05 = new System.Data.DataColumn();
            this.GoodsName06 = new System.Data.DataColumn();
            this.dtResultBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue = new System.Data.DataColumn();
            this.SysNo = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.bsRecall_Result = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecall_ResultDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInApplyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInApplyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblResultID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxResultID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRecallTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicRecallTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRecallResul = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRecallResult = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgRecall_ResultDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnGetBarCodeList = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnLookBarCodeList = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecall_Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_ResultDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtResultBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_ResultDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgRecall_ResultDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(181, 6);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(232, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfBtnLookBarCodeList);
            this.pnlBaseInfo.Controls.Add(this.xfbtnGetBarCodeList);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfLblInApplyID);
            this.pnlBaseInfo.Controls.Add(this.xfdgRecall_ResultDtl);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInApplyID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxResultID);
            this.pnlBaseInfo.Controls.Add(this.xfLblResultID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRecallTime);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicRecallTime);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRecallResult);
            this.pnlBaseInfo.Controls.Add(this.xfLblRecallResul);
            this.pnlBaseInfo.Size = new System.Drawing.Size(744, 428);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRecallResul, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRecallResult, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicRecallTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRecallTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblResultID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxResultID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInApplyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgRecall_ResultDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInApplyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfbtnGetBarCodeList, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnLookBarCodeList, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            // 
            // dsRecall_Result
            // 
            this.dsRecall_Result.DataSetName = "dsRecall_Result";
            this.dsRecall_Result.Tables.AddRange(new System.Data.DataTable[] {
            this.dtRecall_Result,
            this.dtRecall_ResultDtl,
            this.dtResultBarCodeValue});
            // 
            // dtRecall_Result
            // 
            this.dtRecall_Result.Columns.AddRange(new System.Data.DataColumn[] {
            this.InResultID0,
            this.InApplyID1,
            this.ResultID2,
            this.RecallUser3,
            this.RecallTime4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.Remark7,
            this.RecallResult8,
            this.InDeptID,
            this.InComID});
            this.dtRecall_Result.TableName = "Recall_Result";
            // 
            // InResultID0
            // 
            this.InResultID0.ColumnName = "InResultID";
            this.InResultID0.DataType = typeof(int);
            // 
            // InApplyID1
            // 
            this.InApplyID1.ColumnName = "InApplyID";
            this.InApplyID1.DataType = typeof(int);
            // 
            // ResultID2
            // 
            this.ResultID2.ColumnName = "ResultID";
            this.ResultID2.MaxLength = 30;
            // 
            // RecallUser3
            // 
            this.RecallUser3.ColumnName = "RecallUser";
            this.RecallUser3.DataType = typeof(int);
            // 
            // RecallTime4
            // 
            this.RecallTime4.ColumnName = "RecallTime";
            this.RecallTime4.DataType = typeof(System.DateTime);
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
            // RecallResult8
            // 
            this.RecallResult8.ColumnName = "RecallResult";
            this.RecallResult8.MaxLength = 100;
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtRecall_ResultDtl
            // 
            this.dtRecall_ResultDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InResultID10,
            this.InClientID11,
            this.InSalesBillID12,
            this.InGoodsID13,
            this.VirtualQuantity2,
            this.Quantity14,
            this.ClientName03,
            this.SalesBillID05,
            this.GoodsName06});
            this.dtRecall_ResultDtl.TableName = "Recall_ResultDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InResultID10
            // 
            this.InResultID10.ColumnName = "InResultID";
            this.InResultID10.DataType = typeof(int);
            // 
            // InClientID11
            // 
            this.InClientID11.ColumnName = "InClientID";
            this.InClientID11.DataType = typeof(int);
            // 
            // InSalesBillID12
            // 
            this.InSalesBillID12.ColumnName = "InSalesBillID";
            this.InSalesBillID12.DataType = typeof(int);
            // 
            // InGoodsID13
            // 
            this.InGoodsID13.ColumnName = "InGoodsID";
            this.InGoodsID13.DataType = typeof(int);
            // 
            // VirtualQuantity2
            // 
            this.VirtualQuantity2.ColumnName = "VirtualQuantity";
            this.VirtualQuantity2.DataType = typeof(int);
            // 
            // Quantity14
            // 
            this.Quantity14.ColumnName = "Quantity";
            this.Quantity14.DataType = typeof(int);
            // 
            // ClientName03
            // 
            this.ClientName03.ColumnName = "ClientName";
            // 
            // SalesBillID05
            // 
            this.SalesBillID05.ColumnName = "SalesBillID";
            // 
            // GoodsName06
            // 
            this.GoodsName06.ColumnName = "GoodsName";
            // 
            // dtResultBarCodeValue
            // 
            this.dtResultBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue,
            this.SysNo,
            this.ParentSysNo,
            this.InClientID});
            this.dtResultBarCodeValue.TableName = "Recall_ResultBarCodeValue";
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.ParentSysNo.DataType = typeof(int);
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            // 
            // bsRecall_Result
            // 
            this.bsRecall_Result.DataMember = "Recall_Result";
            this.bsRecall_Result.DataSource = this.dsRecall_Result;
            // 
            // bsRecall_ResultDtl
            // 
            this.bsRecall_ResultDtl.DataMember = "Recall_ResultDtl";
            this.bsRecall_ResultDtl.DataSource = this.dsRecall_Result;
            // 
            // xfLblInApplyID
            // 
            this.xfLblInApplyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInApplyID.Location = new System.Drawing.Point(32, 47);
            this.xfLblInApplyID.Name = "xfLblInApplyID";
            this.xfLblInApplyID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInApplyID.TabIndex = 2;
            this.xfLblInApplyID.Text = "召回申请单";
            this.xfLblInApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInApplyID
            // 
            this.xfTxtBtnInApplyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInApplyID.BtnShow = true;
            this.xfTxtBtnInApplyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsRecall_Result, "InApplyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInApplyID.FunctionName = "Recall_ApplyView";
            this.xfTxtBtnInApplyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyID.InObjectIDName = "InApplyID";
            this.xfTxtBtnInApplyID.IsMaxShow = true;
            this.xfTxtBtnInApplyID.Key = 0;
            this.xfTxtBtnInApplyID.Location = new System.Drawing.Point(108, 47);
            this.xfTxtBtnInApplyID.Name = "xfTxtBtnInApplyID";
            this.xfTxtBtnInApplyID.ObjectIDName = "ApplyID";
            this.xfTxtBtnInApplyID.objectIDValue = null;
            this.xfTxtBtnInApplyID.ObjectName = "ApplyID";
            this.xfTxtBtnInApplyID.objectNameValue = null;
            this.xfTxtBtnInApplyID.Size = new System.Drawing.Size(241, 21);
            this.xfTxtBtnInApplyID.TabIndex = 0;
            this.xfTxtBtnInApplyID.TableNameOrViewName = "Recall_Apply";
            this.xfTxtBtnInApplyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyID_ButtonClick);
            // 
            // xfLblResultID
            // 
            this.xfLblResultID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblResultID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblResultID.ForeColor = System.Drawing.Color.White;
            this.xfLblResultID.Location = new System.Drawing.Point(319, 8);
            this.xfLblResultID.Name = "xfLblResultID";
            this.xfLblResultID.Size = new System.Drawing.Size(30, 21);
            this.xfLblResultID.TabIndex = 3;
            this.xfLblResultID.Text = "单号";
            this.xfLblResultID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfTxtBoxResultID
            // 
            this.xfTxtBoxResultID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxResultID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsRecall_Result, "InResultID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxResultID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Result, "ResultID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxResultID.Location = new System.Drawing.Point(352, 8);
            this.xfTxtBoxResultID.MaxLength = 30;
            this.xfTxtBoxResultID.Name = "xfTxtBoxResultID";
            this.xfTxtBoxResultID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxResultID.TabIndex = 1;
            // 
            // xfLblRecallTime
            // 
            this.xfLblRecallTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblRecallTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblRecallTime.ForeColor = System.Drawing.Color.White;
            this.xfLblRecallTime.Location = new System.Drawing.Point(515, 8);
            this.xfLblRecallTime.Name = "xfLblRecallTime";
            this.xfLblRecallTime.Size = new System.Drawing.Size(58, 21);
            this.xfLblRecallTime.TabIndex = 5;
            this.xfLblRecallTime.Text = "召回时间";
            this.xfLblRecallTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfDatTimPicRecallTime
            // 
            this.xfDatTimPicRecallTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicRecallTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Result, "RecallTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicRecallTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsRecall_Result, "RecallTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicRecallTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicRecallTime.Location = new System.Drawing.Point(576, 8);
            this.xfDatTimPicRecallTime.Name = "xfDatTimPicRecallTime";
            this.xfDatTimPicRecallTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicRecallTime.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(32, 76);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Result, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(108, 74);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(398, 29);
            this.xfMulTxtBoxRemark.TabIndex = 6;
            // 
            // xfLblRecallResul
            // 
            this.xfLblRecallResul.Location = new System.Drawing.Point(32, 111);
            this.xfLblRecallResul.Name = "xfLblRecallResul";
            this.xfLblRecallResul.Size = new System.Drawing.Size(74, 21);
            this.xfLblRecallResul.TabIndex = 9;
            this.xfLblRecallResul.Text = "召回结果";
            this.xfLblRecallResul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRecallResult
            // 
            this.xfMulTxtBoxRecallResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfMulTxtBoxRecallResult.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRecall_Result, "RecallResult", true));
            this.xfMulTxtBoxRecallResult.Location = new System.Drawing.Point(108, 109);
            this.xfMulTxtBoxRecallResult.MaxLength = 100;
            this.xfMulTxtBoxRecallResult.Multiline = true;
            this.xfMulTxtBoxRecallResult.Name = "xfMulTxtBoxRecallResult";
            this.xfMulTxtBoxRecallResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRecallResult.Size = new System.Drawing.Size(398, 29);
            this.xfMulTxtBoxRecallResult.TabIndex = 7;
            // 
            // xfdgRecall_ResultDtl
            // 
            this.xfdgRecall_ResultDtl.AllowUserToDeleteRows = false;
            this.xfdgRecall_ResultDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgRecall_ResultDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgRecall_ResultDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgRecall_ResultDtl.CellClickColumnName = "SalesBillID";
            this.xfdgRecall_ResultDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgRecall_ResultDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgRecall_ResultDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgRecall_ResultDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgRecall_ResultDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgRecall_ResultDtl.EditShowDropDownGoodsForm = false;
            this.xfdgRecall_ResultDtl.EnableHeadersVisualStyles = false;
            this.xfdgRecall_ResultDtl.FormName = "";
            this.xfdgRecall_ResultDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgRecall_ResultDtl.InObjectIDName = "";
            this.xfdgRecall_ResultDtl.IsEnterToTab = true;
            this.xfdgRecall_ResultDtl.IsOpenGoods = true;
            this.xfdgRecall_ResultDtl.IsShowSelectBtn = true;
            this.xfdgRecall_ResultDtl.IsUseEditCell = true;
            this.xfdgRecall_ResultDtl.Location = new System.Drawing.Point(12, 145);
            this.xfdgRecall_ResultDtl.MainObjectName = "";
            this.xfdgRecall_ResultDtl.ModelName = "";
            this.xfdgRecall_ResultDtl.ModoleDGName = "";
            this.xfdgRecall_ResultDtl.MultiSelect = false;
            this.xfdgRecall_ResultDtl.Name = "xfdgRecall_ResultDtl";
            this.xfdgRecall_ResultDtl.ObjectDataSet = null;
            this.xfdgRecall_ResultDtl.OwnerForm = null;
            this.xfdgRecall_ResultDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgRecall_ResultDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgRecall_ResultDtl.RowTemplate.Height = 23;
            this.xfdgRecall_ResultDtl.Size = new System.Drawing.Size(720, 243);
            this.xfdgRecall_ResultDtl.StatisticsTypeName = "";
            this.xfdgRecall_ResultDtl.SubInIDName = "";
            this.xfdgRecall_ResultDtl.SubObjectName = "";
            this.xfdgRecall_ResultDtl.TabIndex = 10;
            this.xfdgRecall_ResultDtl.UCBillDefItems = null;
            this.xfdgRecall_ResultDtl.UCBillQtyMoney = null;
            this.xfdgRecall_ResultDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgRecall_ResultDtl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgRecall_ResultDtl_CellDoubleClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(35, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "召回结果单";
            // 
            // xfbtnGetBarCodeList
            // 
            this.xfbtnGetBarCodeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfbtnGetBarCodeList.ForeColor = System.Drawing.Color.Red;
            this.xfbtnGetBarCodeList.Location = new System.Drawing.Point(517, 68);
            this.xfbtnGetBarCodeList.Name = "xfbtnGetBarCodeList";
            this.xfbtnGetBarCodeList.Size = new System.Drawing.Size(99, 32);
            this.xfbtnGetBarCodeList.TabIndex = 18;
            this.xfbtnGetBarCodeList.Text = "导入召回的条码";
            this.xfbtnGetBarCodeList.UseVisualStyleBackColor = true;
            this.xfbtnGetBarCodeList.Click += new System.EventHandler(this.xfbtnGetBarCodeList_Click);
            // 
            // xfBtnLookBarCodeList
            // 
            this.xfBtnLookBarCodeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfBtnLookBarCodeList.ForeColor = System.Drawing.Color.Red;
            this.xfBtnLookBarCodeList.Location = new System.Drawing.Point(517, 107);
            this.xfBtnLookBarCodeList.Name = "xfBtnLookBarCodeList";
            this.xfBtnLookBarCodeList.Size = new System.Drawing.Size(99, 32);
            this.xfBtnLookBarCodeList.TabIndex = 19;
            this.xfBtnLookBarCodeList.Text = "查看召回的条码";
            this.xfBtnLookBarCodeList.UseVisualStyleBackColor = true;
            this.xfBtnLookBarCodeList.Click += new System.EventHandler(this.xfBtnLookBarCodeList_Click);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsRecall_Result, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsRecall_Result, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsRecall_Result, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsRecall_Result, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsRecall_Result, "RecallUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 396);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(744, 32);
            this.ucBillDeptUserDate1.TabIndex = 49;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // Recall_ResultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 453);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Recall_ResultView";
            this.TabText = "召回结果单";
            this.Text = "召回结果单编辑";
            this.Load += new System.EventHandler(this.Recall_ResultView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecall_Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecall_ResultDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtResultBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecall_ResultDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgRecall_ResultDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsRecall_Result;

        private System.Data.DataTable dtRecall_Result;
        private System.Data.DataColumn InResultID0;
        private System.Data.DataColumn InApplyID1;
        private System.Data.DataColumn ResultID2;
        private System.Data.DataColumn RecallUser3;
        private System.Data.DataColumn RecallTime4;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private System.Data.DataColumn Remark7;
        private System.Data.DataColumn RecallResult8;

        private System.Data.DataTable dtRecall_ResultDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InResultID10;
        private System.Data.DataColumn InClientID11;
        private System.Data.DataColumn InSalesBillID12;
        private System.Data.DataColumn InGoodsID13;
        private System.Data.DataColumn Quantity14;
        private System.Windows.Forms.BindingSource bsRecall_Result;
        private System.Windows.Forms.BindingSource bsRecall_ResultDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInApplyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblResultID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxResultID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRecallTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicRecallTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRecallResul;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRecallResult;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgRecall_ResultDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnGetBarCodeList;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnLookBarCodeList;
        private System.Data.DataTable dtResultBarCodeValue;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn ClientName03;
        private System.Data.DataColumn SalesBillID05;
        private System.Data.DataColumn GoodsName06;

        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn ParentSysNo;
        private System.Data.DataColumn InClientID;
        private System.Data.DataColumn VirtualQuantity2;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;

    }
}
