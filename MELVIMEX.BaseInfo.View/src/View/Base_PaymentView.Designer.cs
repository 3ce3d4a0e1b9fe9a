namespace MELVIMEX.BaseInfo.View.View
{
  partial class Base_PaymentView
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
      this.dsBase_Payment = new System.Data.DataSet();
      this.dtBase_Payment = new System.Data.DataTable();
      this.InPaymentID0 = new System.Data.DataColumn();
      this.PaymentID1 = new System.Data.DataColumn();
      this.PaymentName2 = new System.Data.DataColumn();
      this.ParentPaymentID3 = new System.Data.DataColumn();
      this.Remark4 = new System.Data.DataColumn();
      this.DoBillUser5 = new System.Data.DataColumn();
      this.DoBillDate6 = new System.Data.DataColumn();
      this.bsBase_Payment = new System.Windows.Forms.BindingSource(this.components);
      this.xfLblPaymentName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
      this.xfTxtBoxPaymentName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
      this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
      this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
      this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
      this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
      this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
      this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
      this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
      this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
      this.UploadStatus = new System.Data.DataColumn();
      this.OldID = new System.Data.DataColumn();
      this.pnlBaseInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsBase_Payment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtBase_Payment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsBase_Payment)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlBaseInfo
      // 
      this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPaymentID);
      this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
      this.pnlBaseInfo.Controls.Add(this.xfLblPaymentID);
      this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
      this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
      this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
      this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
      this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
      this.pnlBaseInfo.Controls.Add(this.xfLblPaymentName);
      this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPaymentName);
      this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
      // 
      // dsBase_Payment
      // 
      this.dsBase_Payment.DataSetName = "dsBase_Payment";
      this.dsBase_Payment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Payment});
      // 
      // dtBase_Payment
      // 
      this.dtBase_Payment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPaymentID0,
            this.PaymentID1,
            this.PaymentName2,
            this.ParentPaymentID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.UploadStatus,
            this.OldID});
      this.dtBase_Payment.TableName = "Base_Payment";
      // 
      // InPaymentID0
      // 
      this.InPaymentID0.ColumnName = "InPaymentID";
      // 
      // PaymentID1
      // 
      this.PaymentID1.ColumnName = "PaymentID";
      this.PaymentID1.DefaultValue = "";
      // 
      // PaymentName2
      // 
      this.PaymentName2.ColumnName = "PaymentName";
      this.PaymentName2.DefaultValue = "";
      // 
      // ParentPaymentID3
      // 
      this.ParentPaymentID3.ColumnName = "ParentPaymentID";
      this.ParentPaymentID3.DataType = typeof(int);
      this.ParentPaymentID3.DefaultValue = 0;
      // 
      // Remark4
      // 
      this.Remark4.ColumnName = "Remark";
      this.Remark4.DefaultValue = "";
      // 
      // DoBillUser5
      // 
      this.DoBillUser5.ColumnName = "DoBillUser";
      // 
      // DoBillDate6
      // 
      this.DoBillDate6.ColumnName = "DoBillDate";
      this.DoBillDate6.DataType = typeof(System.DateTime);
      // 
      // bsBase_Payment
      // 
      this.bsBase_Payment.DataMember = "Base_Payment";
      this.bsBase_Payment.DataSource = this.dsBase_Payment;
      // 
      // xfLblPaymentName
      // 
      this.xfLblPaymentName.ForeColor = System.Drawing.Color.Blue;
      this.xfLblPaymentName.Location = new System.Drawing.Point(5, 47);
      this.xfLblPaymentName.Name = "xfLblPaymentName";
      this.xfLblPaymentName.Size = new System.Drawing.Size(80, 19);
      this.xfLblPaymentName.TabIndex = 2;
      this.xfLblPaymentName.Text = "结算方式";
      this.xfLblPaymentName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xfTxtBoxPaymentName
      // 
      this.xfTxtBoxPaymentName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Payment, "PaymentName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.xfTxtBoxPaymentName.Location = new System.Drawing.Point(91, 45);
      this.xfTxtBoxPaymentName.MaxLength = 30;
      this.xfTxtBoxPaymentName.Name = "xfTxtBoxPaymentName";
      this.xfTxtBoxPaymentName.Size = new System.Drawing.Size(342, 21);
      this.xfTxtBoxPaymentName.TabIndex = 1;
      // 
      // xfLblRemark
      // 
      this.xfLblRemark.Location = new System.Drawing.Point(29, 76);
      this.xfLblRemark.Name = "xfLblRemark";
      this.xfLblRemark.Size = new System.Drawing.Size(56, 19);
      this.xfLblRemark.TabIndex = 4;
      this.xfLblRemark.Text = "备注";
      this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xfMulTxtBoxRemark
      // 
      this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Payment, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(91, 74);
      this.xfMulTxtBoxRemark.MaxLength = 100;
      this.xfMulTxtBoxRemark.Multiline = true;
      this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
      this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(342, 36);
      this.xfMulTxtBoxRemark.TabIndex = 2;
      // 
      // xfDateTimePicDoBillDate
      // 
      this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Payment, "DoBillDate", true));
      this.xfDateTimePicDoBillDate.Enabled = false;
      this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(295, 119);
      this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
      this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(138, 21);
      this.xfDateTimePicDoBillDate.TabIndex = 4;
      this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
      // 
      // xfLblDoBillDate
      // 
      this.xfLblDoBillDate.Location = new System.Drawing.Point(225, 120);
      this.xfLblDoBillDate.Name = "xfLblDoBillDate";
      this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
      this.xfLblDoBillDate.TabIndex = 59;
      this.xfLblDoBillDate.Text = "制单日期";
      this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xfTxtBtnDoBillUser
      // 
      this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
      this.xfTxtBtnDoBillUser.BtnShow = true;
      this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Payment, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.xfTxtBtnDoBillUser.Enabled = false;
      this.xfTxtBtnDoBillUser.FunctionName = null;
      this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
      this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
      this.xfTxtBtnDoBillUser.IsMaxShow = true;
      this.xfTxtBtnDoBillUser.Key = 0;
      this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(91, 119);
      this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
      this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
      this.xfTxtBtnDoBillUser.objectIDValue = null;
      this.xfTxtBtnDoBillUser.ObjectName = "UserName";
      this.xfTxtBtnDoBillUser.objectNameValue = null;
      this.xfTxtBtnDoBillUser.ReadOnly = true;
      this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(128, 21);
      this.xfTxtBtnDoBillUser.TabIndex = 3;
      this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
      // 
      // xfLblDoBillUser
      // 
      this.xfLblDoBillUser.Location = new System.Drawing.Point(31, 120);
      this.xfLblDoBillUser.Name = "xfLblDoBillUser";
      this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
      this.xfLblDoBillUser.TabIndex = 58;
      this.xfLblDoBillUser.Text = "制单人";
      this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xfLblPaymentID
      // 
      this.xfLblPaymentID.Location = new System.Drawing.Point(3, 18);
      this.xfLblPaymentID.Name = "xfLblPaymentID";
      this.xfLblPaymentID.Size = new System.Drawing.Size(82, 19);
      this.xfLblPaymentID.TabIndex = 61;
      this.xfLblPaymentID.Text = "结算方式编号";
      this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xfTxtBoxPaymentID
      // 
      this.xfTxtBoxPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Payment, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.xfTxtBoxPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Payment, "PaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(91, 16);
      this.xfTxtBoxPaymentID.MaxLength = 30;
      this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
      this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(172, 21);
      this.xfTxtBoxPaymentID.TabIndex = 0;
      // 
      // UploadStatus
      // 
      this.UploadStatus.Caption = "UploadStatus";
      this.UploadStatus.ColumnName = "UploadStatus";
      // 
      // OldID
      // 
      this.OldID.ColumnName = "OldID";
      // 
      // Base_PaymentView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(454, 185);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Base_PaymentView";
      this.TabText = "结算方式编辑";
      this.Text = "结算方式编辑";
      this.pnlBaseInfo.ResumeLayout(false);
      this.pnlBaseInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsBase_Payment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtBase_Payment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsBase_Payment)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    public System.Data.DataSet dsBase_Payment;
    private System.Data.DataTable dtBase_Payment;
    private System.Data.DataColumn InPaymentID0;
    private System.Data.DataColumn PaymentID1;
    private System.Data.DataColumn PaymentName2;
    private System.Data.DataColumn ParentPaymentID3;
    private System.Data.DataColumn Remark4;
    private System.Windows.Forms.BindingSource bsBase_Payment;
    private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentName;
    private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentName;
    private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
    private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
    private System.Data.DataColumn DoBillUser5;
    private System.Data.DataColumn DoBillDate6;
    private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
    private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
    private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
    private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
    private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentID;
    private System.Data.DataColumn UploadStatus;
    private System.Data.DataColumn OldID;
  }
}
