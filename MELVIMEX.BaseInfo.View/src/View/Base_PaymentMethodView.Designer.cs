using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using System.ComponentModel;
namespace MELVIMEX.BaseInfo.View.View
{
   partial class Base_PaymentMethodView
   {
      /// <summary>
      /// 设计器支持所需的方法 - 不要
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          this.dsBase_PaymentMethod = new System.Data.DataSet();
          this.dtBase_PaymentMethod = new System.Data.DataTable();
          this.InPaymentMethodID0 = new System.Data.DataColumn();
          this.PaymentMethodID1 = new System.Data.DataColumn();
          this.PaymentMethodName2 = new System.Data.DataColumn();
          this.ParentPaymentMethodID3 = new System.Data.DataColumn();
          this.Remark4 = new System.Data.DataColumn();
          this.DoBillUser5 = new System.Data.DataColumn();
          this.DoBillDate6 = new System.Data.DataColumn();
          this.bsBase_PaymentMethod = new System.Windows.Forms.BindingSource(this.components);
          this.xfLblPaymentMethodName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
          this.xfTxtBoxPaymentMethodName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
          this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
          this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
          this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
          this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
          this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
          this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
          this.xfLblPaymentMethodID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
          this.xfTxtBoxPaymentMethodID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
          this.pnlBaseInfo.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.dsBase_PaymentMethod)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.dtBase_PaymentMethod)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.bsBase_PaymentMethod)).BeginInit();
          this.SuspendLayout();
          // 
          // pnlBaseInfo
          // 
          this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPaymentMethodID);
          this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
          this.pnlBaseInfo.Controls.Add(this.xfLblPaymentMethodID);
          this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
          this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
          this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
          this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
          this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
          this.pnlBaseInfo.Controls.Add(this.xfLblPaymentMethodName);
          this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPaymentMethodName);
          this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxPaymentMethodName, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblPaymentMethodName, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblPaymentMethodID, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
          this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxPaymentMethodID, 0);
          // 
          // dsBase_PaymentMethod
          // 
          this.dsBase_PaymentMethod.DataSetName = "dsBase_PaymentMethod";
          this.dsBase_PaymentMethod.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_PaymentMethod});
          // 
          // dtBase_PaymentMethod
          // 
          this.dtBase_PaymentMethod.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPaymentMethodID0,
            this.PaymentMethodID1,
            this.PaymentMethodName2,
            this.ParentPaymentMethodID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6});
          this.dtBase_PaymentMethod.TableName = "Base_PaymentMethod";
          // 
          // InPaymentMethodID0
          // 
          this.InPaymentMethodID0.ColumnName = "InPaymentMethodID";
          // 
          // PaymentMethodID1
          // 
          this.PaymentMethodID1.ColumnName = "PaymentMethodID";
          this.PaymentMethodID1.DefaultValue = "";
          // 
          // PaymentMethodName2
          // 
          this.PaymentMethodName2.ColumnName = "PaymentMethodName";
          this.PaymentMethodName2.DefaultValue = "";
          // 
          // ParentPaymentMethodID3
          // 
          this.ParentPaymentMethodID3.ColumnName = "ParentPaymentMethodID";
          this.ParentPaymentMethodID3.DataType = typeof(int);
          this.ParentPaymentMethodID3.DefaultValue = 0;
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
          // bsBase_PaymentMethod
          // 
          this.bsBase_PaymentMethod.DataMember = "Base_PaymentMethod";
          this.bsBase_PaymentMethod.DataSource = this.dsBase_PaymentMethod;
          // 
          // xfLblPaymentMethodName
          // 
          this.xfLblPaymentMethodName.ForeColor = System.Drawing.Color.Blue;
          this.xfLblPaymentMethodName.Location = new System.Drawing.Point(5, 47);
          this.xfLblPaymentMethodName.Name = "xfLblPaymentMethodName";
          this.xfLblPaymentMethodName.Size = new System.Drawing.Size(80, 19);
          this.xfLblPaymentMethodName.TabIndex = 2;
          this.xfLblPaymentMethodName.Text = "收付款途径";
          this.xfLblPaymentMethodName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // xfTxtBoxPaymentMethodName
          // 
          this.xfTxtBoxPaymentMethodName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.xfTxtBoxPaymentMethodName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_PaymentMethod, "PaymentMethodName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
          this.xfTxtBoxPaymentMethodName.Location = new System.Drawing.Point(91, 45);
          this.xfTxtBoxPaymentMethodName.MaxLength = 30;
          this.xfTxtBoxPaymentMethodName.Name = "xfTxtBoxPaymentMethodName";
          this.xfTxtBoxPaymentMethodName.Size = new System.Drawing.Size(342, 21);
          this.xfTxtBoxPaymentMethodName.TabIndex = 1;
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
          this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_PaymentMethod, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
          this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_PaymentMethod, "DoBillDate", true));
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
          this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_PaymentMethod, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
          this.xfTxtBtnDoBillUser.Enabled = false;
          this.xfTxtBtnDoBillUser.FunctionName = null;
          this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
          this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
          this.xfTxtBtnDoBillUser.IsMaxShow = true;
          this.xfTxtBtnDoBillUser.Key = 0;
          this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(91, 119);
          this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
          this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
          this.xfTxtBtnDoBillUser.ObjectName = "UserName";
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
          // xfLblPaymentMethodID
          // 
          this.xfLblPaymentMethodID.Location = new System.Drawing.Point(3, 18);
          this.xfLblPaymentMethodID.Name = "xfLblPaymentMethodID";
          this.xfLblPaymentMethodID.Size = new System.Drawing.Size(93, 19);
          this.xfLblPaymentMethodID.TabIndex = 61;
          this.xfLblPaymentMethodID.Text = "收付款途径编号";
          this.xfLblPaymentMethodID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // xfTxtBoxPaymentMethodID
          // 
          this.xfTxtBoxPaymentMethodID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.xfTxtBoxPaymentMethodID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_PaymentMethod, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
          this.xfTxtBoxPaymentMethodID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_PaymentMethod, "PaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
          this.xfTxtBoxPaymentMethodID.Location = new System.Drawing.Point(91, 16);
          this.xfTxtBoxPaymentMethodID.MaxLength = 30;
          this.xfTxtBoxPaymentMethodID.Name = "xfTxtBoxPaymentMethodID";
          this.xfTxtBoxPaymentMethodID.Size = new System.Drawing.Size(172, 21);
          this.xfTxtBoxPaymentMethodID.TabIndex = 0;
          // 
          // Base_PaymentMethodView
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(454, 185);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "Base_PaymentMethodView";
          this.TabText = "收付款途径编辑";
          this.Text = "收付款途径编辑";
          this.pnlBaseInfo.ResumeLayout(false);
          this.pnlBaseInfo.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.dsBase_PaymentMethod)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.dtBase_PaymentMethod)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.bsBase_PaymentMethod)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

      }

      /// <summary>
      /// 必需的设计器变量。
      /// </summary>
      private IContainer components = null;
      protected override void Dispose (bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose ();
         }
         base.Dispose (disposing);
      }
   }
}
