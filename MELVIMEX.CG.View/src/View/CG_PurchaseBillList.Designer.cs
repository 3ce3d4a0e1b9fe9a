namespace MELVIMEX.CG.View.View
{
    partial class CG_PurchaseBillList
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
            this.PurchaseBillMan = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.BuyerUser = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnBuyerUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfTxtBoxSupContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSupContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseBathNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPurchaseBathNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 106;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(106, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPurchaseBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchaseBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchaseBathNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPurchaseBathNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSupContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContractNO);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSupContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblContractNO);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 222;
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
            this.PurchaseBillMan,
            this.InDeptID,
            this.BuyerUser,
            this.InSupplierID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // PurchaseBillMan
            // 
            this.PurchaseBillMan.ColumnName = "PurchaseBillMan";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // BuyerUser
            // 
            this.BuyerUser.ColumnName = "BuyerUser";
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(286, 61);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(65, 17);
            this.xfLblInDeptID.TabIndex = 7;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(308, 89);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(46, 17);
            this.xfLblContractNO.TabIndex = 10;
            this.xfLblContractNO.Text = "合同号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(357, 86);
            this.xfTxtBoxContractNO.MaxLength = 60;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxContractNO.TabIndex = 2;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(7, 6);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 0;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = null;
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(62, 6);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = null;
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = null;
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 15;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = null;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(7, 29);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillDate.TabIndex = 0;
            this.xfLblDoBillDate.Text = "制单时间";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(62, 29);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 16;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 52);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 52);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 17;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(357, 58);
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
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 58;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfChbIsWithTime.CheckedChanged += new System.EventHandler(this.xfChbIsWithTime_CheckedChanged);
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 55;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 56;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 54;
            // 
            // xfLblPurchaseBillID
            // 
            this.xfLblPurchaseBillID.Location = new System.Drawing.Point(25, 61);
            this.xfLblPurchaseBillID.Name = "xfLblPurchaseBillID";
            this.xfLblPurchaseBillID.Size = new System.Drawing.Size(65, 17);
            this.xfLblPurchaseBillID.TabIndex = 67;
            this.xfLblPurchaseBillID.Text = "单号";
            this.xfLblPurchaseBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblBuyerUser
            // 
            this.xfLblBuyerUser.Location = new System.Drawing.Point(570, 85);
            this.xfLblBuyerUser.Name = "xfLblBuyerUser";
            this.xfLblBuyerUser.Size = new System.Drawing.Size(45, 17);
            this.xfLblBuyerUser.TabIndex = 69;
            this.xfLblBuyerUser.Text = "业务员";
            this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(45, 114);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(45, 17);
            this.xfLblInSupplierID.TabIndex = 68;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBillID
            // 
            this.xfTxtBoxPurchaseBillID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxPurchaseBillID.MaxLength = 60;
            this.xfTxtBoxPurchaseBillID.Name = "xfTxtBoxPurchaseBillID";
            this.xfTxtBoxPurchaseBillID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPurchaseBillID.TabIndex = 1;
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(620, 58);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 74;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 31);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 23);
            this.ucRatifyState1.TabIndex = 77;
            // 
            // xfTxtBtnBuyerUser
            // 
            this.xfTxtBtnBuyerUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnBuyerUser.BtnShow = true;
            this.xfTxtBtnBuyerUser.FilterSql = "";
            this.xfTxtBtnBuyerUser.FunctionName = "Base_UserView";
            this.xfTxtBtnBuyerUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBuyerUser.InObjectIDName = "InUserID";
            this.xfTxtBtnBuyerUser.IsMaxShow = true;
            this.xfTxtBtnBuyerUser.Key = 0;
            this.xfTxtBtnBuyerUser.Location = new System.Drawing.Point(620, 83);
            this.xfTxtBtnBuyerUser.Name = "xfTxtBtnBuyerUser";
            this.xfTxtBtnBuyerUser.ObjectIDName = "UserID";
            this.xfTxtBtnBuyerUser.objectIDValue = null;
            this.xfTxtBtnBuyerUser.ObjectName = "UserName";
            this.xfTxtBtnBuyerUser.objectNameValue = null;
            this.xfTxtBtnBuyerUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnBuyerUser.TabIndex = 84;
            this.xfTxtBtnBuyerUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(95, 113);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 85;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 138);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 87);
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfTxtBoxSupContacter
            // 
            this.xfTxtBoxSupContacter.Location = new System.Drawing.Point(620, 110);
            this.xfTxtBoxSupContacter.MaxLength = 20;
            this.xfTxtBoxSupContacter.Name = "xfTxtBoxSupContacter";
            this.xfTxtBoxSupContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSupContacter.TabIndex = 86;
            // 
            // xfLblSupContacter
            // 
            this.xfLblSupContacter.Location = new System.Drawing.Point(545, 113);
            this.xfLblSupContacter.Name = "xfLblSupContacter";
            this.xfLblSupContacter.Size = new System.Drawing.Size(70, 17);
            this.xfLblSupContacter.TabIndex = 87;
            this.xfLblSupContacter.Text = "联系人";
            this.xfLblSupContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseBathNo
            // 
            this.xfTxtBoxPurchaseBathNo.Location = new System.Drawing.Point(95, 86);
            this.xfTxtBoxPurchaseBathNo.MaxLength = 60;
            this.xfTxtBoxPurchaseBathNo.Name = "xfTxtBoxPurchaseBathNo";
            this.xfTxtBoxPurchaseBathNo.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPurchaseBathNo.TabIndex = 88;
            this.xfTxtBoxPurchaseBathNo.TabStop = false;
            // 
            // xfLblPurchaseBathNo
            // 
            this.xfLblPurchaseBathNo.Location = new System.Drawing.Point(22, 89);
            this.xfLblPurchaseBathNo.Name = "xfLblPurchaseBathNo";
            this.xfLblPurchaseBathNo.Size = new System.Drawing.Size(70, 17);
            this.xfLblPurchaseBathNo.TabIndex = 89;
            this.xfLblPurchaseBathNo.Text = "采购批号";
            this.xfLblPurchaseBathNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CG_PurchaseBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CG_PurchaseBillList";
            this.TabText = "采购收货通知单管理";
            this.Text = "采购收货通知单管理";
            this.Load += new System.EventHandler(this.CG_PurchaseBillList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblContractNO;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContractNO;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn PurchaseBillMan;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn BuyerUser;
        private System.Data.DataColumn InSupplierID;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBillID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxNoFinishBill;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnBuyerUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSupContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSupContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchaseBathNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseBathNo;
    }
}
