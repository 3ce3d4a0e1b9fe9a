/*
 * Builds the sales-order list screen on top of ListStandard and turns the filter controls into a
 * SQL condition for loading orders. The filter controls sit in the upper panel of
 * xfSplitContainer2. GetFilter reads them into a run of clauses, and FilterData hands those
 * clauses, with the caller's text, to the base class before reloading. LoadData empties the first
 * table of dsList, fills it through XS_SalesOrderControl and binds it as ListDataSource. Init sets
 * the base-class names before base.Init and then loads. When the form loads, SetColumnCaption
 * formats the grid, hides the key columns and wires up the custom-field panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.View.Control;

namespace MELVIMEX.XS.View.View
{
    /// <summary>
    /// Each filter control contributes one clause in GetFilter only when it holds a non-default
    /// value, so a blank form gives an empty condition.
    /// </summary>
    public class XS_SalesOrderList : ListStandard
    {
        #region ==========属性============

        /// <summary>
        /// Holds two tables in a fixed order: dtList at index 0, which LoadData fills by index, and
        /// dtSelect, which backs the client picker binding.
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        /// Reached as dsList.Tables[0] in LoadData, so it must stay first in the AddRange call in
        /// InitializeComponent.
        /// </summary>
        private System.Data.DataTable dtList;
        private BindingSource bsList;
        /// <summary>
        /// Owns the controls built with it in InitializeComponent and is released through Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XFLable xfLblContractNO;
        private XFTextBox xfTxtBoxContractNO;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// Holds the columns InClientID, InDeptID and SalesMan; the only binding shown is the
        /// client picker's Key to InClientID, which is updated on each property change.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InClientID01;
        private System.Data.DataColumn InDeptID02;
        private System.Data.DataColumn SalesMan03;
        /// <summary>
        /// When checked, GetFilter adds an order-date range from xfDatTimPicSalesBillTime (start)
        /// to xfDaTimePicEnd (end).
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFLable xfLblSalesBillTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// Supplies the custom-field filters: GetFilter reads its three text boxes, two numeric
        /// boxes, key tree and date picker.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        private XFTextBox xfTxtBoxSalesOrderID;
        private XFLable xfLblInDeptID;
        /// <summary>
        /// Key holds the picked department ID; 0 means none, and then GetFilter adds no department
        /// clause.
        /// </summary>
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInClientID;
        private XFLable xfLblSalesOrderID;
        private XFLable xfLblSalesMan;
        /// <summary>
        /// When checked, only stopped orders match; when unchecked, stopped and active orders both
        /// appear.
        /// </summary>
        private XFCheckBox xfChBoxIsMStop;
        private XFCheckBox xfChkBoxNoFinishBill;
        /// <summary>
        /// Its combo's index 0 stands for no approval-state filter; any other index filters on the
        /// selected value.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// Key 0 means no salesman is picked; any other value is matched against
        /// XS_SalesOrder.SalesMan.
        /// </summary>
        private XFTextButtonUser xfTxtBtnSalesMan;
        private XFTextButtonClient xfTxtBtnInClientID;
        private XFTextBox xfTxtBoxCliContacter;
        private XFLable xfLblCliContacter;        

        #endregion

        #region ================方法==================

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and the dataset, and adjusts split containers and a tree
        /// view that the base class owns. Layout and data initialisation are suspended until every
        /// property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InClientID01 = new System.Data.DataColumn();
            this.InDeptID02 = new System.Data.DataColumn();
            this.SalesMan03 = new System.Data.DataColumn();
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfTxtBoxSalesOrderID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSalesMan = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 145;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(145, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSalesOrderID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesOrderID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChBoxIsMStop);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContractNO);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblContractNO);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 224;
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
            this.InClientID01,
            this.InDeptID02,
            this.SalesMan03});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InClientID01
            // 
            this.InClientID01.ColumnName = "InClientID";
            // 
            // InDeptID02
            // 
            this.InDeptID02.ColumnName = "InDeptID";
            // 
            // SalesMan03
            // 
            this.SalesMan03.ColumnName = "SalesMan";
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(23, 90);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(71, 17);
            this.xfLblContractNO.TabIndex = 7;
            this.xfLblContractNO.Text = "合同号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(95, 88);
            this.xfTxtBoxContractNO.MaxLength = 60;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContractNO.TabIndex = 5;

            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 6);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 6);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 15;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 39);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 48;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 36);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 45;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 36);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 46;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 36);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 44;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 138);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 18, 30, 328);
            this.ucBillDefItems1.MUserDefKey = ((short)(0));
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 88);
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfTxtBoxSalesOrderID
            // 
            this.xfTxtBoxSalesOrderID.Location = new System.Drawing.Point(95, 63);
            this.xfTxtBoxSalesOrderID.MaxLength = 60;
            this.xfTxtBoxSalesOrderID.Name = "xfTxtBoxSalesOrderID";
            this.xfTxtBoxSalesOrderID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSalesOrderID.TabIndex = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(293, 65);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(58, 17);
            this.xfLblInDeptID.TabIndex = 56;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(355, 62);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 3;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(36, 116);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(58, 17);
            this.xfLblInClientID.TabIndex = 55;
            this.xfLblInClientID.Text = "客户";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSalesOrderID
            // 
            this.xfLblSalesOrderID.Location = new System.Drawing.Point(23, 65);
            this.xfLblSalesOrderID.Name = "xfLblSalesOrderID";
            this.xfLblSalesOrderID.Size = new System.Drawing.Size(71, 17);
            this.xfLblSalesOrderID.TabIndex = 53;
            this.xfLblSalesOrderID.Text = "单号";
            this.xfLblSalesOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(293, 90);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(58, 17);
            this.xfLblSalesMan.TabIndex = 57;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(619, 88);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 58;
            this.xfChBoxIsMStop.TabStop = false;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(619, 62);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 73;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(314, 35);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(221, 21);
            this.ucRatifyState1.TabIndex = 74;
            // 
            // xfTxtBtnSalesMan
            // 
            this.xfTxtBtnSalesMan.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnSalesMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FilterSql = "";
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(355, 88);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSalesMan.TabIndex = 75;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dtSelect, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(94, 114);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(425, 21);
            this.xfTxtBtnInClientID.TabIndex = 76;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(547, 118);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(71, 17);
            this.xfLblCliContacter.TabIndex = 2;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliContacter
            // 
            this.xfTxtBoxCliContacter.Location = new System.Drawing.Point(619, 115);
            this.xfTxtBoxCliContacter.MaxLength = 60;
            this.xfTxtBoxCliContacter.Name = "xfTxtBoxCliContacter";
            this.xfTxtBoxCliContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCliContacter.TabIndex = 2;
            // 
            // XS_SalesOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XS_SalesOrderList";
            this.TabText = "销售订单管理";
            this.Text = "销售订单管理";
            this.Load += new System.EventHandler(this.XS_SalesOrderList_Load);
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


        #region ==========绑定时间================

        /// <summary>
        /// 初始化
        /// </summary>
        public XS_SalesOrderList()
        {
            // Only builds the controls here; Init loads the data and the Load handler applies the
            // column captions.
            InitializeComponent();
        }

     

        /// <summary>
        /// 加载时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XS_SalesOrderList_Load(object sender, EventArgs e)
        {
            // Column captions are set only from here, so they take effect only if the grid already
            // has columns when Load fires. Otherwise SetColumnCaption returns without changing
            // anything.
            SetColumnCaption();
        }

        #endregion

        #region =====初始=======

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption follows the form Text, which InitializeComponent sets.
            this.TabText = this.Text;

            // These names must be set before base.Init, which runs after them. Empty tree settings
            // go with the tree panel being collapsed below.
            this.InObjectIDName = "InSalesOrderID";
            // InObjectIDName is the internal key column, while ObjectIDName is the visible order
            // number. MainObjectName is later passed to the custom-column setup and to
            // ucBillDefItems1.
            this.ObjectIDName = "SalesOrderID";
            this.MainObjectName = "XS_SalesOrder";
            this.TableOrViewName = "";

            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";

            // Identifies this screen to the base class; the value is the class name.
            this.FunctionID = "XS_SalesOrderList";


            base.Init();
            // Init loads the grid right away. SetColumnCaption runs later, on Load, once columns
            // exist.
            LoadData();
            // The tree panel was already collapsed in InitializeComponent; setting it again after
            // base.Init leaves it hidden at the end of Init.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置列的标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The column lookups below index by name. A name that is missing from the loaded data
            // gives null and throws, so every name listed must exist in the result LoadData fills.
            // The check skips everything when no data has been bound yet.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // RatifyState gets a width of 70 and moves to the first display position. Freezing
                // SalesOrderID keeps it, and every column to its left in display order, in view
                // during horizontal scrolling.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;                          
                this.xfDataGridView.Columns["SalesOrderID"].Frozen = true;

                // Each caption is looked up by data column name, so renaming a column in the
                // loaded result means changing the matching line here.
                this.xfDataGridView.Columns["SalesOrderID"].HeaderText = "单号";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户";
                this.xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                this.xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                this.xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "销售部门";
                this.xfDataGridView.Columns["SalesManName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                this.xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                this.xfDataGridView.Columns["SalesBatch"].HeaderText = "销售批次";
                this.xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                this.xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";               
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";                
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";                
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";      
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["IsMStop"].HeaderText = "中止"; 

                // The custom column setup runs after the fixed captions. The key columns are
                // hidden after formatting and styling have been applied.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                // The custom column setup is applied twice: once scoped by MainObjectName and once
                // with only the grid.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                // Number formats come first, then the general column style, then the price and
                // money display keyed on "XS_SalesOrderView".
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesOrderView", null);
                // These ID columns stay in the bound table but are not shown; as with the
                // captions, each name must exist in the loaded result.
                this.xfDataGridView.Columns["InSalesOrderID"].Visible = false;
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SalesMan"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;    

                // The custom-field panel needs MainObjectName and the split container before
                // SetUserDefLabelText1, because the label text depends on the main object.
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                // Receives "XS_SalesOrder", which Init set, so the panel's labels match this bill
                // type.
                this.ucBillDefItems1.MainObjectName = MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                // Takes the size of Panel1 as it is at this moment, so later resizing of the panel
                // is not reflected here.
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfSplitContainer2.Panel1.Width,
                                                                              this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();
                               
            }
        }

        #endregion

        #region ================功能（新建、打开、删除、过滤、确认）==============

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitForm()
        {
            // The base form reset runs first, then the grid reloads with the current
            // FilterCondition.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before this screen fills its own table.
            base.LoadData();            
            // dtList is emptied first so a reload replaces the rows instead of adding to them.
            this.dsList.Tables[0].Clear();
            // FilterCondition holds whatever FilterData last passed to the base class. The result
            // is scoped by InCossCompanyID.
            XS_SalesOrderControl.LoadData(this.FilterCondition,this.dsList, this.InCossCompanyID);
            // The same DataTable object is assigned on every reload; only its rows change.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the sales order editor before base.New, so the new bill opens
            // in that view.
            this.MainEdit = XS_SalesOrderView.Instance as IViewEdit;
            // Each new order opens in the single shared XS_SalesOrderView instance.
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same as New: the editor is set before base.Open uses it.
            this.MainEdit = XS_SalesOrderView.Instance as IViewEdit;         
            // inObjectIDValue is the InSalesOrderID of the chosen row, as named in Init.
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first, then the sales order rows are deleted through
            // XS_SalesOrderControl with the same list.
            base.DeleteBill(deleteBills);
            // If base.DeleteBill throws, this call never runs.
            XS_SalesOrderControl.DeleteBill(deleteBills);
        }   

        /// <summary>
        /// 重置过滤
        /// </summary>
        public override void ReSetFilter()
        {
            // The stopped flag has to be cleared here because the base reset runs before this line
            // and this checkbox is reset only here.
            base.ReSetFilter();
            // The stopped checkbox is cleared here after the base reset has run.
            this.xfChBoxIsMStop.Checked = false; 
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The screen's own clauses come first and the caller's filter follows, then the grid
            // is reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            // Reloads at once, so every filter change costs one round trip through
            // XS_SalesOrderControl.
            LoadData();
        }

        /// <summary>
        /// 获取过滤条
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Starts empty and is returned unchanged when no control holds a value.
            string strQuery = "";
            // GetFilter returns either an empty string or a run of clauses that each end in " and
            // ". FilterData appends the caller's filter right after it, so the caller's text
            // closes the last "and". Index 0 of the approval combo means no state filter.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected value goes through QConvert.ToInt32 and is written as a bare
                // number, for example " RatifyState = 2 ".
                strQuery += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The clause just added is longer than one character, so this check always passes
                // and every clause gets a trailing " and ".
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // Order number, contact, contract number and the three custom strings use a substring
            // LIKE match. Single quotes are doubled so a name such as O'Neil stays inside the SQL
            // literal.
            if (this.xfTxtBoxSalesOrderID.Text != null && !this.xfTxtBoxSalesOrderID.Text.ToString().Equals(""))
            {
                // Worked trace: with state 2 and order text A1, strQuery is now " RatifyState = 2
                // and  SalesOrderID like '%A1%'  and ".
                strQuery += string.Format(" SalesOrderID like '%{0}%' ", this.xfTxtBoxSalesOrderID.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

           

            // A key of 0 means no client is picked. The column is qualified with XS_SalesOrder so
            // it is not ambiguous with the joined client table.
            if (this.xfTxtBtnInClientID.Key != 0)
            {
                // Unlike the department and salesman keys below, the client key is written inside
                // quotes.
                strQuery += string.Format(" XS_SalesOrder.InClientID= '{0}' ", this.xfTxtBtnInClientID.Key);
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // Here the empty check goes through QConvert.ToString, while the LIKE text below calls
            // Text.ToString directly.
            if (!QConvert.ToString(this.xfTxtBoxCliContacter.Text).Equals(""))
            {
                strQuery += string.Format(" CliContacter like '%{0}%' ", this.xfTxtBoxCliContacter.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // The department is matched by its ID.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department ID is written unquoted.
                strQuery += string.Format(" XS_SalesOrder.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.xfChBoxIsMStop.Checked)
            {
                // Only the stopped state is ever filtered for; there is no clause that keeps
                // active orders only.
                strQuery += string.Format(" XS_SalesOrder.IsMStop =1 ");
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // Unfinished means the finished quantity is below the ordered quantity, with nulls
            // read as 0. For example, 3 of 5 finished is kept, 5 of 5 is dropped, and null of 5 is
            // kept.
            if (this.xfChkBoxNoFinishBill.Checked)
            {
                // The clause text has no trailing space, but the " and " that follows supplies the
                // separator.
                strQuery += "  isnull(XS_SalesOrder.TotalFinishQuantity,0)<isnull(XS_SalesOrder.TotalQuantity,0)";
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                // Same case as the unfinished clause: " and " supplies the space after the number.
                strQuery += string.Format(" XS_SalesOrder.SalesMan = {0}", this.xfTxtBtnSalesMan.Key);
                if (strQuery.Length >1) strQuery += " and ";
            }

            if (this.xfTxtBoxContractNO.Text != null && !this.xfTxtBoxContractNO.Text.ToString().Equals(""))
            {
                // Contract numbers match anywhere in the text; for example, entry 12 matches both
                // C12 and 312A.
                strQuery += string.Format(" ContractNO like '%{0}%' ", this.xfTxtBoxContractNO.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // Both ends go through dbo.FormatDate, so the time of day is ignored and BETWEEN
            // includes both end days. If the start picker is after the end picker, no rows match.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as an eight-digit year-month-day string with the
                // invariant culture, so the text does not depend on the user's regional settings.
                strQuery += string.Format(" dbo.FormatDate(OrderTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // This box and the two that follow build the same substring LIKE, each on its own
                // custom string column.
                strQuery += string.Format(" MUserDefString like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                strQuery += string.Format(" MUserDefString1 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                strQuery += string.Format(" MUserDefString2 like '%{0}%' ", this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // A zero or empty custom number means no filter, so an order can never be searched for
            // a value of exactly 0.
            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The check reads .Text, but the value written comes from .TextValue, and it is
                // written as a quoted string.
                strQuery += string.Format(" MUserDefNumeric = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (QConvert.ToDecimal(this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                strQuery += string.Format(" MUserDefNumeric1 = '{0}' ", this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (strQuery.Length > 1) strQuery += " and ";
            }

            if (this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // The custom key tree works like the department tree: 0 means no filter, and any
                // other value is written unquoted.
                strQuery += string.Format(" MUserDefKey = {0} ", this.ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (strQuery.Length > 1) strQuery += " and ";
            }

            // The custom date filter applies only when its picker's checkbox is ticked.
            // SetColumnCaption turns that checkbox on.
            if (this.ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Matches a single day only, not a range, after both sides go through
                // dbo.FormatDate.
                strQuery += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", this.ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strQuery.Length > 1) strQuery += " and ";
            }


            // Clauses appear in the order of the checks above; they are all joined by "and", so
            // the order does not change which rows match.
            return strQuery;
        }

        #endregion


    }
}
