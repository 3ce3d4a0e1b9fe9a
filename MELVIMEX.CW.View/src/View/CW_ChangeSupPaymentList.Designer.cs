using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace MELVIMEX.CW.View.View
{
    partial class CW_ChangeSupPaymentList
    {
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfChkBoxIsFinish = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtBtnFromInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBtnToInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBtnFromInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnToInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsFinish);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 105;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Location = new System.Drawing.Point(305, 34);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new System.Drawing.Size(46, 19);
            this.xfLblPaymentID.TabIndex = 0;
            this.xfLblPaymentID.Text = "单号";
            this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxPaymentID.MaxLength = 60;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // dsSelect
            // 
            this.dsSelect.DataSetName = "dsSelect";
            this.dsSelect.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSelect});
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID,
            this.InDeptID,
            this.InCompanyID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(95, 81);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 38;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.AcceptsReturn = true;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(356, 82);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 37;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(303, 82);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 35;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(52, 82);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInDeptID.TabIndex = 36;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(42, 60);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(48, 19);
            this.xfLblInCompanyID.TabIndex = 34;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 90;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 91;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 36);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 16);
            this.xfLblBillTime.TabIndex = 89;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 93;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(536, 81);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 96;
            // 
            // xfChkBoxIsFinish
            // 
            this.xfChkBoxIsFinish.AutoSize = true;
            this.xfChkBoxIsFinish.ForeColor = System.Drawing.Color.Black;
            this.xfChkBoxIsFinish.Location = new System.Drawing.Point(575, 58);
            this.xfChkBoxIsFinish.Name = "xfChkBoxIsFinish";
            this.xfChkBoxIsFinish.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsFinish.TabIndex = 98;
            this.xfChkBoxIsFinish.Text = "完成";
            this.xfChkBoxIsFinish.UseVisualStyleBackColor = true;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(265, 60);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(86, 19);
            this.xfLable1.TabIndex = 34;
            this.xfLable1.Text = "第三方供应商";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtBtnFromInSupplierID
            // 
            this.xftxtBtnFromInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xftxtBtnFromInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xftxtBtnFromInSupplierID.BtnShow = true;
            this.xftxtBtnFromInSupplierID.FunctionName = "Base_SupplierView";
            this.xftxtBtnFromInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xftxtBtnFromInSupplierID.InObjectIDName = "InSupplierID";
            this.xftxtBtnFromInSupplierID.IsMaxShow = true;
            this.xftxtBtnFromInSupplierID.Key = 0;
            this.xftxtBtnFromInSupplierID.Location = new System.Drawing.Point(95, 58);
            this.xftxtBtnFromInSupplierID.Name = "xftxtBtnFromInSupplierID";
            this.xftxtBtnFromInSupplierID.ObjectIDName = "SupplierID";
            this.xftxtBtnFromInSupplierID.objectIDValue = null;
            this.xftxtBtnFromInSupplierID.ObjectName = "SupplierName";
            this.xftxtBtnFromInSupplierID.objectNameValue = null;
            this.xftxtBtnFromInSupplierID.Size = new System.Drawing.Size(165, 21);
            this.xftxtBtnFromInSupplierID.TabIndex = 99;
            this.xftxtBtnFromInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBtnToInSupplierID
            // 
            this.xfTxtBtnToInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnToInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnToInSupplierID.BtnShow = true;
            this.xfTxtBtnToInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnToInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnToInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnToInSupplierID.IsMaxShow = true;
            this.xfTxtBtnToInSupplierID.Key = 0;
            this.xfTxtBtnToInSupplierID.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnToInSupplierID.Name = "xfTxtBtnToInSupplierID";
            this.xfTxtBtnToInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnToInSupplierID.objectIDValue = null;
            this.xfTxtBtnToInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnToInSupplierID.objectNameValue = null;
            this.xfTxtBtnToInSupplierID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnToInSupplierID.TabIndex = 99;
            this.xfTxtBtnToInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // CW_ChangeSupPaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChangeSupPaymentList";
            this.TabText = "应付款减少管理";
            this.Text = "应付款减少管理";
            this.Load += new System.EventHandler(this.CW_ChangeSupPaymentList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;

        public DataSet dsSelect;
        private DataTable dtSelect;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InCompanyID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsFinish;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xftxtBtnFromInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnToInSupplierID;
    }
}
