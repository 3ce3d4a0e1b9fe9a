namespace MELVIMEX.CW.View.View
{
    partial class CW_ChargeOffSupView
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_ChargeOffSup = new System.Data.DataSet();
            this.dtCW_ChargeOffSup = new System.Data.DataTable();
            this.InChargeOffSupID = new System.Data.DataColumn();
            this.ChargeOffSupID = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.RatifyState11 = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.ChargeOffTime = new System.Data.DataColumn();
            this.InPurchaseBillID = new System.Data.DataColumn();
            this.ChargeOffMoney = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.bsCW_ChargeOffSup = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeOffSupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMPSDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInPurchaseBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChargeOffMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChargeOffSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChargeOffSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChargeOffSup)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(131, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(778, 272);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_ChargeOffSup
            // 
            this.dsCW_ChargeOffSup.DataSetName = "dsCW_ChargeOffSup";
            this.dsCW_ChargeOffSup.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_ChargeOffSup});
            // 
            // dtCW_ChargeOffSup
            // 
            this.dtCW_ChargeOffSup.Columns.AddRange(new System.Data.DataColumn[] {
            this.InChargeOffSupID,
            this.ChargeOffSupID,
            this.InSupplierID,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.RatifyState11,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.ChargeOffTime,
            this.InPurchaseBillID,
            this.ChargeOffMoney,
            this.Dr});
            this.dtCW_ChargeOffSup.TableName = "CW_ChargeOffSup";
            // 
            // InChargeOffSupID
            // 
            this.InChargeOffSupID.ColumnName = "InChargeOffSupID";
            this.InChargeOffSupID.DataType = typeof(int);
            // 
            // ChargeOffSupID
            // 
            this.ChargeOffSupID.ColumnName = "ChargeOffSupID";
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // RatifyState11
            // 
            this.RatifyState11.ColumnName = "RatifyState";
            this.RatifyState11.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // ChargeOffTime
            // 
            this.ChargeOffTime.ColumnName = "ChargeOffTime";
            this.ChargeOffTime.DataType = typeof(System.DateTime);
            // 
            // InPurchaseBillID
            // 
            this.InPurchaseBillID.ColumnName = "InPurchaseBillID";
            this.InPurchaseBillID.DataType = typeof(int);
            // 
            // ChargeOffMoney
            // 
            this.ChargeOffMoney.ColumnName = "ChargeOffMoney";
            this.ChargeOffMoney.DataType = typeof(decimal);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(int);
            // 
            // bsCW_ChargeOffSup
            // 
            this.bsCW_ChargeOffSup.DataMember = "CW_ChargeOffSup";
            this.bsCW_ChargeOffSup.DataSource = this.dsCW_ChargeOffSup;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(401, 15);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChargeOffSupID
            // 
            this.xfTxtBoxChargeOffSupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxChargeOffSupID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_ChargeOffSup, "InChargeOffSupID", true));
            this.xfTxtBoxChargeOffSupID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffSup, "ChargeOffSupID", true));
            this.xfTxtBoxChargeOffSupID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxChargeOffSupID.Location = new System.Drawing.Point(434, 15);
            this.xfTxtBoxChargeOffSupID.MaxLength = 30;
            this.xfTxtBoxChargeOffSupID.Name = "xfTxtBoxChargeOffSupID";
            this.xfTxtBoxChargeOffSupID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxChargeOffSupID.TabIndex = 0;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(67, 70);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(67, 21);
            this.xfLblInSupplierID.TabIndex = 1;
            this.xfLblInSupplierID.Text = "供应商名称";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChargeOffSup, "InSupplierID", true));
            this.xfTxtBtnInSupplierID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(140, 70);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(292, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 1;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(67, 154);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(67, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffSup, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(140, 156);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(574, 67);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "采购销账单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(581, 15);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_ChargeOffSup, "ChargeOffTime", true));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffSup, "ChargeOffTime", true));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(636, 15);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 237);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(778, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_ChargeOffSup, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_ChargeOffSup, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_ChargeOffSup, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_ChargeOffSup, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_ChargeOffSup, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 11, 0, 0, 0, 0);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInPurchaseBillID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfChargeOffMoney);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxChargeOffSupID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblInSupplierID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(778, 237);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnInPurchaseBillID
            // 
            this.xfTxtBtnInPurchaseBillID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInPurchaseBillID.BtnShow = true;
            this.xfTxtBtnInPurchaseBillID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChargeOffSup, "InPurchaseBillID", true));
            this.xfTxtBtnInPurchaseBillID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInPurchaseBillID.FunctionName = "CK_StorageInBillView";
            this.xfTxtBtnInPurchaseBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInPurchaseBillID.InObjectIDName = "InStorageInBillID";
            this.xfTxtBtnInPurchaseBillID.IsMaxShow = true;
            this.xfTxtBtnInPurchaseBillID.Key = 0;
            this.xfTxtBtnInPurchaseBillID.Location = new System.Drawing.Point(140, 113);
            this.xfTxtBtnInPurchaseBillID.Name = "xfTxtBtnInPurchaseBillID";
            this.xfTxtBtnInPurchaseBillID.ObjectIDName = "StorageInBillID";
            this.xfTxtBtnInPurchaseBillID.objectIDValue = null;
            this.xfTxtBtnInPurchaseBillID.ObjectName = "StorageInBillID";
            this.xfTxtBtnInPurchaseBillID.objectNameValue = null;
            this.xfTxtBtnInPurchaseBillID.Size = new System.Drawing.Size(292, 21);
            this.xfTxtBtnInPurchaseBillID.TabIndex = 25;
            this.xfTxtBtnInPurchaseBillID.TableNameOrViewName = "CK_StorageInBill";
            this.xfTxtBtnInPurchaseBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInPurchaseBillID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(67, 113);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(67, 21);
            this.xfLable1.TabIndex = 24;
            this.xfLable1.Text = "入库开单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChargeOffMoney
            // 
            this.xfChargeOffMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffSup, "ChargeOffMoney", true));
            this.xfChargeOffMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfChargeOffMoney.IsInput = true;
            this.xfChargeOffMoney.isNegative = true;
            this.xfChargeOffMoney.Location = new System.Drawing.Point(562, 113);
            this.xfChargeOffMoney.Name = "xfChargeOffMoney";
            this.xfChargeOffMoney.Size = new System.Drawing.Size(152, 21);
            this.xfChargeOffMoney.TabIndex = 22;
            this.xfChargeOffMoney.Text = "0.00";
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblQuantity.Location = new System.Drawing.Point(484, 113);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(74, 21);
            this.xfLblQuantity.TabIndex = 23;
            this.xfLblQuantity.Text = "销账金额";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_ChargeOffSupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 297);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_ChargeOffSupView";
            this.TabText = "采购销账单编辑";
            this.Text = "采购销账单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChargeOffSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChargeOffSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChargeOffSup)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //头值绑定 
        public System.Data.DataSet dsCW_ChargeOffSup;
        private System.Data.DataTable dtCW_ChargeOffSup;
        private System.Data.DataColumn InChargeOffSupID;
        private System.Data.DataColumn ChargeOffSupID;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn RatifyState11;
        private System.Windows.Forms.BindingSource bsCW_ChargeOffSup;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxChargeOffSupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMPSDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfChargeOffMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private System.Data.DataColumn ChargeOffTime;
        private System.Data.DataColumn InPurchaseBillID;
        private System.Data.DataColumn ChargeOffMoney;
        private System.Data.DataColumn Dr;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        int _InSupID = 0;
    }
}
