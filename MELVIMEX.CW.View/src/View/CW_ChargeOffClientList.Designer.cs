namespace MELVIMEX.CW.View.View
{
    partial class CW_ChargeOffClientList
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

        #region 组件设计器生成的代码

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
            this.InSalesBillID = new System.Data.DataColumn();
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeOffClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleBill = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxChargeOffClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 75;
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
            this.InClientID,
            this.InSalesBillID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // InSalesBillID
            // 
            this.InSalesBillID.ColumnName = "InSalesBillID";
            this.InSalesBillID.DataType = typeof(int);
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Location = new System.Drawing.Point(311, 36);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(40, 19);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChargeOffClientID
            // 
            this.xfTxtBoxChargeOffClientID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxChargeOffClientID.MaxLength = 60;
            this.xfTxtBoxChargeOffClientID.Name = "xfTxtBoxChargeOffClientID";
            this.xfTxtBoxChargeOffClientID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxChargeOffClientID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 35);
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
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInClientID.Location = new System.Drawing.Point(284, 61);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(67, 21);
            this.xfLblInClientID.TabIndex = 85;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(562, 61);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 21);
            this.xfLable1.TabIndex = 87;
            this.xfLable1.Text = "出库开单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(54, 61);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 89;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(356, 61);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInClientID.TabIndex = 90;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(621, 35);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 93;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(570, 35);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 92;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleBill
            // 
            this.xfTxtBtnSaleBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSaleBill.BtnShow = true;
            this.xfTxtBtnSaleBill.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnSaleBill.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleBill.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnSaleBill.IsMaxShow = true;
            this.xfTxtBtnSaleBill.Key = 0;
            this.xfTxtBtnSaleBill.Location = new System.Drawing.Point(621, 61);
            this.xfTxtBtnSaleBill.Name = "xfTxtBtnSaleBill";
            this.xfTxtBtnSaleBill.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnSaleBill.objectIDValue = null;
            this.xfTxtBtnSaleBill.ObjectName = "StorageOutBillID";
            this.xfTxtBtnSaleBill.objectNameValue = null;
            this.xfTxtBtnSaleBill.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnSaleBill.TabIndex = 94;
            this.xfTxtBtnSaleBill.TableNameOrViewName = "CK_StorageOutBill";
            this.xfTxtBtnSaleBill.ButtonClick += new System.EventHandler(this.xfTxtBtnSaleBill_ButtonClick);
            // 
            // CW_ChargeOffClientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChargeOffClientList";
            this.TabText = "销售销账管理";
            this.Text = "销售销账管理";
            this.Load += new System.EventHandler(this.CW_ChargeOffClientList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;    
        private System.Windows.Forms.BindingSource bsList;
        private UI.Win.Controls.XFLable xfLblMPSID;
        private UI.Win.Controls.XFTextBox xfTxtBoxChargeOffClientID;
        private System.Data.DataTable dtSelect;
        private UI.Win.Controls.XFLable xfLable2;
        private UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private UI.Win.Controls.XFLable xfLblOrderDate;
        public UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private UI.Win.Controls.XFLable xfLblInClientID;
        private UI.Win.Controls.XFLable xfLable1;
        private System.Data.DataColumn InClientID;
        private System.Data.DataColumn InSalesBillID;
        private UI.Win.Common.UCRatifyState ucRatifyState1;
        private UI.Win.Common.DataControls.XFTextButtonClient xfTxtBtnInClientID;
        private UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private UI.Win.Controls.XFLable xfLblInUserID;
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnSaleBill;

    }
}
