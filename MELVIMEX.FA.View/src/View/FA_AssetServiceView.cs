/*
 * A WinForms edit form for an asset repair bill. A one-table DataSet (FA_AssetService) is bound
 * through a BindingSource to controls in three group boxes (sending, repair and acceptance), while
 * ucBillDeptUserDate1 carries the bill's company, department, user and date columns. Init hands
 * the form to FA_AssetServiceControl, names the table and key columns for the base form, and loads
 * the service-state list. Toolbar commands pass through ExecuteToolStripCommandBefore, which
 * validates only SAVE; BeforRatify checks fields before approval, and RatifyCancelBill checks the
 * asset before the base undoes approval. Lookup buttons open selection dialogs whose handlers
 * write the chosen ID into a control's bound Key property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.Scanner;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;


namespace MELVIMEX.FA.View.View
{
    /// <summary>//资产维修
    ///	FA_AssetServiceView 的摘要说明。
    /// </summary>
    public class FA_AssetServiceView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
    {

        /// <summary>
        /// Holds the single FA_AssetService table. It is public, and Init hands it to the base form
        /// as ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsFA_AssetService;
        private System.Data.DataTable dtFA_AssetService;
        /// <summary>
        /// Column objects for dtFA_AssetService. Bindings and row lookups such as
        /// drv["RatifyState"] use the ColumnName set in InitializeComponent, which drops the
        /// numeric suffix of the field name. Columns without a DataType default to string.
        /// </summary>
        private System.Data.DataColumn InAssetServiceID0;
        private System.Data.DataColumn AssetServiceID1;
        private System.Data.DataColumn AssetBarCode2;
        private System.Data.DataColumn CarryServiceDate3;
        private System.Data.DataColumn ServiceReason4;
        private System.Data.DataColumn InMoneySourceID5;
        private System.Data.DataColumn ServiceCost6;
        private System.Data.DataColumn InComID7;
        private System.Data.DataColumn InDeptID8;
        private System.Data.DataColumn InUserID9;
        private System.Data.DataColumn ServiceDate10;
        private System.Data.DataColumn InServiceTypeID11;
        private System.Data.DataColumn ServiceState12;
        private System.Data.DataColumn FinishDate13;
        private System.Data.DataColumn LastFinishDate14;
        private System.Data.DataColumn ServiceSituation15;
        private System.Data.DataColumn CheckInComID16;
        private System.Data.DataColumn CheckInDeptID17;
        private System.Data.DataColumn CheckInUserID18;
        private System.Data.DataColumn CheckResult19;
        private System.Data.DataColumn DoBillUser20;
        private System.Data.DataColumn DoBillDate21;
        private System.Data.DataColumn RatifyState22;
        private System.Data.DataColumn Remark23;
        private System.Data.DataColumn Dr24;

        /// <summary>
        /// Every data-bound control binds through this source. Its Current item is the row that the
        /// save check and EndEdit act on.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetService;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetServiceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetBarCode;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicCarryServiceDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceReason;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceReason;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMoneySourceID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceCost;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicServiceDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInServiceTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFinishDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicFinishDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLastFinishDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicLastFinishDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceSituation;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceSituation;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCheckInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckInUserID;
        
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckResult;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckResult;
        
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfcmbboxCheckInDeptID;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxServiceCost;
        /// <summary>
        /// Bound to InComID, InDeptID, InUserID, DoBillUser and DoBillDate. Its InCompanyID is the
        /// repair company that the asset's company must equal on save, and its inner lookup
        /// controls are read directly in BeforRatify.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        /// <summary>
        /// Neither DataType nor MaxLength is set on this column, so it is a string column with no
        /// length limit of its own. Only the bound text box's MaxLength of 100 limits typed input.
        /// </summary>
        private System.Data.DataColumn ServiceCompany;
        private System.Data.DataColumn SenderInComID;
        private System.Data.DataColumn SenderDeptID;
        private System.Data.DataColumn SenderInUserID;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xflblSenderInComID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSenderInComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSenderDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSenderInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceCompany;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceCompany;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxServiceState;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectAssetBarCode;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUseSenderInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCheckInUserID;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox3;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        /// <summary>
        /// Static, so it is shared by every instance of the form. Each constructor overwrites it,
        /// and Instance reads it.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        /// <summary>
        /// Created in Init and registered as ViewControl. Before Init runs it is null.
        /// </summary>
        private MELVIMEX.FA.View.Control.FA_AssetServiceControl _FA_AssetServiceControl;


        /// <summary>
        /// Disposes the designer container first, which owns every component created with
        /// this.components. The base form then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the schema, the binding source and the controls while layout is suspended, then
        /// resumes layout at the end. Each date picker binds both Value and Text to the same
        /// column. ServiceCost, ServiceCompany, ServiceState and the date pickers keep the default
        /// update mode, while most other bindings use OnPropertyChanged and so write to the row as
        /// soon as the property changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_AssetService = new System.Data.DataSet();
            this.dtFA_AssetService = new System.Data.DataTable();
            this.InAssetServiceID0 = new System.Data.DataColumn();
            this.AssetServiceID1 = new System.Data.DataColumn();
            this.AssetBarCode2 = new System.Data.DataColumn();
            this.SenderInComID = new System.Data.DataColumn();
            this.SenderDeptID = new System.Data.DataColumn();
            this.SenderInUserID = new System.Data.DataColumn();
            this.CarryServiceDate3 = new System.Data.DataColumn();
            this.ServiceReason4 = new System.Data.DataColumn();
            this.ServiceCompany = new System.Data.DataColumn();
            this.ServiceState12 = new System.Data.DataColumn();
            this.ServiceDate10 = new System.Data.DataColumn();
            this.ServiceCost6 = new System.Data.DataColumn();
            this.InMoneySourceID5 = new System.Data.DataColumn();
            this.InServiceTypeID11 = new System.Data.DataColumn();
            this.FinishDate13 = new System.Data.DataColumn();
            this.LastFinishDate14 = new System.Data.DataColumn();
            this.ServiceSituation15 = new System.Data.DataColumn();
            this.CheckInComID16 = new System.Data.DataColumn();
            this.CheckInDeptID17 = new System.Data.DataColumn();
            this.CheckInUserID18 = new System.Data.DataColumn();
            this.CheckResult19 = new System.Data.DataColumn();
            this.InComID7 = new System.Data.DataColumn();
            this.InDeptID8 = new System.Data.DataColumn();
            this.InUserID9 = new System.Data.DataColumn();
            this.DoBillUser20 = new System.Data.DataColumn();
            this.DoBillDate21 = new System.Data.DataColumn();
            this.RatifyState22 = new System.Data.DataColumn();
            this.Remark23 = new System.Data.DataColumn();
            this.Dr24 = new System.Data.DataColumn();
            this.bsFA_AssetService = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetServiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicCarryServiceDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblServiceReason = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceReason = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInMoneySourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMoneySourceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblServiceCost = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblServiceDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicServiceDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInServiceTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInServiceTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblServiceState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblFinishDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicFinishDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblLastFinishDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicLastFinishDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblServiceSituation = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceSituation = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCheckInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCheckInComID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCheckInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckResult = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckResult = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfcmbboxCheckInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfDecTxtBoxServiceCost = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLblSenderInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSenderDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSenderInComID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xflblSenderInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreSenderDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxServiceCompany = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblServiceCompany = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxServiceState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnSelectAssetBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnUseSenderInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnCheckInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetService)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox3.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox3);
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox2);
            this.pnlBaseInfo.Controls.Add(this.xfGroupBox1);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransferID);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetServiceID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicCarryServiceDate);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicCarryServiceDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxAssetServiceID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransferID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfGroupBox3, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            // 
            // dsFA_AssetService
            // 
            this.dsFA_AssetService.DataSetName = "dsFA_AssetService";
            this.dsFA_AssetService.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetService});
            // 
            // dtFA_AssetService
            // 
            this.dtFA_AssetService.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetServiceID0,
            this.AssetServiceID1,
            this.AssetBarCode2,
            this.SenderInComID,
            this.SenderDeptID,
            this.SenderInUserID,
            this.CarryServiceDate3,
            this.ServiceReason4,
            this.ServiceCompany,
            this.ServiceState12,
            this.ServiceDate10,
            this.ServiceCost6,
            this.InMoneySourceID5,
            this.InServiceTypeID11,
            this.FinishDate13,
            this.LastFinishDate14,
            this.ServiceSituation15,
            this.CheckInComID16,
            this.CheckInDeptID17,
            this.CheckInUserID18,
            this.CheckResult19,
            this.InComID7,
            this.InDeptID8,
            this.InUserID9,
            this.DoBillUser20,
            this.DoBillDate21,
            this.RatifyState22,
            this.Remark23,
            this.Dr24});
            this.dtFA_AssetService.TableName = "FA_AssetService";
            // 
            // InAssetServiceID0
            // 
            this.InAssetServiceID0.ColumnName = "InAssetServiceID";
            this.InAssetServiceID0.DataType = typeof(int);
            // 
            // AssetServiceID1
            // 
            this.AssetServiceID1.ColumnName = "AssetServiceID";
            this.AssetServiceID1.MaxLength = 30;
            // 
            // AssetBarCode2
            // 
            this.AssetBarCode2.ColumnName = "AssetBarCode";
            this.AssetBarCode2.MaxLength = 100;
            // 
            // SenderInComID
            // 
            this.SenderInComID.ColumnName = "SenderInComID";
            this.SenderInComID.DataType = typeof(int);
            // 
            // SenderDeptID
            // 
            this.SenderDeptID.ColumnName = "SenderDeptID";
            this.SenderDeptID.DataType = typeof(int);
            // 
            // SenderInUserID
            // 
            this.SenderInUserID.ColumnName = "SenderInUserID";
            this.SenderInUserID.DataType = typeof(int);
            // 
            // CarryServiceDate3
            // 
            this.CarryServiceDate3.ColumnName = "CarryServiceDate";
            this.CarryServiceDate3.DataType = typeof(System.DateTime);
            // 
            // ServiceReason4
            // 
            this.ServiceReason4.ColumnName = "ServiceReason";
            this.ServiceReason4.MaxLength = 200;
            // 
            // ServiceCompany
            // 
            this.ServiceCompany.ColumnName = "ServiceCompany";
            // 
            // ServiceState12
            // 
            this.ServiceState12.ColumnName = "ServiceState";
            this.ServiceState12.DataType = typeof(int);
            // 
            // ServiceDate10
            // 
            this.ServiceDate10.ColumnName = "ServiceDate";
            this.ServiceDate10.DataType = typeof(System.DateTime);
            // 
            // ServiceCost6
            // 
            this.ServiceCost6.ColumnName = "ServiceCost";
            this.ServiceCost6.DataType = typeof(decimal);
            // 
            // InMoneySourceID5
            // 
            this.InMoneySourceID5.ColumnName = "InMoneySourceID";
            this.InMoneySourceID5.DataType = typeof(int);
            // 
            // InServiceTypeID11
            // 
            this.InServiceTypeID11.ColumnName = "InServiceTypeID";
            this.InServiceTypeID11.DataType = typeof(int);
            // 
            // FinishDate13
            // 
            this.FinishDate13.ColumnName = "FinishDate";
            this.FinishDate13.DataType = typeof(System.DateTime);
            // 
            // LastFinishDate14
            // 
            this.LastFinishDate14.ColumnName = "LastFinishDate";
            this.LastFinishDate14.DataType = typeof(System.DateTime);
            // 
            // ServiceSituation15
            // 
            this.ServiceSituation15.ColumnName = "ServiceSituation";
            this.ServiceSituation15.MaxLength = 2000;
            // 
            // CheckInComID16
            // 
            this.CheckInComID16.ColumnName = "CheckInComID";
            this.CheckInComID16.DataType = typeof(int);
            // 
            // CheckInDeptID17
            // 
            this.CheckInDeptID17.ColumnName = "CheckInDeptID";
            this.CheckInDeptID17.DataType = typeof(int);
            // 
            // CheckInUserID18
            // 
            this.CheckInUserID18.ColumnName = "CheckInUserID";
            this.CheckInUserID18.DataType = typeof(int);
            // 
            // CheckResult19
            // 
            this.CheckResult19.ColumnName = "CheckResult";
            this.CheckResult19.MaxLength = 1000;
            // 
            // InComID7
            // 
            this.InComID7.ColumnName = "InComID";
            this.InComID7.DataType = typeof(int);
            // 
            // InDeptID8
            // 
            this.InDeptID8.ColumnName = "InDeptID";
            this.InDeptID8.DataType = typeof(int);
            // 
            // InUserID9
            // 
            this.InUserID9.ColumnName = "InUserID";
            this.InUserID9.DataType = typeof(int);
            // 
            // DoBillUser20
            // 
            this.DoBillUser20.ColumnName = "DoBillUser";
            this.DoBillUser20.DataType = typeof(int);
            // 
            // DoBillDate21
            // 
            this.DoBillDate21.ColumnName = "DoBillDate";
            this.DoBillDate21.DataType = typeof(System.DateTime);
            // 
            // RatifyState22
            // 
            this.RatifyState22.ColumnName = "RatifyState";
            this.RatifyState22.DataType = typeof(int);
            // 
            // Remark23
            // 
            this.Remark23.ColumnName = "Remark";
            this.Remark23.MaxLength = 1000;
            // 
            // Dr24
            // 
            this.Dr24.ColumnName = "Dr";
            this.Dr24.DataType = typeof(short);
            // 
            // bsFA_AssetService
            // 
            this.bsFA_AssetService.DataMember = "FA_AssetService";
            this.bsFA_AssetService.DataSource = this.dsFA_AssetService;
            // 
            // xfTxtBoxAssetServiceID
            // 
            this.xfTxtBoxAssetServiceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetServiceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetService, "InAssetServiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetServiceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "AssetServiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetServiceID.Location = new System.Drawing.Point(402, 10);
            this.xfTxtBoxAssetServiceID.MaxLength = 30;
            this.xfTxtBoxAssetServiceID.Name = "xfTxtBoxAssetServiceID";
            this.xfTxtBoxAssetServiceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetServiceID.TabIndex = 0;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(8, 13);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(81, 21);
            this.xfLblAssetBarCode.TabIndex = 4;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "AssetBarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(92, 12);
            this.xfTxtBoxAssetBarCode.MaxLength = 100;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 1;
            // 
            // xfDatTimPicCarryServiceDate
            // 
            this.xfDatTimPicCarryServiceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicCarryServiceDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetService, "CarryServiceDate", true));
            this.xfDatTimPicCarryServiceDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "CarryServiceDate", true));
            this.xfDatTimPicCarryServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicCarryServiceDate.Location = new System.Drawing.Point(619, 10);
            this.xfDatTimPicCarryServiceDate.Name = "xfDatTimPicCarryServiceDate";
            this.xfDatTimPicCarryServiceDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicCarryServiceDate.TabIndex = 2;
            // 
            // xfLblServiceReason
            // 
            this.xfLblServiceReason.Location = new System.Drawing.Point(8, 67);
            this.xfLblServiceReason.Name = "xfLblServiceReason";
            this.xfLblServiceReason.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceReason.TabIndex = 6;
            this.xfLblServiceReason.Text = "送修理由";
            this.xfLblServiceReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxServiceReason
            // 
            this.xfTxtBoxServiceReason.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxServiceReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "ServiceReason", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxServiceReason.Location = new System.Drawing.Point(92, 67);
            this.xfTxtBoxServiceReason.MaxLength = 200;
            this.xfTxtBoxServiceReason.Multiline = true;
            this.xfTxtBoxServiceReason.Name = "xfTxtBoxServiceReason";
            this.xfTxtBoxServiceReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxServiceReason.Size = new System.Drawing.Size(345, 38);
            this.xfTxtBoxServiceReason.TabIndex = 3;
            // 
            // xfLblInMoneySourceID
            // 
            this.xfLblInMoneySourceID.Location = new System.Drawing.Point(393, 70);
            this.xfLblInMoneySourceID.Name = "xfLblInMoneySourceID";
            this.xfLblInMoneySourceID.Size = new System.Drawing.Size(79, 21);
            this.xfLblInMoneySourceID.TabIndex = 7;
            this.xfLblInMoneySourceID.Text = "资金来源";
            this.xfLblInMoneySourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMoneySourceID
            // 
            this.xfTxtBtnInMoneySourceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInMoneySourceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInMoneySourceID.BtnShow = true;
            this.xfTxtBtnInMoneySourceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "InMoneySourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMoneySourceID.FunctionName = "FA_MoneySourceView";
            this.xfTxtBtnInMoneySourceID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMoneySourceID.InObjectIDName = "InMoneySourceID";
            this.xfTxtBtnInMoneySourceID.IsMaxShow = true;
            this.xfTxtBtnInMoneySourceID.Key = 0;
            this.xfTxtBtnInMoneySourceID.Location = new System.Drawing.Point(478, 70);
            this.xfTxtBtnInMoneySourceID.Name = "xfTxtBtnInMoneySourceID";
            this.xfTxtBtnInMoneySourceID.ObjectIDName = "MoneySourceID";
            this.xfTxtBtnInMoneySourceID.objectIDValue = null;
            this.xfTxtBtnInMoneySourceID.ObjectName = "MoneySourceName";
            this.xfTxtBtnInMoneySourceID.objectNameValue = null;
            this.xfTxtBtnInMoneySourceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInMoneySourceID.TabIndex = 4;
            this.xfTxtBtnInMoneySourceID.TableNameOrViewName = "FA_MoneySource";
            this.xfTxtBtnInMoneySourceID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMoneySourceID_ButtonClick);
            // 
            // xfLblServiceCost
            // 
            this.xfLblServiceCost.Location = new System.Drawing.Point(8, 96);
            this.xfLblServiceCost.Name = "xfLblServiceCost";
            this.xfLblServiceCost.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceCost.TabIndex = 8;
            this.xfLblServiceCost.Text = "维修费用";
            this.xfLblServiceCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblServiceDate
            // 
            this.xfLblServiceDate.Location = new System.Drawing.Point(393, 42);
            this.xfLblServiceDate.Name = "xfLblServiceDate";
            this.xfLblServiceDate.Size = new System.Drawing.Size(79, 21);
            this.xfLblServiceDate.TabIndex = 12;
            this.xfLblServiceDate.Text = "维修日期";
            this.xfLblServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicServiceDate
            // 
            this.xfDatTimPicServiceDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetService, "ServiceDate", true));
            this.xfDatTimPicServiceDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "ServiceDate", true));
            this.xfDatTimPicServiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicServiceDate.Location = new System.Drawing.Point(478, 42);
            this.xfDatTimPicServiceDate.Name = "xfDatTimPicServiceDate";
            this.xfDatTimPicServiceDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicServiceDate.TabIndex = 9;
            // 
            // xfLblInServiceTypeID
            // 
            this.xfLblInServiceTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInServiceTypeID.Location = new System.Drawing.Point(393, 13);
            this.xfLblInServiceTypeID.Name = "xfLblInServiceTypeID";
            this.xfLblInServiceTypeID.Size = new System.Drawing.Size(79, 21);
            this.xfLblInServiceTypeID.TabIndex = 13;
            this.xfLblInServiceTypeID.Text = "维修类别";
            this.xfLblInServiceTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInServiceTypeID
            // 
            this.xfTxtBtnInServiceTypeID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInServiceTypeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInServiceTypeID.BtnShow = true;
            this.xfTxtBtnInServiceTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "InServiceTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInServiceTypeID.FunctionName = "FA_ServiceTypeView";
            this.xfTxtBtnInServiceTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInServiceTypeID.InObjectIDName = "InServiceTypeID";
            this.xfTxtBtnInServiceTypeID.IsMaxShow = true;
            this.xfTxtBtnInServiceTypeID.Key = 0;
            this.xfTxtBtnInServiceTypeID.Location = new System.Drawing.Point(478, 13);
            this.xfTxtBtnInServiceTypeID.Name = "xfTxtBtnInServiceTypeID";
            this.xfTxtBtnInServiceTypeID.ObjectIDName = "ServiceTypeID";
            this.xfTxtBtnInServiceTypeID.objectIDValue = null;
            this.xfTxtBtnInServiceTypeID.ObjectName = "ServiceTypeName";
            this.xfTxtBtnInServiceTypeID.objectNameValue = null;
            this.xfTxtBtnInServiceTypeID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInServiceTypeID.TabIndex = 10;
            this.xfTxtBtnInServiceTypeID.TableNameOrViewName = "FA_ServiceType";
            this.xfTxtBtnInServiceTypeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInServiceTypeID_ButtonClick);
            // 
            // xfLblServiceState
            // 
            this.xfLblServiceState.Location = new System.Drawing.Point(8, 40);
            this.xfLblServiceState.Name = "xfLblServiceState";
            this.xfLblServiceState.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceState.TabIndex = 14;
            this.xfLblServiceState.Text = "完成状态";
            this.xfLblServiceState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblFinishDate
            // 
            this.xfLblFinishDate.Location = new System.Drawing.Point(393, 96);
            this.xfLblFinishDate.Name = "xfLblFinishDate";
            this.xfLblFinishDate.Size = new System.Drawing.Size(79, 21);
            this.xfLblFinishDate.TabIndex = 15;
            this.xfLblFinishDate.Text = "完成日期";
            this.xfLblFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishDate
            // 
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetService, "FinishDate", true));
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "FinishDate", true));
            this.xfDatTimPicFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishDate.Location = new System.Drawing.Point(478, 96);
            this.xfDatTimPicFinishDate.Name = "xfDatTimPicFinishDate";
            this.xfDatTimPicFinishDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicFinishDate.TabIndex = 12;
            // 
            // xfLblLastFinishDate
            // 
            this.xfLblLastFinishDate.Location = new System.Drawing.Point(8, 70);
            this.xfLblLastFinishDate.Name = "xfLblLastFinishDate";
            this.xfLblLastFinishDate.Size = new System.Drawing.Size(81, 21);
            this.xfLblLastFinishDate.TabIndex = 16;
            this.xfLblLastFinishDate.Text = "保修截止日期";
            this.xfLblLastFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicLastFinishDate
            // 
            this.xfDatTimPicLastFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetService, "LastFinishDate", true));
            this.xfDatTimPicLastFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "LastFinishDate", true));
            this.xfDatTimPicLastFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicLastFinishDate.Location = new System.Drawing.Point(92, 68);
            this.xfDatTimPicLastFinishDate.Name = "xfDatTimPicLastFinishDate";
            this.xfDatTimPicLastFinishDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicLastFinishDate.TabIndex = 13;
            // 
            // xfLblServiceSituation
            // 
            this.xfLblServiceSituation.Location = new System.Drawing.Point(8, 123);
            this.xfLblServiceSituation.Name = "xfLblServiceSituation";
            this.xfLblServiceSituation.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceSituation.TabIndex = 17;
            this.xfLblServiceSituation.Text = "维修情况";
            this.xfLblServiceSituation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxServiceSituation
            // 
            this.xfTxtBoxServiceSituation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxServiceSituation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "ServiceSituation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxServiceSituation.Location = new System.Drawing.Point(92, 123);
            this.xfTxtBoxServiceSituation.MaxLength = 2000;
            this.xfTxtBoxServiceSituation.Multiline = true;
            this.xfTxtBoxServiceSituation.Name = "xfTxtBoxServiceSituation";
            this.xfTxtBoxServiceSituation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxServiceSituation.Size = new System.Drawing.Size(345, 44);
            this.xfTxtBoxServiceSituation.TabIndex = 14;
            // 
            // xfLblCheckInComID
            // 
            this.xfLblCheckInComID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCheckInComID.Location = new System.Drawing.Point(12, 11);
            this.xfLblCheckInComID.Name = "xfLblCheckInComID";
            this.xfLblCheckInComID.Size = new System.Drawing.Size(81, 21);
            this.xfLblCheckInComID.TabIndex = 18;
            this.xfLblCheckInComID.Text = "验收公司";
            this.xfLblCheckInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCheckInComID
            // 
            this.xfTxtBtnCheckInComID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnCheckInComID.BtnShow = true;
            this.xfTxtBtnCheckInComID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "CheckInComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCheckInComID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnCheckInComID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnCheckInComID.IsMaxShow = true;
            this.xfTxtBtnCheckInComID.Key = 0;
            this.xfTxtBtnCheckInComID.Location = new System.Drawing.Point(95, 11);
            this.xfTxtBtnCheckInComID.Name = "xfTxtBtnCheckInComID";
            this.xfTxtBtnCheckInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnCheckInComID.objectIDValue = null;
            this.xfTxtBtnCheckInComID.ObjectName = "CompanyName";
            this.xfTxtBtnCheckInComID.objectNameValue = null;
            this.xfTxtBtnCheckInComID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnCheckInComID.TabIndex = 15;
            this.xfTxtBtnCheckInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnCheckInComID.ButtonClick += new System.EventHandler(this.xfTxtBtnCheckInComID_ButtonClick);
            // 
            // xfLblCheckInDeptID
            // 
            this.xfLblCheckInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCheckInDeptID.Location = new System.Drawing.Point(400, 11);
            this.xfLblCheckInDeptID.Name = "xfLblCheckInDeptID";
            this.xfLblCheckInDeptID.Size = new System.Drawing.Size(74, 21);
            this.xfLblCheckInDeptID.TabIndex = 19;
            this.xfLblCheckInDeptID.Text = "验收部门";
            this.xfLblCheckInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckInUserID
            // 
            this.xfLblCheckInUserID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCheckInUserID.Location = new System.Drawing.Point(12, 39);
            this.xfLblCheckInUserID.Name = "xfLblCheckInUserID";
            this.xfLblCheckInUserID.Size = new System.Drawing.Size(81, 21);
            this.xfLblCheckInUserID.TabIndex = 20;
            this.xfLblCheckInUserID.Text = "验收人员";
            this.xfLblCheckInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckResult
            // 
            this.xfLblCheckResult.Location = new System.Drawing.Point(12, 65);
            this.xfLblCheckResult.Name = "xfLblCheckResult";
            this.xfLblCheckResult.Size = new System.Drawing.Size(81, 21);
            this.xfLblCheckResult.TabIndex = 21;
            this.xfLblCheckResult.Text = "验收结果";
            this.xfLblCheckResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckResult
            // 
            this.xfTxtBoxCheckResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxCheckResult.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "CheckResult", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCheckResult.Location = new System.Drawing.Point(95, 65);
            this.xfTxtBoxCheckResult.MaxLength = 1000;
            this.xfTxtBoxCheckResult.Multiline = true;
            this.xfTxtBoxCheckResult.Name = "xfTxtBoxCheckResult";
            this.xfTxtBoxCheckResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxCheckResult.Size = new System.Drawing.Size(347, 49);
            this.xfTxtBoxCheckResult.TabIndex = 18;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(12, 1);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(81, 21);
            this.xfLblRemark.TabIndex = 25;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(95, 1);
            this.xfTxtBoxRemark.MaxLength = 1000;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(347, 44);
            this.xfTxtBoxRemark.TabIndex = 22;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(24, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 27;
            this.xfLblTitle.Text = "资产维修单";
            // 
            // xfcmbboxCheckInDeptID
            // 
            this.xfcmbboxCheckInDeptID.AcceptsReturn = false;
            this.xfcmbboxCheckInDeptID.AllowUserAdd = true;
            this.xfcmbboxCheckInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfcmbboxCheckInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "CheckInDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfcmbboxCheckInDeptID.Filter = "";
            this.xfcmbboxCheckInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfcmbboxCheckInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfcmbboxCheckInDeptID.Imagelist = null;
            this.xfcmbboxCheckInDeptID.InObjectIDName = "InDeptID";
            this.xfcmbboxCheckInDeptID.Key = 0;
            this.xfcmbboxCheckInDeptID.Location = new System.Drawing.Point(480, 10);
            this.xfcmbboxCheckInDeptID.Name = "xfcmbboxCheckInDeptID";
            this.xfcmbboxCheckInDeptID.ObjectIDName = "DeptID";
            this.xfcmbboxCheckInDeptID.ObjectName = "DeptName";
            this.xfcmbboxCheckInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfcmbboxCheckInDeptID.RootCaption = "部门";
            this.xfcmbboxCheckInDeptID.Size = new System.Drawing.Size(154, 22);
            this.xfcmbboxCheckInDeptID.TabIndex = 90;
            this.xfcmbboxCheckInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfcmbboxCheckInDeptID.WidthAdd = 0;
            // 
            // xfDecTxtBoxServiceCost
            // 
            this.xfDecTxtBoxServiceCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "ServiceCost", true));
            this.xfDecTxtBoxServiceCost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxServiceCost.IsInput = true;
            this.xfDecTxtBoxServiceCost.Location = new System.Drawing.Point(92, 95);
            this.xfDecTxtBoxServiceCost.Name = "xfDecTxtBoxServiceCost";
            this.xfDecTxtBoxServiceCost.Size = new System.Drawing.Size(155, 21);
            this.xfDecTxtBoxServiceCost.TabIndex = 91;
            this.xfDecTxtBoxServiceCost.Text = "0.00";
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "维修公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetService, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetService, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetService, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetService, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetService, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "维修部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 24, 11, 59, 15, 475);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 92;
            this.ucBillDeptUserDate1.UserText = "维修人";
            // 
            // xfLblSenderInUserID
            // 
            this.xfLblSenderInUserID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSenderInUserID.Location = new System.Drawing.Point(396, 39);
            this.xfLblSenderInUserID.Name = "xfLblSenderInUserID";
            this.xfLblSenderInUserID.Size = new System.Drawing.Size(74, 21);
            this.xfLblSenderInUserID.TabIndex = 20;
            this.xfLblSenderInUserID.Text = "送修人员";
            this.xfLblSenderInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSenderDeptID
            // 
            this.xfLblSenderDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSenderDeptID.Location = new System.Drawing.Point(8, 42);
            this.xfLblSenderDeptID.Name = "xfLblSenderDeptID";
            this.xfLblSenderDeptID.Size = new System.Drawing.Size(81, 21);
            this.xfLblSenderDeptID.TabIndex = 19;
            this.xfLblSenderDeptID.Text = "送修部门";
            this.xfLblSenderDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSenderInComID
            // 
            this.xfTxtBtnSenderInComID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnSenderInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSenderInComID.BtnShow = true;
            this.xfTxtBtnSenderInComID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "SenderInComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSenderInComID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnSenderInComID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSenderInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnSenderInComID.IsMaxShow = true;
            this.xfTxtBtnSenderInComID.Key = 0;
            this.xfTxtBtnSenderInComID.Location = new System.Drawing.Point(478, 12);
            this.xfTxtBtnSenderInComID.Name = "xfTxtBtnSenderInComID";
            this.xfTxtBtnSenderInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnSenderInComID.objectIDValue = null;
            this.xfTxtBtnSenderInComID.ObjectName = "CompanyName";
            this.xfTxtBtnSenderInComID.objectNameValue = null;
            this.xfTxtBtnSenderInComID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnSenderInComID.TabIndex = 15;
            this.xfTxtBtnSenderInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnSenderInComID.ButtonClick += new System.EventHandler(this.xfTxtBtnSenderInComID_ButtonClick);
            // 
            // xflblSenderInComID
            // 
            this.xflblSenderInComID.ForeColor = System.Drawing.Color.Blue;
            this.xflblSenderInComID.Location = new System.Drawing.Point(391, 12);
            this.xflblSenderInComID.Name = "xflblSenderInComID";
            this.xflblSenderInComID.Size = new System.Drawing.Size(79, 21);
            this.xflblSenderInComID.TabIndex = 18;
            this.xflblSenderInComID.Text = "送修公司";
            this.xflblSenderInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreSenderDeptID
            // 
            this.xfComBoxTreSenderDeptID.AcceptsReturn = false;
            this.xfComBoxTreSenderDeptID.AllowUserAdd = true;
            this.xfComBoxTreSenderDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreSenderDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "SenderDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreSenderDeptID.Filter = "";
            this.xfComBoxTreSenderDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreSenderDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreSenderDeptID.Imagelist = null;
            this.xfComBoxTreSenderDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreSenderDeptID.Key = 0;
            this.xfComBoxTreSenderDeptID.Location = new System.Drawing.Point(92, 39);
            this.xfComBoxTreSenderDeptID.Name = "xfComBoxTreSenderDeptID";
            this.xfComBoxTreSenderDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreSenderDeptID.ObjectName = "DeptName";
            this.xfComBoxTreSenderDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreSenderDeptID.RootCaption = "部门";
            this.xfComBoxTreSenderDeptID.Size = new System.Drawing.Size(154, 22);
            this.xfComBoxTreSenderDeptID.TabIndex = 90;
            this.xfComBoxTreSenderDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreSenderDeptID.WidthAdd = 0;
            // 
            // xfTxtBoxServiceCompany
            // 
            this.xfTxtBoxServiceCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetService, "ServiceCompany", true));
            this.xfTxtBoxServiceCompany.Location = new System.Drawing.Point(92, 13);
            this.xfTxtBoxServiceCompany.MaxLength = 100;
            this.xfTxtBoxServiceCompany.Name = "xfTxtBoxServiceCompany";
            this.xfTxtBoxServiceCompany.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxServiceCompany.TabIndex = 1;
            // 
            // xfLblServiceCompany
            // 
            this.xfLblServiceCompany.ForeColor = System.Drawing.Color.Black;
            this.xfLblServiceCompany.Location = new System.Drawing.Point(8, 13);
            this.xfLblServiceCompany.Name = "xfLblServiceCompany";
            this.xfLblServiceCompany.Size = new System.Drawing.Size(81, 21);
            this.xfLblServiceCompany.TabIndex = 4;
            this.xfLblServiceCompany.Text = "外发维修公司";
            this.xfLblServiceCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(343, 10);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferID.TabIndex = 93;
            this.xfLblTransferID.Text = "维修单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(559, 10);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(56, 21);
            this.xfLable1.TabIndex = 94;
            this.xfLable1.Text = "开单日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxServiceState
            // 
            this.xfComBoxServiceState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFA_AssetService, "ServiceState", true));
            this.xfComBoxServiceState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxServiceState.FormattingEnabled = true;
            this.xfComBoxServiceState.Location = new System.Drawing.Point(92, 41);
            this.xfComBoxServiceState.Name = "xfComBoxServiceState";
            this.xfComBoxServiceState.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxServiceState.TabIndex = 95;
            // 
            // xfBtnSelectAssetBarCode
            // 
            this.xfBtnSelectAssetBarCode.Location = new System.Drawing.Point(247, 11);
            this.xfBtnSelectAssetBarCode.Name = "xfBtnSelectAssetBarCode";
            this.xfBtnSelectAssetBarCode.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSelectAssetBarCode.TabIndex = 96;
            this.xfBtnSelectAssetBarCode.Text = "选择...";
            this.xfBtnSelectAssetBarCode.UseVisualStyleBackColor = true;
            this.xfBtnSelectAssetBarCode.Click += new System.EventHandler(this.xfBtnSelectAssetBarCode_Click);
            // 
            // xfTxtBtnUseSenderInUserID
            // 
            this.xfTxtBtnUseSenderInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUseSenderInUserID.BtnShow = true;
            this.xfTxtBtnUseSenderInUserID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "SenderInUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnUseSenderInUserID.FilterSql = "";
            this.xfTxtBtnUseSenderInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnUseSenderInUserID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUseSenderInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnUseSenderInUserID.IsMaxShow = true;
            this.xfTxtBtnUseSenderInUserID.Key = 0;
            this.xfTxtBtnUseSenderInUserID.Location = new System.Drawing.Point(478, 39);
            this.xfTxtBtnUseSenderInUserID.Name = "xfTxtBtnUseSenderInUserID";
            this.xfTxtBtnUseSenderInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnUseSenderInUserID.objectIDValue = null;
            this.xfTxtBtnUseSenderInUserID.ObjectName = "UserName";
            this.xfTxtBtnUseSenderInUserID.objectNameValue = null;
            this.xfTxtBtnUseSenderInUserID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBtnUseSenderInUserID.TabIndex = 97;
            this.xfTxtBtnUseSenderInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUseSenderInUserID.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnUseSenderInUserID_ButtonClickBefore);
            this.xfTxtBtnUseSenderInUserID.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnUseSenderInUserID_SelectComplete);
            // 
            // xfTxtBtnCheckInUserID
            // 
            this.xfTxtBtnCheckInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckInUserID.BtnShow = true;
            this.xfTxtBtnCheckInUserID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetService, "CheckInUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCheckInUserID.FilterSql = "";
            this.xfTxtBtnCheckInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckInUserID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCheckInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckInUserID.IsMaxShow = true;
            this.xfTxtBtnCheckInUserID.Key = 0;
            this.xfTxtBtnCheckInUserID.Location = new System.Drawing.Point(95, 38);
            this.xfTxtBtnCheckInUserID.Name = "xfTxtBtnCheckInUserID";
            this.xfTxtBtnCheckInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnCheckInUserID.objectIDValue = null;
            this.xfTxtBtnCheckInUserID.ObjectName = "UserName";
            this.xfTxtBtnCheckInUserID.objectNameValue = null;
            this.xfTxtBtnCheckInUserID.Size = new System.Drawing.Size(155, 21);
            this.xfTxtBtnCheckInUserID.TabIndex = 98;
            this.xfTxtBtnCheckInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCheckInUserID.ButtonClickBefore += new System.EventHandler(this.xfTxtBtnCheckInUserID_ButtonClickBefore);
            this.xfTxtBtnCheckInUserID.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnCheckInUserID_SelectComplete);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfGroupBox1.Controls.Add(this.xfLblSenderInUserID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnUseSenderInUserID);
            this.xfGroupBox1.Controls.Add(this.xfLblSenderDeptID);
            this.xfGroupBox1.Controls.Add(this.xfBtnSelectAssetBarCode);
            this.xfGroupBox1.Controls.Add(this.xfTxtBtnSenderInComID);
            this.xfGroupBox1.Controls.Add(this.xflblSenderInComID);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxServiceReason);
            this.xfGroupBox1.Controls.Add(this.xfLblServiceReason);
            this.xfGroupBox1.Controls.Add(this.xfLblAssetBarCode);
            this.xfGroupBox1.Controls.Add(this.xfComBoxTreSenderDeptID);
            this.xfGroupBox1.Location = new System.Drawing.Point(76, 45);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(641, 116);
            this.xfGroupBox1.TabIndex = 99;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "送修";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxServiceCompany);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxServiceSituation);
            this.xfGroupBox2.Controls.Add(this.xfLblServiceSituation);
            this.xfGroupBox2.Controls.Add(this.xfComBoxServiceState);
            this.xfGroupBox2.Controls.Add(this.xfDatTimPicLastFinishDate);
            this.xfGroupBox2.Controls.Add(this.xfLblLastFinishDate);
            this.xfGroupBox2.Controls.Add(this.xfDatTimPicFinishDate);
            this.xfGroupBox2.Controls.Add(this.xfLblFinishDate);
            this.xfGroupBox2.Controls.Add(this.xfDecTxtBoxServiceCost);
            this.xfGroupBox2.Controls.Add(this.xfLblServiceState);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnInServiceTypeID);
            this.xfGroupBox2.Controls.Add(this.xfLblInServiceTypeID);
            this.xfGroupBox2.Controls.Add(this.xfDatTimPicServiceDate);
            this.xfGroupBox2.Controls.Add(this.xfLblServiceDate);
            this.xfGroupBox2.Controls.Add(this.xfLblServiceCompany);
            this.xfGroupBox2.Controls.Add(this.xfLblServiceCost);
            this.xfGroupBox2.Controls.Add(this.xfTxtBtnInMoneySourceID);
            this.xfGroupBox2.Controls.Add(this.xfLblInMoneySourceID);
            this.xfGroupBox2.Location = new System.Drawing.Point(76, 164);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(641, 175);
            this.xfGroupBox2.TabIndex = 100;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "维修";
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfGroupBox3.Controls.Add(this.xfTxtBoxCheckResult);
            this.xfGroupBox3.Controls.Add(this.xfLblCheckResult);
            this.xfGroupBox3.Controls.Add(this.xfLblCheckInUserID);
            this.xfGroupBox3.Controls.Add(this.xfTxtBtnCheckInUserID);
            this.xfGroupBox3.Controls.Add(this.xfLblCheckInDeptID);
            this.xfGroupBox3.Controls.Add(this.xfTxtBtnCheckInComID);
            this.xfGroupBox3.Controls.Add(this.xfLblCheckInComID);
            this.xfGroupBox3.Controls.Add(this.xfcmbboxCheckInDeptID);
            this.xfGroupBox3.Location = new System.Drawing.Point(71, 345);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(646, 113);
            this.xfGroupBox3.TabIndex = 101;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "验收";
            // 
            // xfPanel1
            // 
            this.xfPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Location = new System.Drawing.Point(71, 465);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(650, 48);
            this.xfPanel1.TabIndex = 102;
            // 
            // FA_AssetServiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetServiceView";
            this.TabText = "资产维修";
            this.Text = "资产维修编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetService)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox3.ResumeLayout(false);
            this.xfGroupBox3.PerformLayout();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FA_AssetServiceView()
        {
            // Must run before the static assignment and before any other member touches the
            // controls or the DataSet.
            InitializeComponent();
            // Each new form replaces the shared static instance, so Instance returns the most
            // recently constructed form.
            _BaseForm = this;
        }

        /// <summary>
        /// Lazy shared accessor typed as BaseForm. It returns whichever form was built or assigned
        /// last, unless that form has been disposed.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A disposed form is replaced with a fresh one rather than returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor also assigns _BaseForm, so this line stores the same object
                    // a second time.
                    _BaseForm = new FA_AssetServiceView();
                }
                return _BaseForm;

            }

            // Accepts any BaseForm, not only this type. Storing null makes the next get build a
            // new form.
            set
            {
                _BaseForm = value;
            }
        }

        public override void Init()
        {
            // The tab caption is copied from the window text before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            // The controller gets this form and becomes the ViewControl. The names below tie the
            // form to table FA_AssetService and its key columns.
            _FA_AssetServiceControl = new FA_AssetServiceControl(this);
            this.ViewControl = _FA_AssetServiceControl;
            this.MainObjectName = "FA_AssetService";
            this.ObjectIDName = "AssetServiceID";
            this.InObjectIDName = "InAssetServiceID";
            // The base form works on this DataSet. The name set in MainObjectName matches
            // dtFA_AssetService.TableName, and the two ID names match the key columns in that
            // table.
            this.ObjectDataSet = dsFA_AssetService;
            // Copy is hidden for this bill type.
            this.tsBtn_Copy.Visible = false;

            // A new manager is created on each Init call. Its table feeds the state combo box
            // only.
            BaseInfo.Logic.Base_RelTypeManager _Base_RelTypeManager = new BaseInfo.Logic.Base_RelTypeManager();
            // The service-state list comes from the relation types for FA_ServiceState. RelTypeID
            // is the value stored in the int ServiceState column through SelectedValue.
            System.Data.DataTable _ServiceStateTable = _Base_RelTypeManager.GetBase_RelType(SolveZa.EnumBase_RelType.FA_ServiceState);
            // DataSource is assigned before DisplayMember and ValueMember. The SelectedValue
            // binding made in InitializeComponent then resolves ServiceState through this list.
            this.xfComBoxServiceState.DataSource = _ServiceStateTable;
            this.xfComBoxServiceState.DisplayMember = "RelTypeName";
            this.xfComBoxServiceState.ValueMember = "RelTypeID";
        }

        /// <summary>
        /// Only forwards to the base form and adds nothing.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // base.EndEdit alone does not commit the current DataRowView, so it is committed here,
            // when a current row exists.
            if (this.bsFA_AssetService.Current != null)
            {
                (this.bsFA_AssetService.Current as DataRowView).EndEdit();
            }

        }

        /// <summary>
        /// Gatekeeper for toolbar commands. Returning false stops the command. Checks run in the
        /// order shown and stop at the first failure, so the user sees one message at a time.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts as true, so any command that skips the SAVE block is allowed.
            bool isCommand = true;
            // Current is cast with as, so a current item that is not a DataRowView counts the same
            // as no row and is refused.
            DataRowView drv = bsFA_AssetService.Current as DataRowView;
            // Without a current row, every toolbar command is refused, not just SAVE, and no
            // message is shown.
            if (drv == null) return false;
            #region//保存
            // Validation runs only for SAVE, and only when RatifyState is not 3. Every other
            // command, and a save of a row in state 3, passes straight through with true.
            if (commandName.Equals("SAVE") && MELVIMEX.SolveZa.QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                // The text is trimmed first, so an ID made only of spaces counts as empty.
                if (xfTxtBoxAssetServiceID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("单号不能为空!");
                    isCommand = false;
                    return isCommand;
                }

                // The barcode is checked here, before the sender fields, so an empty barcode is
                // the first message a user sees after an empty ID.
                if (xfTxtBoxAssetBarCode.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("资产条码不能为空!");
                    isCommand = false;
                    return isCommand;
                }

                // A Key of 0 means nothing was chosen, because the lookup controls start at Key =
                // 0.
                if (xfTxtBtnSenderInComID.Key == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("送修公司不能为空!");
                    isCommand = false;
                    return isCommand;
                }

                // The department tree control also uses Key = 0 for no selection.
                if (xfComBoxTreSenderDeptID.Key == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("送修部门不能为空!");
                    isCommand = false;
                    return isCommand;
                }

                if (xfTxtBtnUseSenderInUserID.Key == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("送修人员不能为空!");
                    isCommand = false;
                    return isCommand;
                }

                // The asset check comes after the required-field checks, so the lookup never runs
                // with an empty barcode.
                FA.Logic.FA_AssetInfoManager _FA_AssetInfoManager = new MELVIMEX.FA.Logic.FA_AssetInfoManager();
                // This filter leaves out assets with Dr = 1, QuitState = 1 or UseReturnState = 2.
                // It is the same condition the barcode picker uses, so a typed barcode is held to
                // the same rules as a picked one. Only the first matching row is examined below.
                DataTable _dt = _FA_AssetInfoManager.GetFA_AssetInfoByAssetBarCode(xfTxtBoxAssetBarCode.Text, " and isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 and isnull(FA_AssetInfo.UseReturnState,0)<>2 ");
                // A null table and an empty table both refuse the save with the same message.
                if (_dt == null || _dt.Rows.Count == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("资产条码" + this.xfTxtBoxAssetBarCode.Text + "所对应的资产信息不存在，不能保存！");
                    isCommand = false;
                    return isCommand;
                }

                // The asset's InCompanyID must equal the repair company bound to
                // ucBillDeptUserDate1 (InComID), not the sender company. If the repair company is
                // still 0, no asset with a real company can pass.
                if (!MELVIMEX.SolveZa.QConvert.ToInt32(_dt.Rows[0]["InCompanyID"]).Equals(ucBillDeptUserDate1.InCompanyID))//资产须属于维修公司
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("资产条码" + this.xfTxtBoxAssetBarCode.Text + "不存在于维修公司！");
                    isCommand = false;
                    return isCommand;
                }


                // Pushes pending control edits into the row so the save sees them. It runs only
                // after every check has passed, so a refused save leaves the edit open.
                if (this.bsFA_AssetService != null)
                    this.bsFA_AssetService.EndEdit();
            }
            #endregion
            // Reached with true for commands other than SAVE, for rows whose RatifyState is 3, and
            // for saves that passed every check.
            return isCommand;
        }


        //审核前检查必输入项
        public override bool BeforRatify()
        {
            // Approval needs the service type, all three acceptance fields and all three repair
            // fields. Money source, cost and dates are not required here.
            bool isCan = true;
            // Each check reads a control's Key, not the bound row. The first zero shows its
            // message and stops, so later fields are not examined until the earlier one is filled.
            if (xfTxtBtnInServiceTypeID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("维修类别不能为空!");
                isCan = false;
                return isCan;
            }

            // The acceptance company, department and user are checked in that order. They are the
            // same three controls that the acceptance user filter reads.
            if (xfTxtBtnCheckInComID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("验收公司不能为空!");
                isCan = false;
                return isCan;
            }

            if (xfcmbboxCheckInDeptID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("验收部门不能为空!");
                isCan = false;
                return isCan;
            }

            if (xfTxtBtnCheckInUserID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("验收人员不能为空!");
                isCan = false;
                return isCan;
            }


            // These read the lookup controls inside ucBillDeptUserDate1 directly, not the bound
            // row. An edit that has not reached the row still counts.
            if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("维修公司不能为空!");
                isCan = false;
                return isCan;
            }

            if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("维修部门不能为空!");
                isCan = false;
                return isCan;
            }

            if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("维修人不能为空!");
                isCan = false;
                return isCan;
            }
            // True only when all seven keys are non-zero.
            return isCan;
        }

        //撤销审核
        public override void RatifyCancelBill()
        {
            // Cancelling approval goes ahead only if the barcode is present, still exists, is not
            // quit and is not deleted. Any failure returns before base.RatifyCancelBill, leaving
            // the approval in place.
            if (this.xfTxtBoxAssetBarCode.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("资产条码不能为空!");
                return;
            }

            // This lookup has no status filter, unlike the save check. Quit and deleted assets are
            // still found, so the checks below can report them by name.
            DataTable dt_cxsh = MELVIMEX.FA.Logic.FA_AssetInfoManager.GetFA_AssetInfobyAssetBarCode(this.xfTxtBoxAssetBarCode.Text.Trim());
            // A null or empty result both stop the cancel. If several assets share the barcode,
            // only the first row is inspected below.
            if (dt_cxsh == null || dt_cxsh.Rows.Count <= 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("资产条码不存在系统中!");
                return;
            }

            // Any value that converts to true counts as quit. Dr is treated the same way just
            // below.
            if (MELVIMEX.SolveZa.QConvert.ToBoolean(dt_cxsh.Rows[0]["QuitState"]))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("资产条码：" + this.xfTxtBoxAssetBarCode.Text.Trim() + " 已经退出不能撤销审核!");
                return;
            }

            if (MELVIMEX.SolveZa.QConvert.ToBoolean(dt_cxsh.Rows[0]["Dr"]))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("资产条码：" + this.xfTxtBoxAssetBarCode.Text.Trim() + " 已经删除不能撤销审核!");
                return;
            }


            // Reached only when the asset exists and neither QuitState nor Dr converts to true.
            base.RatifyCancelBill();
        }

        /// <summary>
        /// Opens a modal, single-select company dialog. A new dialog and a new handler are created
        /// on every click, and the handler writes into the sender company Key.
        /// </summary>
        private void xfTxtBtnSenderInComID_ButtonClick(object sender, EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_CompanyCopyDialog _Base_CompanyCopyDialog = new BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only null is checked here. Each selection adds a new handler to a new dialog
            // instance, so handlers do not pile up across clicks.
            if (rowCopy == null) return;
            // Only the first selected row is used. The dialog is set to single selection.
            xfTxtBtnSenderInComID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        /// <summary>
        /// Runs just before the user picker opens, so the filter reflects the company and
        /// department selected at that moment. A later change to either one takes effect on the
        /// next click.
        /// </summary>
        private void xfTxtBtnUseSenderInUserID_ButtonClickBefore(object sender, EventArgs e)
        {
            string st = "";

            // Builds a user filter from whichever of company and department are set. For example,
            // company 5 and department 12 give "  Base_User.InCompanyID= 5 AND Base_User.InDeptID=
            // 12" once the trailing AND is cut. If both are 0, the filter is empty.
            if (xfTxtBtnSenderInComID.Key > 0)
                st = st + "  Base_User.InCompanyID= " + xfTxtBtnSenderInComID.Key + " AND";
            if (xfComBoxTreSenderDeptID.Key > 0)
                st = st + " Base_User.InDeptID= " + xfComBoxTreSenderDeptID.Key + " AND";

            // Only the final three characters are removed, so the space before them stays in the
            // filter.
            if (st.EndsWith("AND"))
                st = st.Substring(0, st.Length - 3);

            // Assigned every time, so an empty string replaces any earlier filter when neither key
            // is set.
            xfTxtBtnUseSenderInUserID.FilterSql = st;
        }

        /// <summary>
        /// Both an empty array and null are ignored. This handler sets only the sender company and
        /// department, taken from the first selected user row.
        /// </summary>
        private void xfTxtBtnUseSenderInUserID_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Picking a sender overwrites the sender company and department with that user's own,
            // even if they were chosen first.
            xfTxtBtnSenderInComID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            xfComBoxTreSenderDeptID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

        /// <summary>
        /// Same dialog type as the sender company button, but wired to a different handler, so the
        /// chosen company goes to the acceptance side.
        /// </summary>
        private void xfTxtBtnCheckInComID_ButtonClick(object sender, EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_CompanyCopyDialog _Base_CompanyCopyDialog = new BaseInfo.View.CopyDialog.Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete1);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        void _Base_CompanyCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            // Fills the acceptance company, not the sender company. The two dialog handlers differ
            // only in the target control.
            xfTxtBtnCheckInComID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        /// <summary>
        /// Runs before the acceptance user picker opens. For example, acceptance company 3 with no
        /// department gives "  Base_User.InCompanyID= 3 " after the trailing AND is cut.
        /// </summary>
        private void xfTxtBtnCheckInUserID_ButtonClickBefore(object sender, EventArgs e)
        {
            string st = "";

            // Mirrors the sender filter, but for the acceptance company, department and user.
            if (xfTxtBtnCheckInComID.Key > 0)
                st = st + "  Base_User.InCompanyID= " + xfTxtBtnCheckInComID.Key + " AND";
            if (xfcmbboxCheckInDeptID.Key > 0)
                st = st + " Base_User.InDeptID= " + xfcmbboxCheckInDeptID.Key + " AND";

            if (st.EndsWith("AND"))
                st = st.Substring(0, st.Length - 3);

            // Overwritten on every click, so a filter from an earlier choice never lingers.
            xfTxtBtnCheckInUserID.FilterSql = st;
        }

        /// <summary>
        /// Keeps the acceptance company and department in line with the chosen user's own, even if
        /// different values were picked first.
        /// </summary>
        private void xfTxtBtnCheckInUserID_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Picking an acceptance user likewise overwrites the acceptance company and
            // department.
            xfTxtBtnCheckInComID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            xfcmbboxCheckInDeptID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }



        /// <summary>
        /// Modal, single-select service-type dialog. The chosen row's InServiceTypeID goes into the
        /// bound Key.
        /// </summary>
        private void xfTxtBtnInServiceTypeID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_ServiceTypeCopyDialog _FA_ServiceTypeCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_ServiceTypeCopyDialog();
            _FA_ServiceTypeCopyDialog.IsCanMultiSelect = false;
            _FA_ServiceTypeCopyDialog.Init();
            _FA_ServiceTypeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_ServiceTypeCopyDialog_SelectedDataComplete);
            _FA_ServiceTypeCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Unlike the two company handlers, this one also ignores an empty array.
        /// </summary>
        void _FA_ServiceTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInServiceTypeID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InServiceTypeID"]);
        }

        /// <summary>
        /// Multi-select is not turned off for this dialog, and it opens modeless. Only the first
        /// selected row is used.
        /// </summary>
        private void xfTxtBtnInMoneySourceID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_MoneySourceCopyDialog _FA_MoneySourceCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_MoneySourceCopyDialog();
            _FA_MoneySourceCopyDialog.Init();
            _FA_MoneySourceCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_MoneySourceCopyDialog_SelectedDataComplete);
            // This dialog opens with Show, not ShowDialog. The form stays usable while it is open,
            // and the key is set whenever a selection completes.
            _FA_MoneySourceCopyDialog.Show();
        }

        /// <summary>
        /// Each completed selection overwrites the money-source Key with the first row's
        /// InMoneySourceID.
        /// </summary>
        void _FA_MoneySourceCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInMoneySourceID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InMoneySourceID"]);
        }

        /// <summary>
        /// Opens a modal, single-select asset picker with a fixed status condition.
        /// </summary>
        private void xfBtnSelectAssetBarCode_Click(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog();
            // This condition must stay in step with the one used when saving. Otherwise the picker
            // could offer assets that a save then refuses.
            _FA_AssetInfoCopyDialog.Condition = "  isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 and isnull(FA_AssetInfo.UseReturnState,0)<>2 ";
            _FA_AssetInfoCopyDialog.IsCanMultiSelect = false;
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }

        void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Both null and an empty array leave the barcode unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only the barcode text is filled in. The asset's company is checked against the
            // repair company at save time, not here.
            xfTxtBoxAssetBarCode.Text = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["AssetBarCode"]);
        }
    }
}
