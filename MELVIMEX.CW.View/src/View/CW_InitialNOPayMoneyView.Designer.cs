namespace MELVIMEX.CW.View.View
{
    partial class CW_InitialNOPayMoneyView
    {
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
            this.dsCW_InitialNOPayMoney = new System.Data.DataSet();
            this.dtCW_InitialNOPayMoney = new System.Data.DataTable();
            this.InCliSupID = new System.Data.DataColumn();
            this.CliSupID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InitialDate = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InRelTypeID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.NoPayTotalMoney = new System.Data.DataColumn();
            this.PayTotalMoney  = new System.Data.DataColumn();
            this.bsCW_InitialNOPayMoney = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliSupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicInitialDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNoPayTotalMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_InitialNOPayMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_InitialNOPayMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_InitialNOPayMoney)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(166, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(795, 248);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_InitialNOPayMoney
            // 
            this.dsCW_InitialNOPayMoney.DataSetName = "dsCW_InitialNOPayMoney";
            this.dsCW_InitialNOPayMoney.EnforceConstraints = false;
            this.dsCW_InitialNOPayMoney.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_InitialNOPayMoney});
            // 
            // dtCW_InitialNOPayMoney
            // 
            this.dtCW_InitialNOPayMoney.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCliSupID,
            this.CliSupID,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark,
            this.RatifyState,
            this.InitialDate,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.InRelTypeID,
            this.InCompanyID,
            this.NoPayTotalMoney,
            this.PayTotalMoney});
            this.dtCW_InitialNOPayMoney.TableName = "CW_InitialNOPayMoney";
            // 
            // InCliSupID
            // 
            this.InCliSupID.ColumnName = "InCliSupID";
            this.InCliSupID.DataType = typeof(int);
            // 
            // CliSupID
            // 
            this.CliSupID.ColumnName = "CliSupID";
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
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InitialDate
            // 
            this.InitialDate.ColumnName = "InitialDate";
            this.InitialDate.DataType = typeof(System.DateTime);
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
            // InRelTypeID
            // 
            this.InRelTypeID.ColumnName = "InRelTypeID";
            this.InRelTypeID.DataType = typeof(int);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // NoPayTotalMoney
            // 
            this.NoPayTotalMoney.ColumnName = "NoPayTotalMoney";
            this.NoPayTotalMoney.DataType = typeof(decimal);
            // 
            // PayTotalMoney
            // 
            this.PayTotalMoney.ColumnName = "PayTotalMoney";
            this.PayTotalMoney.DataType = typeof(decimal);
            // 
            // bsCW_InitialNOPayMoney
            // 
            this.bsCW_InitialNOPayMoney.DataMember = "CW_InitialNOPayMoney";
            this.bsCW_InitialNOPayMoney.DataSource = this.dsCW_InitialNOPayMoney;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(463, 8);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliSupID
            // 
            this.xfTxtBoxCliSupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxCliSupID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_InitialNOPayMoney, "CliSupID", true));
            this.xfTxtBoxCliSupID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialNOPayMoney, "CliSupID", true));
            this.xfTxtBoxCliSupID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCliSupID.Location = new System.Drawing.Point(496, 8);
            this.xfTxtBoxCliSupID.MaxLength = 30;
            this.xfTxtBoxCliSupID.Name = "xfTxtBoxCliSupID";
            this.xfTxtBoxCliSupID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxCliSupID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(44, 142);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialNOPayMoney, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(107, 143);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(605, 54);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(23, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "期初应收应付";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(628, 8);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(32, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicInitialDate
            // 
            this.xfDatTimPicInitialDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicInitialDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialNOPayMoney, "InitialDate", true));
            this.xfDatTimPicInitialDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_InitialNOPayMoney, "InitialDate", true));
            this.xfDatTimPicInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicInitialDate.Location = new System.Drawing.Point(661, 8);
            this.xfDatTimPicInitialDate.Name = "xfDatTimPicInitialDate";
            this.xfDatTimPicInitialDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicInitialDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 213);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(795, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_InitialNOPayMoney, "DoBillDate", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_InitialNOPayMoney, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_InitialNOPayMoney, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_InitialNOPayMoney, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_InitialNOPayMoney, "InUserID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 8, 15, 4, 16, 792);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(795, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfComBoxCompType);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNoPayTotalMoney);
            this.xfPanelTop.Controls.Add(this.xfLblRealPay);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicInitialDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliSupID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(795, 213);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_InitialNOPayMoney, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(107, 100);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(257, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 55;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCW_InitialNOPayMoney, "InRelTypeID", true));
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(107, 62);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(257, 20);
            this.xfComBoxCompType.TabIndex = 57;
            this.xfComBoxCompType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxCompType_SelectedIndexChanged);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(44, 62);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 56;
            this.xfLable1.Text = "单位类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(44, 100);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInCompanyID.TabIndex = 54;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxNoPayTotalMoney
            // 
            this.xfTxtBoxNoPayTotalMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialNOPayMoney, "NoPayTotalMoney", true));
            this.xfTxtBoxNoPayTotalMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNoPayTotalMoney.IsInput = false;
            this.xfTxtBoxNoPayTotalMoney.Location = new System.Drawing.Point(499, 99);
            this.xfTxtBoxNoPayTotalMoney.Name = "xfTxtBoxNoPayTotalMoney";
            this.xfTxtBoxNoPayTotalMoney.Size = new System.Drawing.Size(213, 21);
            this.xfTxtBoxNoPayTotalMoney.TabIndex = 53;
            this.xfTxtBoxNoPayTotalMoney.Text = "0.00";
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Location = new System.Drawing.Point(438, 99);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(57, 21);
            this.xfLblRealPay.TabIndex = 52;
            this.xfLblRealPay.Text = "金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_InitialNOPayMoneyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 273);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_InitialNOPayMoneyView";
            this.TabText = "期初应收应付单编辑";
            this.Text = "期初应收应付单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_InitialNOPayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_InitialNOPayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_InitialNOPayMoney)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsCW_InitialNOPayMoney;
        private System.Data.DataTable dtCW_InitialNOPayMoney;
        private System.Data.DataColumn InCliSupID;
        private System.Data.DataColumn CliSupID;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn RatifyState;
        private System.Windows.Forms.BindingSource bsCW_InitialNOPayMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCliSupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicInitialDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InitialDate;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNoPayTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRealPay;
        private System.Data.DataColumn InRelTypeID;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn NoPayTotalMoney;
        private System.Data.DataColumn PayTotalMoney;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCompType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;

    }
}
