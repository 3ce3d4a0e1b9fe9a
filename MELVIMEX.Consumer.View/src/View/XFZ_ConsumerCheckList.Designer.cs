namespace MELVIMEX.Consumer.View.View
{
    partial class XFZ_ConsumerCheckList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblCheckDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxConsumerCheckID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnCheckUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxConsumerCheckID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCheckUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 84;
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
            // xfLblCheckDate
            // 
            this.xfLblCheckDate.Location = new System.Drawing.Point(40, 36);
            this.xfLblCheckDate.Name = "xfLblCheckDate";
            this.xfLblCheckDate.Size = new System.Drawing.Size(54, 20);
            this.xfLblCheckDate.TabIndex = 3;
            this.xfLblCheckDate.Text = "检验日期";
            this.xfLblCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(22, 39);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 83;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 81;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 80;
            // 
            // xfTxtBoxConsumerCheckID
            // 
            this.xfTxtBoxConsumerCheckID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxConsumerCheckID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxConsumerCheckID.MaxLength = 30;
            this.xfTxtBoxConsumerCheckID.Name = "xfTxtBoxConsumerCheckID";
            this.xfTxtBoxConsumerCheckID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxConsumerCheckID.TabIndex = 86;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(58, 60);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(36, 21);
            this.xfLable2.TabIndex = 87;
            this.xfLable2.Text = "单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckUser
            // 
            this.xfLblCheckUser.Location = new System.Drawing.Point(307, 60);
            this.xfLblCheckUser.Name = "xfLblCheckUser";
            this.xfLblCheckUser.Size = new System.Drawing.Size(44, 20);
            this.xfLblCheckUser.TabIndex = 84;
            this.xfLblCheckUser.Text = "检验人";
            this.xfLblCheckUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 34);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 88;
            // 
            // xfTxtBtnCheckUser
            // 
            this.xfTxtBtnCheckUser.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnCheckUser.BtnShow = true;
            this.xfTxtBtnCheckUser.FilterSql = "";
            this.xfTxtBtnCheckUser.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckUser.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckUser.IsMaxShow = true;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfTxtBtnCheckUser.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBtnCheckUser.Name = "xfTxtBtnCheckUser";
            this.xfTxtBtnCheckUser.ObjectIDName = "UserID";
            this.xfTxtBtnCheckUser.objectIDValue = null;
            this.xfTxtBtnCheckUser.ObjectName = "UserName";
            this.xfTxtBtnCheckUser.objectNameValue = null;
            this.xfTxtBtnCheckUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnCheckUser.TabIndex = 89;
            this.xfTxtBtnCheckUser.TableNameOrViewName = "Base_User";
            // 
            // XFZ_ConsumerCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XFZ_ConsumerCheckList";
            this.TabText = "投诉信息检验管理";
            this.Text = "投诉信息检验管理";
            this.Load += new System.EventHandler(this.XFZ_ConsumerCheckList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckDate;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerCheckID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckUser;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCheckUser;
    }
}
