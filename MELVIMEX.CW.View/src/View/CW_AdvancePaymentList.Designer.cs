using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.CW.View.View {
    partial class CW_AdvancePaymentList {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.dtSelect = new System.Data.DataTable();
            this.InClientID = new System.Data.DataColumn();
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAdvancePaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLblGatheringAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnGatheringAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAdvancePaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGatheringAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnGatheringAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 86;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InClientID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InClientID
            // 
            this.InClientID.Caption = "InClientID";
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Location = new System.Drawing.Point(283, 36);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(68, 19);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAdvancePaymentID
            // 
            this.xfTxtBoxAdvancePaymentID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxAdvancePaymentID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxAdvancePaymentID.MaxLength = 60;
            this.xfTxtBoxAdvancePaymentID.Name = "xfTxtBoxAdvancePaymentID";
            this.xfTxtBoxAdvancePaymentID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAdvancePaymentID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(321, 62);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(31, 19);
            this.xfLable3.TabIndex = 79;
            this.xfLable3.Text = "客户";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 81;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 37);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 80;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 84;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 82;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.BtnShow = true;
            this.xfTxtBoxClientName.FunctionName = "Base_ClientView";
            this.xfTxtBoxClientName.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxClientName.InObjectIDName = "InClientID";
            this.xfTxtBoxClientName.IsMaxShow = true;
            this.xfTxtBoxClientName.Key = 0;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(356, 61);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.ObjectIDName = "ClientID";
            this.xfTxtBoxClientName.objectIDValue = null;
            this.xfTxtBoxClientName.ObjectName = "ClientName";
            this.xfTxtBoxClientName.objectNameValue = null;
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxClientName.TabIndex = 85;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(53, 61);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 86;
            // 
            // xfLblGatheringAccountID
            // 
            this.xfLblGatheringAccountID.ForeColor = System.Drawing.Color.Black;
            this.xfLblGatheringAccountID.Location = new System.Drawing.Point(544, 61);
            this.xfLblGatheringAccountID.Name = "xfLblGatheringAccountID";
            this.xfLblGatheringAccountID.Size = new System.Drawing.Size(58, 21);
            this.xfLblGatheringAccountID.TabIndex = 88;
            this.xfLblGatheringAccountID.Text = "收款账户";
            this.xfLblGatheringAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnGatheringAccountID
            // 
            this.xfTxtBtnGatheringAccountID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGatheringAccountID.BtnShow = true;
            this.xfTxtBtnGatheringAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnGatheringAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGatheringAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnGatheringAccountID.IsMaxShow = true;
            this.xfTxtBtnGatheringAccountID.Key = 0;
            this.xfTxtBtnGatheringAccountID.Location = new System.Drawing.Point(606, 61);
            this.xfTxtBtnGatheringAccountID.Name = "xfTxtBtnGatheringAccountID";
            this.xfTxtBtnGatheringAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnGatheringAccountID.objectIDValue = null;
            this.xfTxtBtnGatheringAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnGatheringAccountID.objectNameValue = null;
            this.xfTxtBtnGatheringAccountID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnGatheringAccountID.TabIndex = 87;
            this.xfTxtBtnGatheringAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnGatheringAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnGatheringAccountID_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(552, 35);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 90;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(606, 35);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 91;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // CW_AdvancePaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_AdvancePaymentList";
            this.TabText = "预收款管理";
            this.Text = "预收款管理";
            this.Load += new System.EventHandler(this.CW_AdvancePaymentList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Data.DataTable dtSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderDate;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient xfTxtBoxClientName;
        private System.Data.DataColumn InClientID;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGatheringAccountID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
    }
}
