namespace MELVIMEX.Consumer.View.View
{
    partial class XFZ_ConsumerCheckView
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
            this.bsXFZ_ConsumerCheck = new System.Windows.Forms.BindingSource(this.components);
            this.dsXFZ_ConsumerCheck = new System.Data.DataSet();
            this.dtXFZ_ConsumerCheck = new System.Data.DataTable();
            this.InConsumerCheckID0 = new System.Data.DataColumn();
            this.InConsumerID1 = new System.Data.DataColumn();
            this.ConsumerCheckID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.IsTrue2 = new System.Data.DataColumn();
            this.CheckUser3 = new System.Data.DataColumn();
            this.CheckDate4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.xfLblInConsumerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblIsTrue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsTrue = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicCheckDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblConsumerRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxConsumerCheckID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInConsumerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLable3);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInConsumerID);
            this.pnlBaseInfo.Controls.Add(this.xfLblConsumerRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxConsumerCheckID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxCheckRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblInConsumerID);
            this.pnlBaseInfo.Controls.Add(this.xfChkBoxIsTrue);
            this.pnlBaseInfo.Controls.Add(this.xfLblIsTrue);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicCheckDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(778, 273);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicCheckDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblIsTrue, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfChkBoxIsTrue, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInConsumerID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxCheckRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxConsumerCheckID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblConsumerRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInConsumerID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable3, 0);
            // 
            // bsXFZ_ConsumerCheck
            // 
            this.bsXFZ_ConsumerCheck.DataMember = "XFZ_ConsumerCheck";
            this.bsXFZ_ConsumerCheck.DataSource = this.dsXFZ_ConsumerCheck;
            // 
            // dsXFZ_ConsumerCheck
            // 
            this.dsXFZ_ConsumerCheck.DataSetName = "dsXFZ_ConsumerCheck";
            this.dsXFZ_ConsumerCheck.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXFZ_ConsumerCheck});
            // 
            // dtXFZ_ConsumerCheck
            // 
            this.dtXFZ_ConsumerCheck.Columns.AddRange(new System.Data.DataColumn[] {
            this.InConsumerCheckID0,
            this.InConsumerID1,
            this.ConsumerCheckID,
            this.RatifyState,
            this.IsTrue2,
            this.CheckUser3,
            this.CheckDate4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.dataColumn1,
            this.InComID,
            this.dataColumn2});
            this.dtXFZ_ConsumerCheck.TableName = "XFZ_ConsumerCheck";
            // 
            // InConsumerCheckID0
            // 
            this.InConsumerCheckID0.ColumnName = "InConsumerCheckID";
            this.InConsumerCheckID0.DataType = typeof(int);
            // 
            // InConsumerID1
            // 
            this.InConsumerID1.ColumnName = "InConsumerID";
            this.InConsumerID1.DataType = typeof(short);
            // 
            // ConsumerCheckID
            // 
            this.ConsumerCheckID.ColumnName = "ConsumerCheckID";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // IsTrue2
            // 
            this.IsTrue2.ColumnName = "IsTrue";
            this.IsTrue2.DataType = typeof(bool);
            // 
            // CheckUser3
            // 
            this.CheckUser3.ColumnName = "CheckUser";
            this.CheckUser3.DataType = typeof(int);
            // 
            // CheckDate4
            // 
            this.CheckDate4.ColumnName = "CheckDate";
            this.CheckDate4.DataType = typeof(System.DateTime);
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
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "CheckRemark";
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "InDeptID";
            this.dataColumn2.ColumnName = "InDeptID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // xfLblInConsumerID
            // 
            this.xfLblInConsumerID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInConsumerID.Location = new System.Drawing.Point(23, 63);
            this.xfLblInConsumerID.Name = "xfLblInConsumerID";
            this.xfLblInConsumerID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInConsumerID.TabIndex = 2;
            this.xfLblInConsumerID.Text = "投诉单号";
            this.xfLblInConsumerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblIsTrue
            // 
            this.xfLblIsTrue.Location = new System.Drawing.Point(330, 63);
            this.xfLblIsTrue.Name = "xfLblIsTrue";
            this.xfLblIsTrue.Size = new System.Drawing.Size(104, 26);
            this.xfLblIsTrue.TabIndex = 3;
            this.xfLblIsTrue.Text = "投诉信息属实";
            this.xfLblIsTrue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsTrue
            // 
            this.xfChkBoxIsTrue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsXFZ_ConsumerCheck, "IsTrue", true));
            this.xfChkBoxIsTrue.Location = new System.Drawing.Point(440, 66);
            this.xfChkBoxIsTrue.Name = "xfChkBoxIsTrue";
            this.xfChkBoxIsTrue.Size = new System.Drawing.Size(27, 21);
            this.xfChkBoxIsTrue.TabIndex = 1;
            // 
            // xfDatTimPicCheckDate
            // 
            this.xfDatTimPicCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerCheck, "CheckDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXFZ_ConsumerCheck, "CheckDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCheckDate.Location = new System.Drawing.Point(637, 9);
            this.xfDatTimPicCheckDate.Name = "xfDatTimPicCheckDate";
            this.xfDatTimPicCheckDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicCheckDate.TabIndex = 3;
            // 
            // xfLblConsumerRemark
            // 
            this.xfLblConsumerRemark.Location = new System.Drawing.Point(23, 91);
            this.xfLblConsumerRemark.Name = "xfLblConsumerRemark";
            this.xfLblConsumerRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblConsumerRemark.TabIndex = 10;
            this.xfLblConsumerRemark.Text = "检验说明";
            this.xfLblConsumerRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckRemark
            // 
            this.xfTxtBoxCheckRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerCheck, "CheckRemark", true));
            this.xfTxtBoxCheckRemark.Location = new System.Drawing.Point(102, 94);
            this.xfTxtBoxCheckRemark.MaxLength = 1000;
            this.xfTxtBoxCheckRemark.Multiline = true;
            this.xfTxtBoxCheckRemark.Name = "xfTxtBoxCheckRemark";
            this.xfTxtBoxCheckRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxCheckRemark.Size = new System.Drawing.Size(653, 119);
            this.xfTxtBoxCheckRemark.TabIndex = 9;
            // 
            // xfTxtBoxConsumerCheckID
            // 
            this.xfTxtBoxConsumerCheckID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXFZ_ConsumerCheck, "ConsumerCheckID", true));
            this.xfTxtBoxConsumerCheckID.Location = new System.Drawing.Point(454, 9);
            this.xfTxtBoxConsumerCheckID.MaxLength = 30;
            this.xfTxtBoxConsumerCheckID.Name = "xfTxtBoxConsumerCheckID";
            this.xfTxtBoxConsumerCheckID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxConsumerCheckID.TabIndex = 11;
            // 
            // xfLable1
            // 
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(417, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(36, 21);
            this.xfLable1.TabIndex = 12;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "投诉者检验单";
            // 
            // xfTxtBtnInConsumerID
            // 
            this.xfTxtBtnInConsumerID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInConsumerID.BtnShow = true;
            this.xfTxtBtnInConsumerID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXFZ_ConsumerCheck, "InConsumerID", true));
            this.xfTxtBtnInConsumerID.FunctionName = "XFZ_ConsumerComplaintView";
            this.xfTxtBtnInConsumerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInConsumerID.InObjectIDName = "InConsumerID";
            this.xfTxtBtnInConsumerID.IsMaxShow = true;
            this.xfTxtBtnInConsumerID.Key = 0;
            this.xfTxtBtnInConsumerID.Location = new System.Drawing.Point(102, 65);
            this.xfTxtBtnInConsumerID.Name = "xfTxtBtnInConsumerID";
            this.xfTxtBtnInConsumerID.ObjectIDName = "ConsumerID";
            this.xfTxtBtnInConsumerID.objectIDValue = null;
            this.xfTxtBtnInConsumerID.ObjectName = "ConsumerID";
            this.xfTxtBtnInConsumerID.objectNameValue = null;
            this.xfTxtBtnInConsumerID.Size = new System.Drawing.Size(185, 21);
            this.xfTxtBtnInConsumerID.TabIndex = 17;
            this.xfTxtBtnInConsumerID.TableNameOrViewName = "XFZ_ConsumerComplaint";
            this.xfTxtBtnInConsumerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInConsumerID_ButtonClick);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXFZ_ConsumerCheck, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXFZ_ConsumerCheck, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXFZ_ConsumerCheck, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXFZ_ConsumerCheck, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXFZ_ConsumerCheck, "CheckUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 241);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 32);
            this.ucBillDeptUserDate1.TabIndex = 45;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfLable3
            // 
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(586, 9);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 46;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // XFZ_ConsumerCheckView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 298);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerCheckView";
            this.TabText = "投诉信息检验";
            this.Text = "投诉信息检验编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsXFZ_ConsumerCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXFZ_ConsumerCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXFZ_ConsumerCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// 检验单数据集
        /// </summary>
        public System.Data.DataSet dsXFZ_ConsumerCheck;
        /// <summary>
        /// 检验单数据表
        /// </summary>
        private System.Data.DataTable dtXFZ_ConsumerCheck;
        /// <summary>
        /// 单据ID
        /// </summary>
        private System.Data.DataColumn InConsumerCheckID0;
        /// <summary>
        /// 投诉ID
        /// </summary>
        private System.Data.DataColumn InConsumerID1;
        /// <summary>
        /// 投诉信息属实
        /// </summary>
        private System.Data.DataColumn IsTrue2;
        /// <summary>
        /// 检验者
        /// </summary>
        private System.Data.DataColumn CheckUser3;
        /// <summary>
        /// 检验日期
        /// </summary>
        private System.Data.DataColumn CheckDate4;
        /// <summary>
        /// 开单人
        /// </summary>
        private System.Data.DataColumn DoBillUser5;
        /// <summary>
        /// 开单时间
        /// </summary>
        private System.Data.DataColumn DoBillDate6;
        private System.Windows.Forms.BindingSource bsXFZ_ConsumerCheck;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInConsumerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsTrue;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsTrue;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCheckDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckRemark;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn ConsumerCheckID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerCheckID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInConsumerID;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
    }
}
