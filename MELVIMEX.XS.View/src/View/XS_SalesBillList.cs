/*
 * Lists sales bills of bill type 12 in a grid and lets the user narrow them with the filter
 * controls in the top panel of xfSplitContainer2. FilterData prefixes the text built by GetFilter
 * to the caller's filter, passes it to the base class and reloads. LoadData adds the bill-type
 * condition to FilterCondition, fills dsList through XS_SalesBillControl.LoadData and hands the
 * first table to ListDataSource. The form's Load event runs SetColumnCaption, which captions,
 * hides and formats the grid columns once data is present. New and Open make
 * XS_SalesBillView.Instance the edit form before the base class acts.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CK.View;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.View.View;
using MELVIMEX.XS.View.Control;

using System.Data;

using MELVIMEX.XS.View;
#endregion
namespace MELVIMEX.XS.View.View
{
    public class XS_SalesBillList : MELVIMEX.UI.Win.Common.ListStandard
    {
        #region 变量
        /// <summary>
        /// Container that owns the components created with it in InitializeComponent; Dispose
        /// releases them.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds dtList, which receives the loaded bills and feeds bsList, and dtSelect, whose four
        /// columns are named after the client, department and salesman fields.
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// Bound to the dtList member of dsList.
        /// </summary>
        private BindingSource bsList;

        private XFLable xfLblSalesBillTime;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblInClientID;
        private XFLable xfLblContractNO;
        private XFTextBox xfTxtBoxContractNO;
        private XFLable xfLblDoBillUser;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private DataTable dtList;
        private DataTable dtSelect;
        private DataColumn SalesBillMan;
        private DataColumn InClientID;
        private DataColumn InDeptID;
        private DataColumn SalesMan;
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// When checked, GetFilter limits bills to the day range between xfDatTimPicSalesBillTime
        /// and xfDaTimePicEnd.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// Supplies the user-defined string, numeric, key and date fields that GetFilter also turns
        /// into conditions.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        #endregion

        private XFTextBox xfTxtBoxCliContacter;
        private XFLable xfLblCliContacter;
        private XFTextBox xfTxtBoxSalesBillID;
        private XFLable xfLblSalesBillID;
        /// <summary>
        /// When checked, GetFilter keeps only bills whose finished quantity is below their total
        /// quantity.
        /// </summary>
        private XFCheckBox xfChkBoxNoFinishBill;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        private XFTextButtonUser xfTxtBtnSalesMan;
        private XFLable xfLblSalesMan;
        private XFTextButtonClient xfTxtBtnInClientID;
        private UCRatifyState ucRatifyState1;
        


        public XS_SalesBillList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.SalesBillMan = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.SalesMan = new System.Data.DataColumn();
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfTxtBoxCliContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSalesBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSalesMan = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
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
            this.xfSplitContainer1.SplitterDistance = 93;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(93, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSalesBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblContractNO);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContractNO);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 201;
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
            this.SalesBillMan,
            this.InClientID,
            this.InDeptID,
            this.SalesMan});
            this.dtSelect.TableName = "dtSelect";
            // 
            // SalesBillMan
            // 
            this.SalesBillMan.ColumnName = "SalesBillMan";
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // SalesMan
            // 
            this.SalesMan.ColumnName = "SalesMan";
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(42, 35);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 1;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(97, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 1;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(27, 95);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(67, 15);
            this.xfLblInClientID.TabIndex = 4;
            this.xfLblInClientID.Text = "客户";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(554, 40);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(66, 13);
            this.xfLblContractNO.TabIndex = 10;
            this.xfLblContractNO.Text = "合同号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(622, 37);
            this.xfTxtBoxContractNO.MaxLength = 60;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContractNO.TabIndex = 10;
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
            this.xfLblDoBillDate.Text = "制单日期";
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
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(181, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(81, 21);
            this.xfDaTimePicEnd.TabIndex = 1;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 43;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 117);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 18, 43, 453);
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
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfTxtBoxCliContacter
            // 
            this.xfTxtBoxCliContacter.Location = new System.Drawing.Point(622, 93);
            this.xfTxtBoxCliContacter.MaxLength = 60;
            this.xfTxtBoxCliContacter.Name = "xfTxtBoxCliContacter";
            this.xfTxtBoxCliContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCliContacter.TabIndex = 65;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(553, 97);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(66, 13);
            this.xfLblCliContacter.TabIndex = 64;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesBillID
            // 
            this.xfTxtBoxSalesBillID.Location = new System.Drawing.Point(97, 63);
            this.xfTxtBoxSalesBillID.MaxLength = 60;
            this.xfTxtBoxSalesBillID.Name = "xfTxtBoxSalesBillID";
            this.xfTxtBoxSalesBillID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSalesBillID.TabIndex = 70;
            // 
            // xfLblSalesBillID
            // 
            this.xfLblSalesBillID.Location = new System.Drawing.Point(28, 66);
            this.xfLblSalesBillID.Name = "xfLblSalesBillID";
            this.xfLblSalesBillID.Size = new System.Drawing.Size(66, 13);
            this.xfLblSalesBillID.TabIndex = 71;
            this.xfLblSalesBillID.Text = "单号";
            this.xfLblSalesBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(599, 9);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 72;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 61);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 124;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(285, 66);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(67, 15);
            this.xfLblInDeptID.TabIndex = 123;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSalesMan
            // 
            this.xfTxtBtnSalesMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FilterSql = "";
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(621, 66);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnSalesMan.TabIndex = 128;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(572, 69);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(44, 18);
            this.xfLblSalesMan.TabIndex = 121;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(97, 93);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(423, 21);
            this.xfTxtBtnInClientID.TabIndex = 129;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(316, 35);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 118;
            // 
            // XS_SalesBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XS_SalesBillList";
            base.TabText = "销售发货通知单管理";
            this.Text = "销售发货通知单管理";
            this.Load += new System.EventHandler(this.XS_SalesBillList_Load);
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

        /// <summary>
        /// Captions run at Load and not in the constructor, so that the grid columns can already
        /// exist.
        /// </summary>
        private void XS_SalesBillList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();

        }

        #region 初始化
        /// <summary>
        /// Sets the object, key and tree-column names before calling base.Init, so the base class
        /// sees them during its own setup. The data is loaded only after that.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            this.InObjectIDName = "InSalesBillID";
            this.ObjectIDName = "SalesBillID";
            this.MainObjectName = "XS_SalesBill";
            this.TableOrViewName = "";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.FunctionID = "XS_SalesBillList";
            base.Init();
           
            LoadData();
        }

        /// <summary>
        /// Every column named below must exist in the loaded table. The indexer returns null for an
        /// unknown name, so a missing column ends in a NullReferenceException. With no columns yet,
        /// nothing is changed.
        /// </summary>
        private void SetColumnCaption()
        {
            DataGridView dgv = this.xfDataGridView;
            if (dgv.Columns.Count > 0)
            {

                // Moves the state column to the first position and freezes the bill number, so
                // both stay visible while scrolling sideways.
                dgv.Columns["RatifyState"].Width = 70;
                dgv.Columns["RatifyState"].DisplayIndex = 0;
                dgv.Columns["SalesBillID"].Frozen = true;
                dgv.Columns["SalesBillID"].HeaderText = "单号";
                dgv.Columns["SalesBillTime"].HeaderText = "开单日期";
                dgv.Columns["BillTypeName"].HeaderText = "单据类型";
                dgv.Columns["ClientName"].HeaderText = "客户名称";
                dgv.Columns["CliContacter"].HeaderText = "客户联系人";
                dgv.Columns["CliPhone"].HeaderText = "客户固定电话";
                dgv.Columns["CliFax"].HeaderText = "传真";
                dgv.Columns["DeptName"].HeaderText = "销售部门";
                dgv.Columns["POClearName"].HeaderText = "结算期限";
                dgv.Columns["POClearTime"].HeaderText = "结算日期";
                dgv.Columns["SalesBatch"].HeaderText = "销售批次";
                dgv.Columns["ContractNO"].HeaderText = "合同号";
                dgv.Columns["SendTime"].HeaderText = "送货日期";
                dgv.Columns["TransportName"].HeaderText = "运输方式";
                dgv.Columns["FreightName"].HeaderText = "物流公司";
                dgv.Columns["SendPlace"].HeaderText = "送货地点";
                dgv.Columns["RatifyState"].HeaderText = "状态";
                dgv.Columns["DoBillUserName"].HeaderText = "制单人";
                dgv.Columns["InvoiceName"].HeaderText = "开票类型";
                dgv.Columns["InVoiceNumber"].HeaderText = "开票号码";
                dgv.Columns["DoBillDate"].HeaderText = "制单日期";
                dgv.Columns["RelBillID"].HeaderText = "关联单据号";
                dgv.Columns["Remark"].HeaderText = "备注";

                dgv.Columns["TotalMainMoney"].HeaderText = "总金额";
                dgv.Columns["BillPaySumMoney"].HeaderText = "总收款金额";
                dgv.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                dgv.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                dgv.Columns["TotalQuantity"].HeaderText = "总数量";
                dgv.Columns["TotalDisCount"].HeaderText = "折扣率";
                dgv.Columns["TotalTaxMoney"].HeaderText = "税额";
                dgv.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                dgv.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                // The shared helpers run after the captions are set. They are given the grid, and
                // in two calls also MainObjectName or the view name used for price and money
                // display.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesBillView", null);

                // Hides the internal key and ID columns once the helpers are done, leaving the
                // names and values visible.
                dgv.Columns["InSalesBillID"].Visible = false;
                dgv.Columns["InBillTypeID"].Visible = false;
                dgv.Columns["InClientID"].Visible = false;
                dgv.Columns["InDeptID"].Visible = false;
                dgv.Columns["SalesMan"].Visible = false;
                dgv.Columns["付款到期天数"].Visible = false;
                dgv.Columns["InPOClearID"].Visible = false;
                dgv.Columns["InTransportID"].Visible = false;
                dgv.Columns["InFreightID"].Visible = false;
                dgv.Columns["InDeliveryTermsID"].Visible = false;
                dgv.Columns["InPaymentID"].Visible = false;
                dgv.Columns["InPaymentMethodID"].Visible = false;
                dgv.Columns["DoBillUser"].Visible = false;
                dgv.Columns["IsFinishInvoice"].Visible = false;


                // Turns on the checkbox of the user-defined date picker, because GetFilter tests
                // its Checked state to decide whether to filter by that date.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = MainObjectName;
                ucBillDefItems1.XFSplitContainer = xfSplitContainer2;
                // Hands the split container and the current size of its top panel to the control
                // before it sets its label texts.
                ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        #endregion

        #region 数据操作
        public override void LoadData()
        {
            // Calls the base first, then clears the previous rows, so a reload replaces the list
            // rather than adding to it.
            base.LoadData();
            this.dsList.Tables[0].Clear();

            // The bill-type-12 condition is added to whatever FilterCondition holds. An empty
            // condition becomes just that clause, and a non-empty one gets it added with "and".
            if (FilterCondition.Equals(""))
                FilterCondition = "  XS_SalesBill.inBillTypeID  =12";
            else
                FilterCondition += " and XS_SalesBill.inBillTypeID  = 12";

            // Fills dsList for the current filter and the company in InCossCompanyID, then binds
            // table 0, which is dtList, to the list.
            MELVIMEX.XS.View.Control.XS_SalesBillControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        public override void New(int inObjectIDValue)
        {
             // Sets the edit form before base.New runs, since the base call works through
             // MainEdit.
             MainEdit = XS_SalesBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
            
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = XS_SalesBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        

        /// <summary>
        /// The base class handles its own part of the delete first. The same ArrayList of bills
        /// then goes to XS_SalesBillControl for deletion.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            MELVIMEX.XS.View.Control.XS_SalesBillControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Shows the wait cursor while filtering and loading. The cursor is restored only if
        /// neither call throws.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.Cursor = Cursors.WaitCursor;
            base.FilterData(GetFilter() + filter);
            LoadData();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a SQL condition string from the filter controls. Each clause is followed by " and
        /// ", because the length test always holds once a clause has been added, so the caller's
        /// filter can follow directly. Example: state value 1 selected and "未完成" checked gives "
        /// XS_SalesBill.RatifyState = 1  and
        /// isnull(...TotalFinishQuantity,0)&lt;isnull(...TotalQuantity,0) and ". With no control
        /// set, an empty string is returned.
        /// </summary>
        private string GetFilter()
        {
            string strFilter = "";
            // Index 0 of the state combo means any state, so no clause is added.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                strFilter += string.Format(" XS_SalesBill.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (xfChkBoxNoFinishBill.Checked)
            {
                // isnull turns missing quantities into 0. A bill with both quantities empty
                // therefore compares 0<0 and is left out.
                strFilter += "  isnull(XS_SalesBill.TotalFinishQuantity,0)<isnull(XS_SalesBill.TotalQuantity,0)";
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.xfTxtBoxSalesBillID.Text != null && !this.xfTxtBoxSalesBillID.Text.ToString().Equals(""))
            {
                // The text is matched anywhere in the bill number. Single quotes are doubled so
                // that the typed text stays inside the SQL string literal.
                strFilter += string.Format(" SalesBillID like '%{0}%' ", this.xfTxtBoxSalesBillID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (xfChbIsWithTime.Checked)
            {
                // Both dates are written as yyyyMMdd with the invariant culture, and both sides go
                // through dbo.FormatDate, so the range compares the values that function returns
                // rather than raw datetimes. Example: 2 to 5 of a month gives the strings ending
                // in 02 and 05, both inclusive.
                strFilter += string.Format(" dbo.FormatDate(SalesBillTime) between dbo.FormatDate('{0}')and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // Key 0 means no client was chosen. This holds for the other picker controls below as
            // well.
            if (this.xfTxtBtnInClientID.Key != 0)
            {
                strFilter += string.Format(" XS_SalesBill.InClientID='{0}' ", this.xfTxtBtnInClientID.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.xfTxtBoxCliContacter.Text != null && !this.xfTxtBoxCliContacter.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" CliContacter like '%{0}%' ", this.xfTxtBoxCliContacter.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";

            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                strFilter += string.Format(" XS_SalesBill.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }

            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                strFilter += string.Format(" XS_SalesBill.SalesMan = {0} ", this.xfTxtBtnSalesMan.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.xfTxtBoxContractNO.Text != null && !this.xfTxtBoxContractNO.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" ContractNO like '%{0}%' ", this.xfTxtBoxContractNO.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
                
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                strFilter += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // A value of 0 counts as unset, so these numeric fields can never be filtered for
            // zero. Any other value is compared for equality as a quoted literal.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                strFilter += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                strFilter += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                strFilter += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // This filter applies only while the picker's checkbox, enabled in SetColumnCaption,
            // is ticked. It then matches bills on that single day through dbo.FormatDate.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                strFilter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1) strFilter += " and ";
            }

            return strFilter;
        }
        #endregion
    }
}
