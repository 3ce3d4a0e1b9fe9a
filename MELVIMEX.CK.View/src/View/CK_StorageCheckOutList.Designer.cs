namespace MELVIMEX.CK.View.View
{
    partial class CK_StorageCheckOutList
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
            this.xfLblStorageCheckOutID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageCheckOutID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblCheckTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnCheckUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(805, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageCheckOutID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageCheckOutID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCheckUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInPurchaseBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRelBillID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(805, 541);
            this.xfSplitContainer2.SplitterDistance = 173;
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
            // xfLblStorageCheckOutID
            // 
            this.xfLblStorageCheckOutID.Location = new System.Drawing.Point(27, 61);
            this.xfLblStorageCheckOutID.Name = "xfLblStorageCheckOutID";
            this.xfLblStorageCheckOutID.Size = new System.Drawing.Size(63, 19);
            this.xfLblStorageCheckOutID.TabIndex = 0;
            this.xfLblStorageCheckOutID.Text = "单号";
            this.xfLblStorageCheckOutID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageCheckOutID
            // 
            this.xfTxtBoxStorageCheckOutID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageCheckOutID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxStorageCheckOutID.MaxLength = 60;
            this.xfTxtBoxStorageCheckOutID.Name = "xfTxtBoxStorageCheckOutID";
            this.xfTxtBoxStorageCheckOutID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxStorageCheckOutID.TabIndex = 0;
            // 
            // xfLblInPurchaseBillID
            // 
            this.xfLblInPurchaseBillID.Location = new System.Drawing.Point(296, 59);
            this.xfLblInPurchaseBillID.Name = "xfLblInPurchaseBillID";
            this.xfLblInPurchaseBillID.Size = new System.Drawing.Size(57, 19);
            this.xfLblInPurchaseBillID.TabIndex = 1;
            this.xfLblInPurchaseBillID.Text = "关联单据";
            this.xfLblInPurchaseBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckUser
            // 
            this.xfLblCheckUser.Location = new System.Drawing.Point(554, 87);
            this.xfLblCheckUser.Name = "xfLblCheckUser";
            this.xfLblCheckUser.Size = new System.Drawing.Size(63, 19);
            this.xfLblCheckUser.TabIndex = 2;
            this.xfLblCheckUser.Text = "业务员";
            this.xfLblCheckUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(287, 87);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(63, 19);
            this.xfLblInDeptID.TabIndex = 5;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 83);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 5;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxRelBillID
            // 
            this.xfTxtBoxRelBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxRelBillID.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBoxRelBillID.MaxLength = 60;
            this.xfTxtBoxRelBillID.Name = "xfTxtBoxRelBillID";
            this.xfTxtBoxRelBillID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxRelBillID.TabIndex = 10;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(31, 87);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(60, 19);
            this.xfLable3.TabIndex = 14;
            this.xfLable3.Text = "单据类型";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(95, 86);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(165, 20);
            this.xfComBoxBillTypeID.TabIndex = 26;
            // 
            // xfLblCheckTime
            // 
            this.xfLblCheckTime.Location = new System.Drawing.Point(39, 37);
            this.xfLblCheckTime.Name = "xfLblCheckTime";
            this.xfLblCheckTime.Size = new System.Drawing.Size(53, 19);
            this.xfLblCheckTime.TabIndex = 87;
            this.xfLblCheckTime.Text = "开单时间";
            this.xfLblCheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 39);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 91;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 88;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 89;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 106);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 17, 1, 687);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 92;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(205, 21);
            this.ucRatifyState1.TabIndex = 93;
            // 
            // xfTxtBtnCheckUser
            // 
            this.xfTxtBtnCheckUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckUser.BtnShow = true;
            this.xfTxtBtnCheckUser.FilterSql = "";
            this.xfTxtBtnCheckUser.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckUser.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckUser.IsMaxShow = true;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfTxtBtnCheckUser.Location = new System.Drawing.Point(620, 86);
            this.xfTxtBtnCheckUser.Name = "xfTxtBtnCheckUser";
            this.xfTxtBtnCheckUser.ObjectIDName = "UserID";
            this.xfTxtBtnCheckUser.objectIDValue = null;
            this.xfTxtBtnCheckUser.ObjectName = "UserName";
            this.xfTxtBtnCheckUser.objectNameValue = null;
            this.xfTxtBtnCheckUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnCheckUser.TabIndex = 94;
            this.xfTxtBtnCheckUser.TableNameOrViewName = "Base_User";
            // 
            // CK_StorageCheckOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 566);
            this.Name = "CK_StorageCheckOutList";
            this.TabText = "收货检验单管理";
            this.Text = "收货检验单管理";
            this.Load += new System.EventHandler(this.CK_StorageCheckOutList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageCheckOutID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageCheckOutID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRelBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTime;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCheckUser;
    }
}
