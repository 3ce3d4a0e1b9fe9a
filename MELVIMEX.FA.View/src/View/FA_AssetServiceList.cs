/*
 * Shows a searchable list of asset repair bills and opens the repair editor for new or existing
 * bills. InitializeComponent builds a search panel of text boxes, company, department and user
 * pickers, three date ranges with tick boxes, and approval and completion combos above the list
 * grid. Init sets the object names and function ID and then calls LoadData, which has
 * FA_AssetServiceControl refill the single table in dsList and hands that table to the grid. A
 * search goes through FilterData, which puts GetFilter's conditions in front of the caller's text
 * and reloads, while New and Open assign the FA_AssetServiceView instance as MainEdit before the
 * base class takes over.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 描    述：资产维修管理
    /// 创建日期：2015-06-20
    /// </summary>
    public class FA_AssetServiceList : ListStandard
    {
        #region 自动生成代码

        /// <summary>
        /// Container passed to the constructors of the labels, text boxes, pickers, combos, check
        /// boxes and binding source below; the XFTextButton, XFComboBoxTree, XFComboBoxTreeCompany
        /// and UCRatifyState instances are built without it, so they are not held here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only disposes the components container when called with disposing true; the base class
        /// is then always given the same flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        /// The only table in dsList; the designer gives it no columns, so its columns exist only
        /// after the load call fills it, which is why SetColumnCaption checks the column count
        /// first.
        /// </summary>
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to dtList through dsList with DataMember "dtList", while LoadData hands the grid
        /// the table itself through ListDataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetServiceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetServiceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCarryServiceDate;
        /// <summary>
        /// Start of the bill-date range; xfDatTimPicCarryServiceDate2 is the end, and GetFilter
        /// reads both only while xfChbIsWithTime2 is ticked.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCarryServiceDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSenderInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceDate;
        /// <summary>
        /// Start of the repair-date range paired with xfDatTimPicServiceDate2 and gated by
        /// xfChbIsWithTime.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicServiceDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFinishDate;
        /// <summary>
        /// Start of the finish-date range paired with xfDatTimPicFinishDate2 and gated by
        /// xfChbIsWithTime3.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicFinishDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCheckInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckResult;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckResult;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyState;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDr;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfDr;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCarryServiceDate2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicServiceDate2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicFinishDate2;
        /// <summary>
        /// GetFilter reads the approval combo as ucRatifyState1.xfCmbBoxRatifyState, a member of
        /// this user control, not through this form's field of the same name.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime3;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInServiceTypeID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSenderInUserID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfcmbboxCheckInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        /// <summary>
        /// Company tree pickers for the sending and checking company; GetFilter filters on their
        /// Key whenever their text is not empty.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnSenderInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnCheckInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCheckInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSenderInUserID;
        /// <summary>
        /// Completion-state combo whose three fixed items are the blank entry, "未完成" and "已完成", in
        /// that order.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxServiceState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceState;

        /// <summary>
        /// Layout of the split containers is suspended and the data set, table and binding source
        /// are put in BeginInit before any property is set, so all settings apply together at the
        /// EndInit and ResumeLayout calls at the end. Every search control is added to
        /// xfSplitContainer2.Panel1, which is fixed at 160 pixels with its splitter locked. The
        /// Load handler and the repair-type button handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetServiceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetServiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCarryServiceDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicCarryServiceDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSenderInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblServiceDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicServiceDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInServiceTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblFinishDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicFinishDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblCheckInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCheckInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCheckInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckResult = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRatifyState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfRatifyState = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDr = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicCarryServiceDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicServiceDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicFinishDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbIsWithTime3 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChbIsWithTime2 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInServiceTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxTreSenderDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSenderDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSenderInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfcmbboxCheckInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSenderInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTxtBtnCheckInComID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfTxtBtnCheckInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnSenderInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfComBoxServiceState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblServiceState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxServiceState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCheckInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnCheckInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSenderInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfcmbboxCheckInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreSenderDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicCarryServiceDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFinishDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSenderInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetServiceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetServiceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicFinishDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSenderDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicFinishDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSenderInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicServiceDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicServiceDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCarryServiceDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicCarryServiceDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSenderInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime2);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 160;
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
            // xfLblAssetServiceID
            // 
            this.xfLblAssetServiceID.Location = new System.Drawing.Point(21, 34);
            this.xfLblAssetServiceID.Name = "xfLblAssetServiceID";
            this.xfLblAssetServiceID.Size = new System.Drawing.Size(71, 19);
            this.xfLblAssetServiceID.TabIndex = 70;
            this.xfLblAssetServiceID.Text = "维修单号";
            this.xfLblAssetServiceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetServiceID
            // 
            this.xfTxtBoxAssetServiceID.Location = new System.Drawing.Point(95, 34);
            this.xfTxtBoxAssetServiceID.MaxLength = 60;
            this.xfTxtBoxAssetServiceID.Name = "xfTxtBoxAssetServiceID";
            this.xfTxtBoxAssetServiceID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetServiceID.TabIndex = 0;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(268, 34);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(84, 21);
            this.xfLblAssetBarCode.TabIndex = 71;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetBarCode.MaxLength = 60;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 1;
            // 
            // xfLblCarryServiceDate
            // 
            this.xfLblCarryServiceDate.Location = new System.Drawing.Point(40, 88);
            this.xfLblCarryServiceDate.Name = "xfLblCarryServiceDate";
            this.xfLblCarryServiceDate.Size = new System.Drawing.Size(53, 13);
            this.xfLblCarryServiceDate.TabIndex = 72;
            this.xfLblCarryServiceDate.Text = "开单日期";
            this.xfLblCarryServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicCarryServiceDate1
            // 
            this.xfDatTimPicCarryServiceDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCarryServiceDate1.Location = new System.Drawing.Point(94, 84);
            this.xfDatTimPicCarryServiceDate1.Name = "xfDatTimPicCarryServiceDate1";
            this.xfDatTimPicCarryServiceDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicCarryServiceDate1.TabIndex = 2;
            // 
            // xfLblSenderInComID
            // 
            this.xfLblSenderInComID.Location = new System.Drawing.Point(543, 40);
            this.xfLblSenderInComID.Name = "xfLblSenderInComID";
            this.xfLblSenderInComID.Size = new System.Drawing.Size(65, 14);
            this.xfLblSenderInComID.TabIndex = 76;
            this.xfLblSenderInComID.Text = "送修公司";
            this.xfLblSenderInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblServiceDate
            // 
            this.xfLblServiceDate.Location = new System.Drawing.Point(296, 85);
            this.xfLblServiceDate.Name = "xfLblServiceDate";
            this.xfLblServiceDate.Size = new System.Drawing.Size(56, 21);
            this.xfLblServiceDate.TabIndex = 79;
            this.xfLblServiceDate.Text = "维修日期";
            this.xfLblServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicServiceDate1
            // 
            this.xfDatTimPicServiceDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicServiceDate1.Location = new System.Drawing.Point(356, 86);
            this.xfDatTimPicServiceDate1.Name = "xfDatTimPicServiceDate1";
            this.xfDatTimPicServiceDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicServiceDate1.TabIndex = 9;
            // 
            // xfLblInServiceTypeID
            // 
            this.xfLblInServiceTypeID.Location = new System.Drawing.Point(21, 60);
            this.xfLblInServiceTypeID.Name = "xfLblInServiceTypeID";
            this.xfLblInServiceTypeID.Size = new System.Drawing.Size(71, 19);
            this.xfLblInServiceTypeID.TabIndex = 80;
            this.xfLblInServiceTypeID.Text = "维修类别";
            this.xfLblInServiceTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblFinishDate
            // 
            this.xfLblFinishDate.Location = new System.Drawing.Point(545, 89);
            this.xfLblFinishDate.Name = "xfLblFinishDate";
            this.xfLblFinishDate.Size = new System.Drawing.Size(63, 14);
            this.xfLblFinishDate.TabIndex = 82;
            this.xfLblFinishDate.Text = "完成日期";
            this.xfLblFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishDate1
            // 
            this.xfDatTimPicFinishDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishDate1.Location = new System.Drawing.Point(612, 85);
            this.xfDatTimPicFinishDate1.Name = "xfDatTimPicFinishDate1";
            this.xfDatTimPicFinishDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicFinishDate1.TabIndex = 12;
            // 
            // xfLblCheckInComID
            // 
            this.xfLblCheckInComID.Location = new System.Drawing.Point(7, 6);
            this.xfLblCheckInComID.Name = "xfLblCheckInComID";
            this.xfLblCheckInComID.Size = new System.Drawing.Size(54, 19);
            this.xfLblCheckInComID.TabIndex = 0;
            this.xfLblCheckInComID.Text = "验收单位";
            this.xfLblCheckInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckInDeptID
            // 
            this.xfLblCheckInDeptID.Location = new System.Drawing.Point(7, 29);
            this.xfLblCheckInDeptID.Name = "xfLblCheckInDeptID";
            this.xfLblCheckInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblCheckInDeptID.TabIndex = 0;
            this.xfLblCheckInDeptID.Text = "验收部门";
            this.xfLblCheckInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCheckInDeptID
            // 
            this.xfTxtBtnCheckInDeptID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnCheckInDeptID.BtnShow = true;
            this.xfTxtBtnCheckInDeptID.FunctionName = "";
            this.xfTxtBtnCheckInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckInDeptID.InObjectIDName = null;
            this.xfTxtBtnCheckInDeptID.IsMaxShow = true;
            this.xfTxtBtnCheckInDeptID.Key = 0;
            this.xfTxtBtnCheckInDeptID.Location = new System.Drawing.Point(62, 29);
            this.xfTxtBtnCheckInDeptID.Name = "xfTxtBtnCheckInDeptID";
            this.xfTxtBtnCheckInDeptID.ObjectIDName = null;
            this.xfTxtBtnCheckInDeptID.objectIDValue = null;
            this.xfTxtBtnCheckInDeptID.ObjectName = null;
            this.xfTxtBtnCheckInDeptID.objectNameValue = null;
            this.xfTxtBtnCheckInDeptID.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnCheckInDeptID.TabIndex = 16;
            this.xfTxtBtnCheckInDeptID.TableNameOrViewName = null;
            // 
            // xfLblCheckInUserID
            // 
            this.xfLblCheckInUserID.Location = new System.Drawing.Point(7, 52);
            this.xfLblCheckInUserID.Name = "xfLblCheckInUserID";
            this.xfLblCheckInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblCheckInUserID.TabIndex = 0;
            this.xfLblCheckInUserID.Text = "验收人员";
            this.xfLblCheckInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckResult
            // 
            this.xfLblCheckResult.Location = new System.Drawing.Point(7, 75);
            this.xfLblCheckResult.Name = "xfLblCheckResult";
            this.xfLblCheckResult.Size = new System.Drawing.Size(54, 19);
            this.xfLblCheckResult.TabIndex = 0;
            this.xfLblCheckResult.Text = "验收结果";
            this.xfLblCheckResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckResult
            // 
            this.xfTxtBoxCheckResult.Location = new System.Drawing.Point(62, 75);
            this.xfTxtBoxCheckResult.MaxLength = 60;
            this.xfTxtBoxCheckResult.Name = "xfTxtBoxCheckResult";
            this.xfTxtBoxCheckResult.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxCheckResult.TabIndex = 18;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(7, 98);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillUser.TabIndex = 0;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FunctionName = "";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = null;
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(62, 98);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = null;
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = null;
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 19;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = null;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(7, 121);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDoBillDate.TabIndex = 0;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(62, 121);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 20;
            // 
            // xfLblRatifyState
            // 
            this.xfLblRatifyState.Location = new System.Drawing.Point(7, 144);
            this.xfLblRatifyState.Name = "xfLblRatifyState";
            this.xfLblRatifyState.Size = new System.Drawing.Size(54, 19);
            this.xfLblRatifyState.TabIndex = 0;
            this.xfLblRatifyState.Text = "审核状态";
            this.xfLblRatifyState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfRatifyState
            // 
            this.xfRatifyState.Location = new System.Drawing.Point(62, 144);
            this.xfRatifyState.Name = "xfRatifyState";
            this.xfRatifyState.Size = new System.Drawing.Size(100, 21);
            this.xfRatifyState.TabIndex = 21;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 167);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(62, 167);
            this.xfTxtBoxRemark.MaxLength = 60;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxRemark.TabIndex = 22;
            // 
            // xfLblDr
            // 
            this.xfLblDr.Location = new System.Drawing.Point(7, 190);
            this.xfLblDr.Name = "xfLblDr";
            this.xfLblDr.Size = new System.Drawing.Size(54, 19);
            this.xfLblDr.TabIndex = 0;
            this.xfLblDr.Text = "删除标志";
            this.xfLblDr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDr
            // 
            this.xfDr.Location = new System.Drawing.Point(62, 190);
            this.xfDr.Name = "xfDr";
            this.xfDr.Size = new System.Drawing.Size(100, 21);
            this.xfDr.TabIndex = 23;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicCarryServiceDate2
            // 
            this.xfDatTimPicCarryServiceDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCarryServiceDate2.Location = new System.Drawing.Point(175, 84);
            this.xfDatTimPicCarryServiceDate2.Name = "xfDatTimPicCarryServiceDate2";
            this.xfDatTimPicCarryServiceDate2.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicCarryServiceDate2.TabIndex = 2;
            // 
            // xfDatTimPicServiceDate2
            // 
            this.xfDatTimPicServiceDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicServiceDate2.Location = new System.Drawing.Point(437, 86);
            this.xfDatTimPicServiceDate2.Name = "xfDatTimPicServiceDate2";
            this.xfDatTimPicServiceDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicServiceDate2.TabIndex = 9;
            // 
            // xfDatTimPicFinishDate2
            // 
            this.xfDatTimPicFinishDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishDate2.Location = new System.Drawing.Point(694, 85);
            this.xfDatTimPicFinishDate2.Name = "xfDatTimPicFinishDate2";
            this.xfDatTimPicFinishDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicFinishDate2.TabIndex = 12;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLable2);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(53, 136);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 21);
            this.ucRatifyState1.TabIndex = 91;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(8, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(164, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(8, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "状态";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Location = new System.Drawing.Point(41, 1);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfComboBox1.Size = new System.Drawing.Size(164, 20);
            this.xfComboBox1.TabIndex = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(337, 88);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 88;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfChbIsWithTime3
            // 
            this.xfChbIsWithTime3.AutoSize = true;
            this.xfChbIsWithTime3.Location = new System.Drawing.Point(540, 89);
            this.xfChbIsWithTime3.Name = "xfChbIsWithTime3";
            this.xfChbIsWithTime3.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime3.TabIndex = 93;
            this.xfChbIsWithTime3.UseVisualStyleBackColor = true;
            // 
            // xfChbIsWithTime2
            // 
            this.xfChbIsWithTime2.AutoSize = true;
            this.xfChbIsWithTime2.Location = new System.Drawing.Point(25, 87);
            this.xfChbIsWithTime2.Name = "xfChbIsWithTime2";
            this.xfChbIsWithTime2.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime2.TabIndex = 94;
            this.xfChbIsWithTime2.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInServiceTypeID
            // 
            this.xfTxtBtnInServiceTypeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInServiceTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInServiceTypeID.BtnShow = true;
            this.xfTxtBtnInServiceTypeID.FunctionName = "FA_ServiceTypeView";
            this.xfTxtBtnInServiceTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInServiceTypeID.InObjectIDName = "InServiceTypeID";
            this.xfTxtBtnInServiceTypeID.IsMaxShow = true;
            this.xfTxtBtnInServiceTypeID.Key = 0;
            this.xfTxtBtnInServiceTypeID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBtnInServiceTypeID.Name = "xfTxtBtnInServiceTypeID";
            this.xfTxtBtnInServiceTypeID.ObjectIDName = "ServiceTypeID";
            this.xfTxtBtnInServiceTypeID.objectIDValue = null;
            this.xfTxtBtnInServiceTypeID.ObjectName = "ServiceTypeName";
            this.xfTxtBtnInServiceTypeID.objectNameValue = null;
            this.xfTxtBtnInServiceTypeID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInServiceTypeID.TabIndex = 95;
            this.xfTxtBtnInServiceTypeID.TableNameOrViewName = "FA_ServiceType";
            this.xfTxtBtnInServiceTypeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInServiceTypeID_ButtonClick);
            // 
            // xfComBoxTreSenderDeptID
            // 
            this.xfComBoxTreSenderDeptID.AcceptsReturn = false;
            this.xfComBoxTreSenderDeptID.AllowUserAdd = true;
            this.xfComBoxTreSenderDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreSenderDeptID.Filter = "";
            this.xfComBoxTreSenderDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreSenderDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreSenderDeptID.Imagelist = null;
            this.xfComBoxTreSenderDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreSenderDeptID.Key = 0;
            this.xfComBoxTreSenderDeptID.Location = new System.Drawing.Point(355, 58);
            this.xfComBoxTreSenderDeptID.Name = "xfComBoxTreSenderDeptID";
            this.xfComBoxTreSenderDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreSenderDeptID.ObjectName = "DeptName";
            this.xfComBoxTreSenderDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreSenderDeptID.RootCaption = "部门";
            this.xfComBoxTreSenderDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreSenderDeptID.TabIndex = 99;
            this.xfComBoxTreSenderDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreSenderDeptID.WidthAdd = 0;
            // 
            // xfLblSenderDeptID
            // 
            this.xfLblSenderDeptID.ForeColor = System.Drawing.Color.Black;
            this.xfLblSenderDeptID.Location = new System.Drawing.Point(268, 59);
            this.xfLblSenderDeptID.Name = "xfLblSenderDeptID";
            this.xfLblSenderDeptID.Size = new System.Drawing.Size(84, 21);
            this.xfLblSenderDeptID.TabIndex = 98;
            this.xfLblSenderDeptID.Text = "送修部门";
            this.xfLblSenderDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSenderInUserID
            // 
            this.xfLblSenderInUserID.ForeColor = System.Drawing.Color.Black;
            this.xfLblSenderInUserID.Location = new System.Drawing.Point(543, 63);
            this.xfLblSenderInUserID.Name = "xfLblSenderInUserID";
            this.xfLblSenderInUserID.Size = new System.Drawing.Size(65, 14);
            this.xfLblSenderInUserID.TabIndex = 101;
            this.xfLblSenderInUserID.Text = "送修人员";
            this.xfLblSenderInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfcmbboxCheckInDeptID
            // 
            this.xfcmbboxCheckInDeptID.AcceptsReturn = false;
            this.xfcmbboxCheckInDeptID.AllowUserAdd = true;
            this.xfcmbboxCheckInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfcmbboxCheckInDeptID.Filter = "";
            this.xfcmbboxCheckInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfcmbboxCheckInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfcmbboxCheckInDeptID.Imagelist = null;
            this.xfcmbboxCheckInDeptID.InObjectIDName = "InDeptID";
            this.xfcmbboxCheckInDeptID.Key = 0;
            this.xfcmbboxCheckInDeptID.Location = new System.Drawing.Point(356, 110);
            this.xfcmbboxCheckInDeptID.Name = "xfcmbboxCheckInDeptID";
            this.xfcmbboxCheckInDeptID.ObjectIDName = "DeptID";
            this.xfcmbboxCheckInDeptID.ObjectName = "DeptName";
            this.xfcmbboxCheckInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfcmbboxCheckInDeptID.RootCaption = "部门";
            this.xfcmbboxCheckInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfcmbboxCheckInDeptID.TabIndex = 107;
            this.xfcmbboxCheckInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfcmbboxCheckInDeptID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(21, 112);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(71, 19);
            this.xfLable3.TabIndex = 104;
            this.xfLable3.Text = "验收公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(268, 111);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(84, 21);
            this.xfLable4.TabIndex = 105;
            this.xfLable4.Text = "验收部门";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(543, 115);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(65, 14);
            this.xfLable5.TabIndex = 106;
            this.xfLable5.Text = "验收人员";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSenderInComID
            // 
            this.xfTxtBtnSenderInComID.AcceptsReturn = false;
            this.xfTxtBtnSenderInComID.AllowUserAdd = true;
            this.xfTxtBtnSenderInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSenderInComID.Filter = "";
            this.xfTxtBtnSenderInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnSenderInComID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnSenderInComID.Imagelist = null;
            this.xfTxtBtnSenderInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnSenderInComID.Key = 0;
            this.xfTxtBtnSenderInComID.Location = new System.Drawing.Point(612, 35);
            this.xfTxtBtnSenderInComID.Name = "xfTxtBtnSenderInComID";
            this.xfTxtBtnSenderInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnSenderInComID.ObjectName = "CompanyName";
            this.xfTxtBtnSenderInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnSenderInComID.RootCaption = "送修公司";
            this.xfTxtBtnSenderInComID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBtnSenderInComID.TabIndex = 108;
            this.xfTxtBtnSenderInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnSenderInComID.WidthAdd = 0;
            // 
            // xfTxtBtnCheckInComID
            // 
            this.xfTxtBtnCheckInComID.AcceptsReturn = false;
            this.xfTxtBtnCheckInComID.AllowUserAdd = true;
            this.xfTxtBtnCheckInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnCheckInComID.Filter = "";
            this.xfTxtBtnCheckInComID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnCheckInComID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnCheckInComID.Imagelist = null;
            this.xfTxtBtnCheckInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnCheckInComID.Key = 0;
            this.xfTxtBtnCheckInComID.Location = new System.Drawing.Point(94, 110);
            this.xfTxtBtnCheckInComID.Name = "xfTxtBtnCheckInComID";
            this.xfTxtBtnCheckInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnCheckInComID.ObjectName = "CompanyName";
            this.xfTxtBtnCheckInComID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnCheckInComID.RootCaption = "验收公司";
            this.xfTxtBtnCheckInComID.Size = new System.Drawing.Size(166, 22);
            this.xfTxtBtnCheckInComID.TabIndex = 109;
            this.xfTxtBtnCheckInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnCheckInComID.WidthAdd = 0;
            // 
            // xfTxtBtnCheckInUserID
            // 
            this.xfTxtBtnCheckInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnCheckInUserID.BtnShow = true;
            this.xfTxtBtnCheckInUserID.FilterSql = "";
            this.xfTxtBtnCheckInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckInUserID.IsMaxShow = true;
            this.xfTxtBtnCheckInUserID.Key = 0;
            this.xfTxtBtnCheckInUserID.Location = new System.Drawing.Point(612, 111);
            this.xfTxtBtnCheckInUserID.Name = "xfTxtBtnCheckInUserID";
            this.xfTxtBtnCheckInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnCheckInUserID.objectIDValue = null;
            this.xfTxtBtnCheckInUserID.ObjectName = "UserName";
            this.xfTxtBtnCheckInUserID.objectNameValue = null;
            this.xfTxtBtnCheckInUserID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnCheckInUserID.TabIndex = 110;
            this.xfTxtBtnCheckInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnSenderInUserID
            // 
            this.xfTxtBtnSenderInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSenderInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSenderInUserID.BtnShow = true;
            this.xfTxtBtnSenderInUserID.FilterSql = "";
            this.xfTxtBtnSenderInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnSenderInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSenderInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnSenderInUserID.IsMaxShow = true;
            this.xfTxtBtnSenderInUserID.Key = 0;
            this.xfTxtBtnSenderInUserID.Location = new System.Drawing.Point(612, 61);
            this.xfTxtBtnSenderInUserID.Name = "xfTxtBtnSenderInUserID";
            this.xfTxtBtnSenderInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnSenderInUserID.objectIDValue = null;
            this.xfTxtBtnSenderInUserID.ObjectName = "UserName";
            this.xfTxtBtnSenderInUserID.objectNameValue = null;
            this.xfTxtBtnSenderInUserID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnSenderInUserID.TabIndex = 110;
            this.xfTxtBtnSenderInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfComBoxServiceState
            // 
            this.xfComBoxServiceState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxServiceState.FormattingEnabled = true;
            this.xfComBoxServiceState.Items.AddRange(new object[] {
            "",
            "未完成",
            "已完成"});
            this.xfComBoxServiceState.Location = new System.Drawing.Point(356, 136);
            this.xfComBoxServiceState.Name = "xfComBoxServiceState";
            this.xfComBoxServiceState.Size = new System.Drawing.Size(164, 20);
            this.xfComBoxServiceState.TabIndex = 112;
            // 
            // xfLblServiceState
            // 
            this.xfLblServiceState.Location = new System.Drawing.Point(272, 135);
            this.xfLblServiceState.Name = "xfLblServiceState";
            this.xfLblServiceState.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceState.TabIndex = 111;
            this.xfLblServiceState.Text = "完成状态";
            this.xfLblServiceState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetServiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetServiceList";
            this.TabText = "资产维修管理";
            this.Text = "资产维修管理";
            this.Load += new System.EventHandler(this.FA_AssetServiceList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// The designer-built controls exist after this constructor, but no data is loaded until
        /// Init, InitForm or FilterData calls LoadData.
        /// </summary>
        public FA_AssetServiceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event, wired in InitializeComponent.
        /// </summary>
        private void FA_AssetServiceList_Load(object sender, EventArgs e)
        {
            // Captions are set on load, because the columns exist only after data has been loaded.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化.
        /// </summary>
        public override void Init()
        {
            //单据(父窗口tabText)
            this.TabText = this.Text;
            // TabText is copied from Text before the base initialisation runs.
            base.Init();

            //对象ID值(内码)
            this.InObjectIDName = "InAssetServiceID";
            //对象ID值(编码)
            this.ObjectIDName = "AssetServiceID";
            //主对象名称
            this.MainObjectName = "FA_AssetService";
            //树型视图或表名称
            this.TableOrViewName = "";
            //对象类型(树上显示的名称列)
            this.TextColumnName = "";
            //Tag列（树多选时的列）
            this.TagColumName = "";
            //树上父级编码
            this.ParentColumnName = "";
            //根名称
            this.RootCaption = "";
            //树过滤条件
            this.FilterCondition = " ";
            // The tree source, columns and root caption are all empty, so the tree panel is
            // collapsed and only the list shows.
            this.xfSplitContainer1.Panel1Collapsed = true;
            //功能ID
            this.FunctionID = "FA_AssetServiceList";
            // Data loads at the end of Init, after the object names and function ID it depends on
            // have been set.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {

            base.LoadData();
            // The table is cleared before the control fills it again. Without this, each reload
            // would add its rows to the ones already shown.
            dsList.Tables[0].Clear();
            // The rows come from the control using this.FilterCondition, which Init sets to a
            // single space, and this.InCossCompanyID, and are written into dsList.
            Control.FA_AssetServiceControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);
            // The grid source is set only after the table has been filled.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The editor must be assigned before base.New, which opens it.
            this.MainEdit = View.FA_AssetServiceView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // The id value is passed through unchanged to the base handling.
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {

            // The editor must be assigned before base.Open, which opens it.
            this.MainEdit = View.FA_AssetServiceView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            // The id value is passed through unchanged; the editor instance is the same one New
            // uses.
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">要删除的单据ID</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the listed bills.
            base.DeleteBill(deleteBills);
            // The same list of bill IDs is passed to both the base handling and the control.
            Control.FA_AssetServiceControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The conditions from the search panel go in front of the caller's filter, and the
            // data is then reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            // Reloading here replaces the grid contents with the rows matching the new condition.
            LoadData();
        }

        /// <summary>
        /// 设置列标题.
        /// </summary>
        private void SetColumnCaption()
        {
            // Captions are set only once the load has created columns. Every name below must exist
            // in the loaded table, because the grid's column indexer returns null for an unknown
            // name and the next property access throws.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Each internal key column is hidden, while its readable code or name column gets
                // a Chinese caption, so users see names rather than internal IDs.
                this.xfDataGridView.Columns["InAssetServiceID"].Visible = false;
                this.xfDataGridView.Columns["AssetServiceID"].HeaderText = "维修单号";
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["CarryServiceDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["ServiceReason"].HeaderText = "送修理由";
                this.xfDataGridView.Columns["InMoneySourceID"].Visible = false;
                this.xfDataGridView.Columns["MoneySourceName"].HeaderText = "资金来源";
                this.xfDataGridView.Columns["ServiceCost"].HeaderText = "维修费用";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;

                // These name columns carry the repair company, department and user captions; their
                // internal ID columns were hidden just above.
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "维修公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "维修部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "维修人员";
                this.xfDataGridView.Columns["ServiceDate"].HeaderText = "维修日期";
                this.xfDataGridView.Columns["InServiceTypeID"].Visible = false;
                this.xfDataGridView.Columns["ServiceTypeName"].HeaderText = "维修类别";
                this.xfDataGridView.Columns["ServiceState"].HeaderText = "完成状态";
                this.xfDataGridView.Columns["FinishDate"].HeaderText = "完成日期";
                this.xfDataGridView.Columns["LastFinishDate"].HeaderText = "维修保修截止日期";
                this.xfDataGridView.Columns["ServiceSituation"].HeaderText = "维修情况";


                // The check-in IDs are hidden in the same way, and their name columns below carry
                // the acceptance captions.
                this.xfDataGridView.Columns["CheckInComID"].Visible = false;
                this.xfDataGridView.Columns["CheckInDeptID"].Visible = false;
                this.xfDataGridView.Columns["CheckInUserID"].Visible = false;
                this.xfDataGridView.Columns["CheckCompanyName"].HeaderText = "验收单位";
                this.xfDataGridView.Columns["CheckDeptName"].HeaderText = "验收部门";
                this.xfDataGridView.Columns["CheckUserName"].HeaderText = "验收人员";
                this.xfDataGridView.Columns["CheckResult"].HeaderText = "验收结果";



                // The bill maker's internal ID is hidden and only DoBillUserName is shown.
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // The deletion flag is hidden from the list.
                this.xfDataGridView.Columns["Dr"].Visible = false;


                // The cost column uses numeric format "N" with the system's money decimal count.
                // For example, a value of 2 gives "N2", so 1234.5 shows as 1,234.50.
                this.xfDataGridView.Columns["ServiceCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // This runs after the captions and visibility are set, so the shared grid style is
                // applied to the finished column set.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// Calls the base initialisation first, so any base state is in place before the list is
        /// reloaded.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // The list is reloaded each time the form is re-initialised.
            LoadData();
        }

        //获取过滤条件
        private string GetFilter()
        {
            // Worked example: approval index 1 with SelectedValue 1 and bill-number text A'1 give
            // " FA_AssetService.RatifyState = 1  and  AssetServiceID like '%A''1%'  and ", and
            // FilterData then appends the caller's filter after the last " and ".
            string filter = "";
            // The filter is built as a chain of conditions, each followed by " and ". Whenever
            // anything was added, the result ends in " and ", so the text FilterData appends after
            // it becomes the last condition. An empty result adds nothing. Index 0 of the approval
            // combo means no approval filter.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {

                // SelectedValue is converted with QConvert.ToInt32 and written unquoted, so the
                // approval state is compared as a number.
                filter += string.Format(" FA_AssetService.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                // Once a condition has been added the length is always above 1, so this test
                // always passes here. The same holds for every later block.
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Both a null and an empty text skip this condition, so a blank box never narrows the
            // search.
            if (this.xfTxtBoxAssetServiceID.Text != null && !this.xfTxtBoxAssetServiceID.Text.ToString().Equals(""))
            {

                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The match is a substring match on either side.
                filter += string.Format(" AssetServiceID like '%{0}%' ", this.xfTxtBoxAssetServiceID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            // The barcode condition works like the bill-number one: a substring match with single
            // quotes doubled.
            if (this.xfTxtBoxAssetBarCode.Text != null && !this.xfTxtBoxAssetBarCode.Text.ToString().Equals(""))
            {

                filter += string.Format(" AssetBarCode like '%{0}%' ", this.xfTxtBoxAssetBarCode.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1)
                    filter += " and ";
            }
            // The test is on the displayed text, but the value filtered on is Key. A cleared box
            // therefore drops the filter, whatever Key still holds.
            if (this.xfTxtBtnSenderInComID.Text != null && !this.xfTxtBtnSenderInComID.Text.ToString().Equals(""))
            {

                // The Key is written unquoted, so a picker whose Key is 5 adds "
                // FA_AssetService.SenderInComID =5 ".
                filter += string.Format(" FA_AssetService.SenderInComID ={0} ", this.xfTxtBtnSenderInComID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            // The department tree is tested on its text and filtered on its Key, like the company
            // picker.
            if (this.xfComBoxTreSenderDeptID.Text != null && !this.xfComBoxTreSenderDeptID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.SenderDeptID = {0} ", this.xfComBoxTreSenderDeptID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            // The sending user is filtered on the picker's Key once its text is not empty.
            if (this.xfTxtBtnSenderInUserID.Text != null && !this.xfTxtBtnSenderInUserID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.SenderInUserID = {0} ", this.xfTxtBtnSenderInUserID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            // The date ranges apply only while their checkbox is ticked. Both ends are inclusive
            // through between. Both sides go through dbo.FormatDate, so the column and the picker
            // values are compared in the same form.
            if (this.xfChbIsWithTime2.Checked)
            {

                // Each picker value is formatted as yyyyMMdd with the invariant culture, so 20
                // June 2015 becomes '20150620' whatever the machine's regional settings are; if
                // the start is later than the end, between matches no rows.
                filter += string.Format(" dbo.FormatDate(CarryServiceDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicCarryServiceDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicCarryServiceDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The Key tested here is set by _FA_ServiceTypeCopyDialog_SelectedDataComplete when a
            // repair type is picked in the dialog.
            if (this.xfTxtBtnInServiceTypeID.Text != null && !this.xfTxtBtnInServiceTypeID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.InServiceTypeID ={0} ", this.xfTxtBtnInServiceTypeID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            // Repair-date range, built the same way as the bill-date range from its own pair of
            // pickers.
            if (this.xfChbIsWithTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(ServiceDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicServiceDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicServiceDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Finish-date range, built the same way from the finish-date pickers.
            if (this.xfChbIsWithTime3.Checked)
            {
                filter += string.Format(" dbo.FormatDate(FinishDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicFinishDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicFinishDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The checking company, department and user conditions below mirror the sending ones,
            // each using its picker's Key.
            if (this.xfTxtBtnCheckInComID.Text != null && !this.xfTxtBtnCheckInComID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.CheckInComID = {0} ", this.xfTxtBtnCheckInComID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfcmbboxCheckInDeptID.Text != null && !this.xfcmbboxCheckInDeptID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.CheckInDeptID = {0} ", this.xfcmbboxCheckInDeptID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnCheckInUserID.Text != null && !this.xfTxtBtnCheckInUserID.Text.ToString().Equals(""))
            {

                filter += string.Format(" FA_AssetService.CheckInUserID = {0} ", this.xfTxtBtnCheckInUserID.Key);

                if (filter.Length > 1)
                    filter += " and ";
            }
            // Item 0 of this combo is the blank entry, meaning no completion filter. "未完成" maps to
            // ServiceState 1 and "已完成" to 2. A text matching neither adds no condition but still
            // adds " and ".
            if (!this.xfComBoxServiceState.Text.Equals(""))
            {
                // The text is compared with the combo's fixed items, so any change to those item
                // strings must be made here as well.
                if(this.xfComBoxServiceState.Text.Equals("未完成"))
                {
                filter += string.Format(" FA_AssetService.ServiceState = 1 ");
                }
                else if(this.xfComBoxServiceState.Text.Equals("已完成"))
                {
                filter += string.Format(" FA_AssetService.ServiceState = 2 ");
                }
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The result is either empty or ends in " and "; it is never returned as a complete
            // condition on its own.
            return filter;
        }

        /// <summary>
        /// Wired to the repair-type picker's button in InitializeComponent.
        /// </summary>
        private void xfTxtBtnInServiceTypeID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on every click, so no selection carries over from an earlier
            // pick.
            FA_ServiceTypeCopyDialog _FA_ServiceTypeCopyDialog = new FA_ServiceTypeCopyDialog();
            // Only one repair type may be picked, so the handler below reads only row 0.
            _FA_ServiceTypeCopyDialog.IsCanMultiSelect = false;
            _FA_ServiceTypeCopyDialog.Init();
            // The handler is attached before ShowDialog, so a selection made while the modal
            // dialog is open reaches it.
            _FA_ServiceTypeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_ServiceTypeCopyDialog_SelectedDataComplete);
            _FA_ServiceTypeCopyDialog.ShowDialog();
        }

        private void _FA_ServiceTypeCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the Key is set, taken from the InServiceTypeID column of the first selected
                // row; GetFilter later writes that value into the repair-type condition.
                this.xfTxtBtnInServiceTypeID.Key = QConvert.ToInt32(rowCopy[0]["InServiceTypeID"]);
            }
        }
    }
}
