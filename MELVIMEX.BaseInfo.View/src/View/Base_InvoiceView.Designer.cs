namespace MELVIMEX.BaseInfo.View.View
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
    using MELVIMEX.UI.Win.Controls;
	public partial class Base_InvoiceView : MELVIMEX.UI.Win.Common.EditBaseForm
	{
		public System.Data.DataSet dsBase_Invoice;
		private System.Data.DataTable dtBase_Invoice;
		private System.Data.DataColumn InInvoiceID0;
		private System.Data.DataColumn LossTypeID1;
		private System.Data.DataColumn InvoiceName2;
		private System.Data.DataColumn DoBillUser3;
		private System.Data.DataColumn DoBillDate4;
		private System.Data.DataColumn Remark5;
		private System.Windows.Forms.BindingSource bsBase_Invoice;


		private MELVIMEX.UI.Win.Controls.XFLable xfLblLossTypeID;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxInVoiceID;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblLossTypeName;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxInvoiceName;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
		private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
		private System.Data.DataColumn ParentInvoiceID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnDoBillUser;
        private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Invoice = new System.Data.DataSet();
            this.dtBase_Invoice = new System.Data.DataTable();
            this.InInvoiceID0 = new System.Data.DataColumn();
            this.LossTypeID1 = new System.Data.DataColumn();
            this.InvoiceName2 = new System.Data.DataColumn();
            this.ParentInvoiceID = new System.Data.DataColumn();
            this.DoBillUser3 = new System.Data.DataColumn();
            this.DoBillDate4 = new System.Data.DataColumn();
            this.Remark5 = new System.Data.DataColumn();
            this.bsBase_Invoice = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblLossTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInVoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLossTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInvoiceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Invoice)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblLossTypeID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxInVoiceID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblLossTypeName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxInvoiceName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
                        this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
                        this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
                        this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            // 
            // dsBase_Invoice
            // 
            this.dsBase_Invoice.DataSetName = "dsBase_Invoice";
            this.dsBase_Invoice.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Invoice});
            // 
            // dtBase_Invoice
            // 
            this.dtBase_Invoice.Columns.AddRange(new System.Data.DataColumn[] {
            this.InInvoiceID0,
            this.LossTypeID1,
            this.InvoiceName2,
            this.ParentInvoiceID,
            this.DoBillUser3,
            this.DoBillDate4,
            this.Remark5});
            this.dtBase_Invoice.TableName = "Base_Invoice";
            // 
            // InInvoiceID0
            // 
            this.InInvoiceID0.ColumnName = "InInvoiceID";
            this.InInvoiceID0.DataType = typeof(int);

            // 
            // LossTypeID1
            // 
            this.LossTypeID1.ColumnName = "InvoiceID";
            this.LossTypeID1.MaxLength = 30;

            // 
            // InvoiceName2
            // 
            this.InvoiceName2.ColumnName = "InvoiceName";
            this.InvoiceName2.MaxLength = 30;

            // 
            // ParentInvoiceID
            // 
            this.ParentInvoiceID.ColumnName = "ParentInvoiceID";
            this.ParentInvoiceID.DataType = typeof(int);

            // 
            // DoBillUser3
            // 
            this.DoBillUser3.ColumnName = "DoBillUser";
            this.DoBillUser3.DataType = typeof(short);

            // 
            // DoBillDate4
            // 
            this.DoBillDate4.ColumnName = "DoBillDate";
            this.DoBillDate4.DataType = typeof(System.DateTime);

            // 
            // Remark5
            // 
            this.Remark5.ColumnName = "Remark";
            this.Remark5.MaxLength = 100;

            // 
            // bsBase_Invoice
            // 
            this.bsBase_Invoice.DataMember = "Base_Invoice";
            this.bsBase_Invoice.DataSource = this.dsBase_Invoice;


            //
            // xfLblLossTypeID
            // 
            this.xfLblLossTypeID.Location = new System.Drawing.Point(-1, 17);
            this.xfLblLossTypeID.Name = "xfLblLossTypeID";
            this.xfLblLossTypeID.Size = new System.Drawing.Size(88, 21);
            this.xfLblLossTypeID.TabIndex = 2;
            this.xfLblLossTypeID.Text = "开票类型编号";
            this.xfLblLossTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInVoiceID
            // 
            this.xfTxtBoxInVoiceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxInVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Invoice, "InvoiceID", true));
            this.xfTxtBoxInVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Invoice, "InInvoiceID", true));
            this.xfTxtBoxInVoiceID.Location = new System.Drawing.Point(87, 17);
            this.xfTxtBoxInVoiceID.MaxLength = 30;
            this.xfTxtBoxInVoiceID.Name = "xfTxtBoxInVoiceID";
            this.xfTxtBoxInVoiceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxInVoiceID.TabIndex = 0;
            // 
            // xfLblLossTypeName
            // 
            this.xfLblLossTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblLossTypeName.Location = new System.Drawing.Point(15, 44);
            this.xfLblLossTypeName.Name = "xfLblLossTypeName";
            this.xfLblLossTypeName.Size = new System.Drawing.Size(65, 21);
            this.xfLblLossTypeName.TabIndex = 3;
            this.xfLblLossTypeName.Text = "开票类型";
            this.xfLblLossTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInvoiceName
            // 
            this.xfTxtBoxInvoiceName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxInvoiceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Invoice, "InvoiceName", true));
            this.xfTxtBoxInvoiceName.Location = new System.Drawing.Point(87, 44);
            this.xfTxtBoxInvoiceName.MaxLength = 30;
            this.xfTxtBoxInvoiceName.Name = "xfTxtBoxInvoiceName";
            this.xfTxtBoxInvoiceName.Size = new System.Drawing.Size(338, 21);
            this.xfTxtBoxInvoiceName.TabIndex = 1;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(13, 120);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 4;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(245, 120);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(55, 21);
            this.xfLblDoBillDate.TabIndex = 5;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Invoice, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(306, 120);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(119, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 3;
            //
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(13, 73);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Invoice, "Remark", true));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(87, 73);
            this.xfTxtBoxRemark.MaxLength = 100;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(338, 38);
            this.xfTxtBoxRemark.TabIndex = 2;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Invoice, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = ((short)(0));
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(86, 118);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 7;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";

            // 
            // Base_InvoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_InvoiceView";
            this.TabText = "开票类型";
            this.Text = "开票类型编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Invoice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private MELVIMEX.BaseInfo.View.Control.Base_InvoiceControl _Base_InvoiceControl;
      
    }
}
