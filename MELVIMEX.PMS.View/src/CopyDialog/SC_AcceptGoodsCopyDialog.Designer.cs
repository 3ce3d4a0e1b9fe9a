namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_AcceptGoodsCopyDialog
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCanncel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnCur_InWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnPre_InWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnAcceptUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDatTimPicAcceptDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfBtnScanBarCodeOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsSC_FlowCardAcceptBarCode = new System.Data.DataSet();
            this.dtSC_FlowCardAcceptBarCode = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.BarCodeValue = new System.Data.DataColumn();
            this.ParentSysNo11 = new System.Data.DataColumn();
            this.xfbtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfAcceptYCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfAcceptNCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCardAcceptBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAcceptBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(15, 25);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(89, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "本工序处理单号";
            // 
            // xfTxtBoxWorkFlowCardID
            // 
            this.xfTxtBoxWorkFlowCardID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkFlowCardID.Location = new System.Drawing.Point(107, 21);
            this.xfTxtBoxWorkFlowCardID.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBoxWorkFlowCardID.TabIndex = 1;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(39, 51);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(65, 12);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Text = "上工序名称";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(276, 51);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(89, 12);
            this.xfLable3.TabIndex = 4;
            this.xfLable3.Text = "接收半成品名称";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(300, 25);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 6;
            this.xfLable4.Text = "本工序名称";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(27, 78);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(77, 12);
            this.xfLable6.TabIndex = 10;
            this.xfLable6.Text = "接收正品数量";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(288, 78);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(77, 12);
            this.xfLable7.TabIndex = 12;
            this.xfLable7.Text = "接收次品数量";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(313, 167);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 14;
            this.xfLable5.Text = "接收日期";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Blue;
            this.xfLable8.Location = new System.Drawing.Point(63, 167);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(41, 12);
            this.xfLable8.TabIndex = 16;
            this.xfLable8.Text = "接收人";
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Location = new System.Drawing.Point(75, 100);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(29, 12);
            this.xfLable9.TabIndex = 19;
            this.xfLable9.Text = "备注";
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Location = new System.Drawing.Point(350, 195);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 20;
            this.xfBtnSave.Text = "确定";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfBtnCanncel
            // 
            this.xfBtnCanncel.Location = new System.Drawing.Point(435, 195);
            this.xfBtnCanncel.Name = "xfBtnCanncel";
            this.xfBtnCanncel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCanncel.TabIndex = 21;
            this.xfBtnCanncel.Text = "取消";
            this.xfBtnCanncel.UseVisualStyleBackColor = true;
            this.xfBtnCanncel.Click += new System.EventHandler(this.xfBtnCanncel_Click);
            // 
            // xfTxtBtnCur_InWorkOperationID
            // 
            this.xfTxtBtnCur_InWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCur_InWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnCur_InWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCur_InWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnCur_InWorkOperationID.Key = 0;
            this.xfTxtBtnCur_InWorkOperationID.Location = new System.Drawing.Point(367, 21);
            this.xfTxtBtnCur_InWorkOperationID.Name = "xfTxtBtnCur_InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnCur_InWorkOperationID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnCur_InWorkOperationID.TabIndex = 22;
            this.xfTxtBtnCur_InWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnCur_InWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InWorkOperationID_ButtonClick);
            // 
            // xfTxtBtnPre_InWorkOperationID
            // 
            this.xfTxtBtnPre_InWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnPre_InWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnPre_InWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPre_InWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnPre_InWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnPre_InWorkOperationID.Key = 0;
            this.xfTxtBtnPre_InWorkOperationID.Location = new System.Drawing.Point(107, 47);
            this.xfTxtBtnPre_InWorkOperationID.Name = "xfTxtBtnPre_InWorkOperationID";
            this.xfTxtBtnPre_InWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnPre_InWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnPre_InWorkOperationID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnPre_InWorkOperationID.TabIndex = 23;
            this.xfTxtBtnPre_InWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnPre_InWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnPre_InWorkOperationID_ButtonClick);
            // 
            // xfTxtBtnAcceptUser
            // 
            this.xfTxtBtnAcceptUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnAcceptUser.FunctionName = "Base_UserView";
            this.xfTxtBtnAcceptUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnAcceptUser.InObjectIDName = "InUserID";
            this.xfTxtBtnAcceptUser.IsMaxShow = true;
            this.xfTxtBtnAcceptUser.Key = 0;
            this.xfTxtBtnAcceptUser.Location = new System.Drawing.Point(107, 163);
            this.xfTxtBtnAcceptUser.Name = "xfTxtBtnAcceptUser";
            this.xfTxtBtnAcceptUser.ObjectIDName = "UserID";
            this.xfTxtBtnAcceptUser.ObjectName = "UserName";
            this.xfTxtBtnAcceptUser.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnAcceptUser.TabIndex = 26;
            this.xfTxtBtnAcceptUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnAcceptUser.ButtonClick += new System.EventHandler(this.xfTxtBtnAcceptUser_ButtonClick);
            // 
            // xfDatTimPicAcceptDate
            // 
            this.xfDatTimPicAcceptDate.Enabled = false;
            this.xfDatTimPicAcceptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicAcceptDate.Location = new System.Drawing.Point(376, 163);
            this.xfDatTimPicAcceptDate.Name = "xfDatTimPicAcceptDate";
            this.xfDatTimPicAcceptDate.Size = new System.Drawing.Size(135, 21);
            this.xfDatTimPicAcceptDate.TabIndex = 27;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(367, 47);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 49;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnPre_InGoodsID_ButtonClick);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(107, 100);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(392, 56);
            this.xfMulTxtBoxRemark.TabIndex = 50;
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.ForeColor = System.Drawing.Color.Red;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(77, 20);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(102, 20);
            this.xfcombCodeType.TabIndex = 54;
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(16, 19);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(56, 21);
            this.xfLable10.TabIndex = 55;
            this.xfLable10.Text = "采集类型";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxType
            // 
            this.xfComBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxType.ForeColor = System.Drawing.Color.Red;
            this.xfComBoxType.FormattingEnabled = true;
            this.xfComBoxType.Items.AddRange(new object[] {
            "+",
            "-"});
            this.xfComBoxType.Location = new System.Drawing.Point(183, 21);
            this.xfComBoxType.Name = "xfComBoxType";
            this.xfComBoxType.Size = new System.Drawing.Size(43, 20);
            this.xfComBoxType.TabIndex = 53;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(262, 22);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(250, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 52;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.AutoSize = true;
            this.xfLblBarCode.Location = new System.Drawing.Point(232, 27);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(29, 12);
            this.xfLblBarCode.TabIndex = 51;
            this.xfLblBarCode.Text = "条码";
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfBtnScanBarCodeOK);
            this.xfGroupBox1.Controls.Add(this.xfcombCodeType);
            this.xfGroupBox1.Controls.Add(this.xfLblBarCode);
            this.xfGroupBox1.Controls.Add(this.xfLable10);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfGroupBox1.Controls.Add(this.xfComBoxType);
            this.xfGroupBox1.Location = new System.Drawing.Point(-1, 222);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(562, 51);
            this.xfGroupBox1.TabIndex = 56;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "扫描条码";
            // 
            // xfBtnScanBarCodeOK
            // 
            this.xfBtnScanBarCodeOK.Location = new System.Drawing.Point(518, 21);
            this.xfBtnScanBarCodeOK.Name = "xfBtnScanBarCodeOK";
            this.xfBtnScanBarCodeOK.Size = new System.Drawing.Size(38, 23);
            this.xfBtnScanBarCodeOK.TabIndex = 57;
            this.xfBtnScanBarCodeOK.Text = "确定";
            this.xfBtnScanBarCodeOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfBtnScanBarCodeOK.UseVisualStyleBackColor = true;
            this.xfBtnScanBarCodeOK.Click += new System.EventHandler(this.xfBtnScanBarCodeOK_Click);
            // 
            // dsSC_FlowCardAcceptBarCode
            // 
            this.dsSC_FlowCardAcceptBarCode.DataSetName = "NewDataSet";
            this.dsSC_FlowCardAcceptBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_FlowCardAcceptBarCode});
            // 
            // dtSC_FlowCardAcceptBarCode
            // 
            this.dtSC_FlowCardAcceptBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.BarCodeValue,
            this.ParentSysNo11});
            this.dtSC_FlowCardAcceptBarCode.TableName = "SC_FlowCardAcceptBarCode";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // ParentSysNo11
            // 
            this.ParentSysNo11.ColumnName = "ParentSysNo";
            this.ParentSysNo11.DataType = typeof(int);
            // 
            // xfbtnClear
            // 
            this.xfbtnClear.Location = new System.Drawing.Point(232, 195);
            this.xfbtnClear.Name = "xfbtnClear";
            this.xfbtnClear.Size = new System.Drawing.Size(111, 23);
            this.xfbtnClear.TabIndex = 58;
            this.xfbtnClear.Text = "清空接收正品数量";
            this.xfbtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfbtnClear.UseVisualStyleBackColor = true;
            this.xfbtnClear.Click += new System.EventHandler(this.xfbtnClear_Click);
            // 
            // xfAcceptYCount
            // 
            this.xfAcceptYCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfAcceptYCount.Location = new System.Drawing.Point(107, 73);
            this.xfAcceptYCount.Name = "xfAcceptYCount";
            this.xfAcceptYCount.Size = new System.Drawing.Size(135, 21);
            this.xfAcceptYCount.TabIndex = 59;
            this.xfAcceptYCount.Text = "0.00";
            // 
            // xfAcceptNCount
            // 
            this.xfAcceptNCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfAcceptNCount.Location = new System.Drawing.Point(367, 73);
            this.xfAcceptNCount.Name = "xfAcceptNCount";
            this.xfAcceptNCount.Size = new System.Drawing.Size(135, 21);
            this.xfAcceptNCount.TabIndex = 60;
            this.xfAcceptNCount.Text = "0.00";
            // 
            // SC_AcceptGoodsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 285);
            this.Controls.Add(this.xfAcceptNCount);
            this.Controls.Add(this.xfAcceptYCount);
            this.Controls.Add(this.xfbtnClear);
            this.Controls.Add(this.xfGroupBox1);
            this.Controls.Add(this.xfMulTxtBoxRemark);
            this.Controls.Add(this.xfTxtBtnInGoodsID);
            this.Controls.Add(this.xfDatTimPicAcceptDate);
            this.Controls.Add(this.xfTxtBtnAcceptUser);
            this.Controls.Add(this.xfTxtBtnPre_InWorkOperationID);
            this.Controls.Add(this.xfTxtBtnCur_InWorkOperationID);
            this.Controls.Add(this.xfBtnCanncel);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfLable9);
            this.Controls.Add(this.xfLable8);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfTxtBoxWorkFlowCardID);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_AcceptGoodsCopyDialog";
            this.Text = "上工序半成品接收处理";
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCardAcceptBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAcceptBarCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSave;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCanncel;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCur_InWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnPre_InWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnAcceptUser;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicAcceptDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfcombCodeType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnScanBarCodeOK;
        private System.Data.DataSet dsSC_FlowCardAcceptBarCode;
        private System.Data.DataTable dtSC_FlowCardAcceptBarCode;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn ParentSysNo11;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnClear;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfAcceptYCount;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfAcceptNCount;
    }
}
