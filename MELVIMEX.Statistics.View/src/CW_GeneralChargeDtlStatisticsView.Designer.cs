namespace MELVIMEX.Statistics.View
{
    partial class CW_GeneralChargeDtlStatisticsView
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
            this.xfTxtBtnInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPaymentAccountID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnPaymentAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(31, 10);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(313, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(108, 6);
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(145, 21);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(272, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(52, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(512, 7);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(707, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(659, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(453, 8);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxCompType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(807, 541);
            this.xfSplitContainer2.SplitterDistance = 81;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(754, 7);
            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BtnShow = true;
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.IsMaxShow = true;
            this.xfTxtBtnInSubjectID.Key = 0;
            this.xfTxtBtnInSubjectID.Location = new System.Drawing.Point(313, 57);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.objectIDValue = null;
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.objectNameValue = null;
            this.xfTxtBtnInSubjectID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 28;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(270, 59);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(37, 16);
            this.xfLblInSupplierID.TabIndex = 27;
            this.xfLblInSupplierID.Text = "科目";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(39, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(66, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按单位统计",
            "按付款账户统计",
            "按科目统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(108, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(145, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(512, 32);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 30;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(472, 32);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInCompanyID.TabIndex = 29;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblPaymentAccountID
            // 
            this.xfLblPaymentAccountID.Location = new System.Drawing.Point(48, 57);
            this.xfLblPaymentAccountID.Name = "xfLblPaymentAccountID";
            this.xfLblPaymentAccountID.Size = new System.Drawing.Size(55, 21);
            this.xfLblPaymentAccountID.TabIndex = 32;
            this.xfLblPaymentAccountID.Text = "付款账户";
            this.xfLblPaymentAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBtnPaymentAccountID
            // 
            this.xfTxtBtnPaymentAccountID.BtnShow = true;
            this.xfTxtBtnPaymentAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnPaymentAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnPaymentAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnPaymentAccountID.IsMaxShow = true;
            this.xfTxtBtnPaymentAccountID.Key = 0;
            this.xfTxtBtnPaymentAccountID.Location = new System.Drawing.Point(108, 57);
            this.xfTxtBtnPaymentAccountID.Name = "xfTxtBtnPaymentAccountID";
            this.xfTxtBtnPaymentAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnPaymentAccountID.objectIDValue = null;
            this.xfTxtBtnPaymentAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnPaymentAccountID.objectNameValue = null;
            this.xfTxtBtnPaymentAccountID.Size = new System.Drawing.Size(145, 21);
            this.xfTxtBtnPaymentAccountID.TabIndex = 31;
            this.xfTxtBtnPaymentAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnPaymentAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnPaymentAccountID_ButtonClick);
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商",
            "物流公司"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(313, 32);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(142, 20);
            this.xfComBoxCompType.TabIndex = 34;
            this.xfComBoxCompType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxCompType_SelectedIndexChanged);
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(253, 32);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(58, 21);
            this.xfLable2.TabIndex = 33;
            this.xfLable2.Text = "单位类型";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_GeneralChargeDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 566);
            this.Name = "CW_GeneralChargeDtlStatisticsView";
            this.Text = "一般费用单明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentAccountID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnPaymentAccountID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCompType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
    }
}
