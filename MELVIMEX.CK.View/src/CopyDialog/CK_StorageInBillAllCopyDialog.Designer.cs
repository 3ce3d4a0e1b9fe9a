namespace MELVIMEX.CK.View.CopyDialog
{
    partial class CK_StorageInBillAllCopyDialog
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
            this.mainColInStorageInBillID = new System.Data.DataColumn();
            this.mainColStorageInBillID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColSaleUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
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
            // 
            // xfSplitContainer1.Panel1
            // 
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 156;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(156, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 550);
            this.xfSplitContainer2.SplitterDistance = 77;            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Checked = true;
            this.xfCheBoxDoBillDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(12, 7);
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
            // mainColInStorageInBillID
            // 
            this.mainColInStorageInBillID.ColumnName = "InStorageInBillID";
            this.mainColInStorageInBillID.DataType = typeof(int);
            // 
            // mainColStorageInBillID
            // 
            this.mainColStorageInBillID.ColumnName = "StorageInBillID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColSaleUser
            // 
            this.mainColSaleUser.ColumnName = "SaleUser";
            this.mainColSaleUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(290, 30);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInCompanyID.TabIndex = 37;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(596, 29);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxContacter.TabIndex = 40;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(545, 29);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(45, 21);
            this.xfLblCliContacter.TabIndex = 39;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(14, 31);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 65;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(29, 28);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 62;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(166, 27);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(85, 21);
            this.xfDaTimePicEnd.TabIndex = 63;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(83, 27);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 61;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(13, 51);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(67, 19);
            this.xfLblStorageInBillID.TabIndex = 59;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(82, 50);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 60;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(596, 53);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(169, 22);
            this.xfComBoxTreInDeptID.TabIndex = 68;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(560, 55);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(296, 55);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSaleUser.TabIndex = 67;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(353, 54);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 69;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(353, 27);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 70;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            // 
            // CK_StorageInBillAllCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.FilterCondition = " dbo.FormatDate(.DoBillDate)  between \'2014-05-22\' and \'2014-08-20\' ";
            this.MinimizeBox = false;
            this.Name = "CK_StorageInBillAllCopyDialog";
            this.Text = "采购收货入库开单";
            this.Load += new System.EventHandler(this.CK_StorageInBillCopyDialog_Load);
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

        #region Fields
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInStorageInBillID;
        private System.Data.DataColumn mainColStorageInBillID;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColSaleUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnInCompanyID;
        #endregion
    }
}
