/*
 * Edit form for one process-handling card (工序处理单). A header row and its received, sent, barcode
 * and assembly-scan detail tables share one DataSet, bound through BindingSources to text boxes,
 * lookup buttons and three grids. Init hands the dataset and key names to the base edit form and
 * the grids so base save logic can process detail rows, then sets captions, builds the Execute
 * menu and loads work posts. Lookup dialogs fill header keys, ExecuteToolStripCommandBefore gates
 * saving, and the Execute-menu actions open dialogs that write receive, send or stock rows, after
 * which the card is reopened. The scan tab sends each main/sub barcode pair to SC_FlowCardManager
 * and mirrors the server's reply in the local scan table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.CG.View.CopyDialog;
using MELVIMEX.PMS.Logic;
using System.Collections;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.XS.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// Members such as pnlBaseInfo, tsBtn_Execute, tsBtn_Ratify, OperationType, FunctionID and
    /// OpenCurrentBill are inherited from EditEnterpriseForm and used here without being declared.
    /// </summary>
    public class SC_FlowCardView : EditEnterpriseForm
    {
        #region 变量
        /// <summary>
        /// Holds six tables: the SC_FlowCard header, SC_FlowCardAccept and SC_FlowCardSend details,
        /// their two barcode tables, and SC_FlowCardProcessScan. Init passes it to the base form
        /// and the grids as ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsSC_FlowCard;
        /// <summary>
        /// Header table. A unique constraint on InFlowCardID means two header rows with the same
        /// internal ID cannot both be loaded.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCard;
        /// <summary>
        /// Received-goods detail rows. ParentSysNo links a row to a send row of the previous
        /// operation, and Dr marks soft-deleted rows.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCardAccept;
        /// <summary>
        /// Sent-goods detail rows. FinishQuantity is shown as the received quantity, and Dr is the
        /// soft-delete flag.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCardSend;
        /// <summary>
        /// The trailing numbers in these field names exist only to keep the fields distinct. Tables
        /// and grids use the ColumnName set in InitializeComponent, so SysNo10, SysNo21 and SysNo
        /// are all columns named SysNo in different tables.
        /// </summary>
        private System.Data.DataColumn InFlowCardID0;
        private System.Data.DataColumn FlowCardID;
        private System.Data.DataColumn FlowCardNo2;
        private System.Data.DataColumn InManArrangerID3;
        private System.Data.DataColumn InWorkOperationID4;
        private System.Data.DataColumn InGoodsID5;
        private System.Data.DataColumn IsFinish6;
        private System.Data.DataColumn Remark7;
        private System.Data.DataColumn DoBillUser8;
        private System.Data.DataColumn DoBillDate9;
        private System.Data.DataColumn SysNo10;
        private System.Data.DataColumn InFlowCardID11;
        private System.Data.DataColumn Pre_InFlowCardID2;
        private System.Data.DataColumn Pre_InWorkOperationID13;
        private System.Data.DataColumn Pre_InGoodsID14;
        private System.Data.DataColumn Quantity_Y15;
        private System.Data.DataColumn Quantity_N16;
        private System.Data.DataColumn DealUser17;
        private System.Data.DataColumn DoDate18;
        private System.Data.DataColumn Remark19;
        private System.Data.DataColumn ParentSysNo20;
        private System.Data.DataColumn SysNo21;
        private System.Data.DataColumn InFlowCardID22;
        private System.Data.DataColumn Next_InWorkOperationID23;
        private System.Data.DataColumn Quantity_Y24;
        private System.Data.DataColumn Quantity_N25;
        private System.Data.DataColumn DealUser26;
        private System.Data.DataColumn DoDate27;
        private System.Data.DataColumn Remark28;
        /// <summary>
        /// Header binding source. Every header control binds to it, and the menu actions read its
        /// Current row to find the open card.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSC_FlowCard;
        /// <summary>
        /// Binding sources for the accept and send grids, both pointing at the shared dataset by
        /// table name.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSC_FlowCardAccept;
        private System.Windows.Forms.BindingSource bsSC_FlowCardSend;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage 接收明细;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_WorkFlowCardDtl_Accept;
        private System.Windows.Forms.TabPage 报送明细;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_WorkFlowCardDtl_Send;
        private System.Data.DataColumn WorkOperationName;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn UserName;
        private System.Data.DataColumn WorkOperationName2;
        private System.Data.DataColumn UserName2;
        private System.Data.DataColumn FlowCardID2;
        private System.Data.DataColumn SendType;
        private System.Data.DataColumn AcceptID;
        private System.Data.DataColumn SendID;
        private System.Data.DataColumn InMPSID;
        /// <summary>
        /// Barcodes of received rows, keyed to their accept row by ParentSysNo. The whole table is
        /// handed to the barcode dialog, which receives the parent key.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCardAcceptBarCode;
        private System.Data.DataColumn SysNo11;
        private System.Data.DataColumn ParentSysNo11;
        private System.Data.DataColumn BarCodeValue;
        /// <summary>
        /// Barcodes of sent rows, linked to send rows by ParentSysNo in the same way as the accept
        /// barcodes.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCardSendBarCode;
        private System.Data.DataColumn SysNo1;
        private System.Data.DataColumn ParentSysNo1;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn FinishQuantity;
        /// <summary>
        /// Both columns are named Dr, are bool and default to false. The grids hide them, and the
        /// delete handlers set Dr=1 in the database instead of removing the record.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Label label1;
        private System.Data.DataColumn SysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkFlowCardNo;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSysNo_ProcessingDtl;
        private System.Windows.Forms.TabPage 装配扫描;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        /// <summary>
        /// Read-only grid of barcode scans for this card. Rows are added and removed locally from
        /// the server's reply, not by the user.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_FlowCardProcessScan;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnScanBarCodeOK;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        /// <summary>
        /// The main and sub barcode boxes both accept at most 60 characters.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMainBarCodeValue;
        /// <summary>
        /// Offers "+" and "-". The selected text, not the index, goes to SaveFlowCardProcessScan.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxType;
        /// <summary>
        /// Three verification modes (none, operation output material relation, goods BOM analysis).
        /// Its text is sent to the server as-is.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxVerification;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnScanBarCodeNext;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        /// <summary>
        /// Filled by LoadWorkPost with the posts plus one blank entry whose value is 0.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxWorkPost;
        /// <summary>
        /// Local copy of saved scan records. The grid binds to this table directly through
        /// bsSC_FlowCardProcessScan.
        /// </summary>
        private System.Data.DataTable dtSC_FlowCardProcessScan;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn InFlowCardID;
        private System.Data.DataColumn InWorkPostID;
        private System.Data.DataColumn ScanUserID;
        private System.Data.DataColumn BarCodeValue2;
        private System.Data.DataColumn RelBarCodeValue;
        private System.Data.DataColumn ScanDate;
        private System.Windows.Forms.BindingSource bsSC_FlowCardProcessScan;
        private System.Data.DataColumn UserName3;
        private System.Data.DataColumn WorkPostName;
        private System.Data.DataColumn MainInGoodsID;
        private System.Data.DataColumn SubInGoodsID;
        private System.Data.DataColumn MainGoodsName;
        private System.Data.DataColumn SubGoodsName;
        /// <summary>
        /// Checked by default. When checked, a scan pairs a main barcode with a sub barcode. When
        /// unchecked, a scan records the main barcode alone.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbScan;
        /// <summary>
        /// Bound to the header's ProcessingCount but disabled and read-only. After each scan its
        /// text is overwritten with the count fetched from the server.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDelTxtBoxProcessingCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn ProcessingCount;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InUserID;
        /// <summary>
        /// Bound to the header's DoBillDate, DoBillUser, InComID, InDeptID and InUserID. Its inner
        /// company, department and user lookups are checked on save.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompany;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        /// <summary>
        /// Created in Init and handed to the base form as ViewControl.
        /// </summary>
        private MELVIMEX.PMS.View.Control.SC_FlowCardControl _SC_FlowCardControl;
        /// <summary>
        /// Owns the binding sources and designer components, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造方法
        /// <summary>
        /// Runs the designer setup and then registers this form as the shared instance.
        /// </summary>
        public SC_FlowCardView()
        {
            InitializeComponent();
            _BaseForm = this;

            // Only the send grid gets a delete handler here. Deleting there runs the soft delete
            // and the total adjustment in xfdgSC_WorkFlowCardDtl_Send_DeleteDGVData.
            xfdgSC_WorkFlowCardDtl_Send.DeleteDGVData += new DeleteDGVDataEventHander(xfdgSC_WorkFlowCardDtl_Send_DeleteDGVData);

            // Detail rows cannot be added or edited in the grids. They appear only through the
            // Execute-menu dialogs followed by a reload.
            xfdgSC_WorkFlowCardDtl_Accept.AllowUserToAddRows = false;
            xfdgSC_WorkFlowCardDtl_Send.AllowUserToAddRows = false;
            xfdgSC_WorkFlowCardDtl_Accept.ReadOnly = true;
            xfdgSC_WorkFlowCardDtl_Send.ReadOnly = true;

            // The default check mode is index 1, and the default operation is "+" at index 0.
            this.xfComBoxVerification.SelectedIndex = 1;

            this.xfComBoxType.SelectedIndex = 0;
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// Standard designer dispose: the components container is released only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer-built setup of table schemas, binding sources, layout and bindings. Lookup Key
        /// bindings use OnPropertyChanged, so setting Key from a dialog writes the header row at
        /// once. The card-number text boxes use the default update mode. The ID box also binds Tag
        /// to InFlowCardID, which the rest of the form reads as the card's internal ID.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_FlowCard = new System.Data.DataSet();
            this.dtSC_FlowCard = new System.Data.DataTable();
            this.InFlowCardID0 = new System.Data.DataColumn();
            this.FlowCardID = new System.Data.DataColumn();
            this.FlowCardNo2 = new System.Data.DataColumn();
            this.InManArrangerID3 = new System.Data.DataColumn();
            this.InWorkOperationID4 = new System.Data.DataColumn();
            this.InGoodsID5 = new System.Data.DataColumn();
            this.IsFinish6 = new System.Data.DataColumn();
            this.Remark7 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.InMPSID = new System.Data.DataColumn();
            this.SysNo_ProcessingDtl = new System.Data.DataColumn();
            this.ProcessingCount = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.dtSC_FlowCardAccept = new System.Data.DataTable();
            this.SysNo10 = new System.Data.DataColumn();
            this.AcceptID = new System.Data.DataColumn();
            this.InFlowCardID11 = new System.Data.DataColumn();
            this.DoDate18 = new System.Data.DataColumn();
            this.DealUser17 = new System.Data.DataColumn();
            this.UserName = new System.Data.DataColumn();
            this.Pre_InGoodsID14 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.Pre_InWorkOperationID13 = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.Pre_InFlowCardID2 = new System.Data.DataColumn();
            this.FlowCardID2 = new System.Data.DataColumn();
            this.Quantity_Y15 = new System.Data.DataColumn();
            this.Quantity_N16 = new System.Data.DataColumn();
            this.Remark19 = new System.Data.DataColumn();
            this.ParentSysNo20 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dtSC_FlowCardSend = new System.Data.DataTable();
            this.SysNo21 = new System.Data.DataColumn();
            this.SendID = new System.Data.DataColumn();
            this.InFlowCardID22 = new System.Data.DataColumn();
            this.DoDate27 = new System.Data.DataColumn();
            this.DealUser26 = new System.Data.DataColumn();
            this.UserName2 = new System.Data.DataColumn();
            this.Next_InWorkOperationID23 = new System.Data.DataColumn();
            this.WorkOperationName2 = new System.Data.DataColumn();
            this.Quantity_Y24 = new System.Data.DataColumn();
            this.Quantity_N25 = new System.Data.DataColumn();
            this.Remark28 = new System.Data.DataColumn();
            this.SendType = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtSC_FlowCardAcceptBarCode = new System.Data.DataTable();
            this.SysNo11 = new System.Data.DataColumn();
            this.ParentSysNo11 = new System.Data.DataColumn();
            this.BarCodeValue = new System.Data.DataColumn();
            this.dtSC_FlowCardSendBarCode = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.ParentSysNo1 = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.dtSC_FlowCardProcessScan = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InFlowCardID = new System.Data.DataColumn();
            this.InWorkPostID = new System.Data.DataColumn();
            this.ScanUserID = new System.Data.DataColumn();
            this.BarCodeValue2 = new System.Data.DataColumn();
            this.RelBarCodeValue = new System.Data.DataColumn();
            this.ScanDate = new System.Data.DataColumn();
            this.UserName3 = new System.Data.DataColumn();
            this.WorkPostName = new System.Data.DataColumn();
            this.MainInGoodsID = new System.Data.DataColumn();
            this.SubInGoodsID = new System.Data.DataColumn();
            this.MainGoodsName = new System.Data.DataColumn();
            this.SubGoodsName = new System.Data.DataColumn();
            this.bsSC_FlowCard = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_FlowCardAccept = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_FlowCardSend = new System.Windows.Forms.BindingSource(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.接收明细 = new System.Windows.Forms.TabPage();
            this.xfdgSC_WorkFlowCardDtl_Accept = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.装配扫描 = new System.Windows.Forms.TabPage();
            this.xfdgSC_FlowCardProcessScan = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDelTxtBoxProcessingCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbScan = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxWorkPost = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnScanBarCodeNext = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxVerification = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnScanBarCodeOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMainBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.报送明细 = new System.Windows.Forms.TabPage();
            this.xfdgSC_WorkFlowCardDtl_Send = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.bsSC_FlowCardProcessScan = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfLblCompany = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAcceptBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSendBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardProcessScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardSend)).BeginInit();
            this.xfTabControl1.SuspendLayout();
            this.接收明细.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_WorkFlowCardDtl_Accept)).BeginInit();
            this.装配扫描.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).BeginInit();
            this.xfPanel3.SuspendLayout();
            this.报送明细.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_WorkFlowCardDtl_Send)).BeginInit();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardProcessScan)).BeginInit();
            this.ucBillDeptUserDate1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(12, -3);
            this.xfPicBoxRatifState.Size = new System.Drawing.Size(52, 14);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(239, 1);
            this.xfPicBoxFinishQuantity.Size = new System.Drawing.Size(52, 10);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTabControl1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel2);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTabControl1, 0);
            // 
            // dsSC_FlowCard
            // 
            this.dsSC_FlowCard.DataSetName = "dsSC_FlowCard";
            this.dsSC_FlowCard.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_FlowCard,
            this.dtSC_FlowCardAccept,
            this.dtSC_FlowCardSend,
            this.dtSC_FlowCardAcceptBarCode,
            this.dtSC_FlowCardSendBarCode,
            this.dtSC_FlowCardProcessScan});
            // 
            // dtSC_FlowCard
            // 
            this.dtSC_FlowCard.Columns.AddRange(new System.Data.DataColumn[] {
            this.InFlowCardID0,
            this.FlowCardID,
            this.FlowCardNo2,
            this.InManArrangerID3,
            this.InWorkOperationID4,
            this.InGoodsID5,
            this.IsFinish6,
            this.Remark7,
            this.DoBillUser8,
            this.DoBillDate9,
            this.InMPSID,
            this.SysNo_ProcessingDtl,
            this.ProcessingCount,
            this.InComID,
            this.InDeptID,
            this.InUserID});
            this.dtSC_FlowCard.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "InFlowCardID"}, false)});
            this.dtSC_FlowCard.TableName = "SC_FlowCard";
            // 
            // InFlowCardID0
            // 
            this.InFlowCardID0.ColumnName = "InFlowCardID";
            this.InFlowCardID0.DataType = typeof(int);
            // 
            // FlowCardID
            // 
            this.FlowCardID.ColumnName = "FlowCardID";
            this.FlowCardID.MaxLength = 30;
            // 
            // FlowCardNo2
            // 
            this.FlowCardNo2.ColumnName = "FlowCardNo";
            this.FlowCardNo2.MaxLength = 30;
            // 
            // InManArrangerID3
            // 
            this.InManArrangerID3.ColumnName = "InManArrangerID";
            this.InManArrangerID3.DataType = typeof(int);
            // 
            // InWorkOperationID4
            // 
            this.InWorkOperationID4.ColumnName = "InWorkOperationID";
            this.InWorkOperationID4.DataType = typeof(int);
            // 
            // InGoodsID5
            // 
            this.InGoodsID5.ColumnName = "InGoodsID";
            this.InGoodsID5.DataType = typeof(int);
            // 
            // IsFinish6
            // 
            this.IsFinish6.ColumnName = "IsFinish";
            this.IsFinish6.DataType = typeof(bool);
            // 
            // Remark7
            // 
            this.Remark7.ColumnName = "Remark";
            this.Remark7.MaxLength = 100;
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // InMPSID
            // 
            this.InMPSID.ColumnName = "InMPSID";
            this.InMPSID.DataType = typeof(int);
            // 
            // SysNo_ProcessingDtl
            // 
            this.SysNo_ProcessingDtl.ColumnName = "SysNo_ProcessingDtl";
            this.SysNo_ProcessingDtl.DataType = typeof(int);
            // 
            // ProcessingCount
            // 
            this.ProcessingCount.ColumnName = "ProcessingCount";
            this.ProcessingCount.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // dtSC_FlowCardAccept
            // 
            this.dtSC_FlowCardAccept.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo10,
            this.AcceptID,
            this.InFlowCardID11,
            this.DoDate18,
            this.DealUser17,
            this.UserName,
            this.Pre_InGoodsID14,
            this.GoodsName,
            this.Pre_InWorkOperationID13,
            this.WorkOperationName,
            this.Pre_InFlowCardID2,
            this.FlowCardID2,
            this.Quantity_Y15,
            this.Quantity_N16,
            this.Remark19,
            this.ParentSysNo20,
            this.dataColumn1});
            this.dtSC_FlowCardAccept.TableName = "SC_FlowCardAccept";
            // 
            // SysNo10
            // 
            this.SysNo10.ColumnName = "SysNo";
            this.SysNo10.DataType = typeof(int);
            // 
            // AcceptID
            // 
            this.AcceptID.ColumnName = "AcceptID";
            // 
            // InFlowCardID11
            // 
            this.InFlowCardID11.ColumnName = "InFlowCardID";
            this.InFlowCardID11.DataType = typeof(int);
            // 
            // DoDate18
            // 
            this.DoDate18.ColumnName = "DoDate";
            this.DoDate18.DataType = typeof(System.DateTime);
            // 
            // DealUser17
            // 
            this.DealUser17.ColumnName = "DealUser";
            this.DealUser17.DataType = typeof(int);
            // 
            // UserName
            // 
            this.UserName.ColumnName = "UserName";
            // 
            // Pre_InGoodsID14
            // 
            this.Pre_InGoodsID14.ColumnName = "Pre_InGoodsID";
            this.Pre_InGoodsID14.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // Pre_InWorkOperationID13
            // 
            this.Pre_InWorkOperationID13.ColumnName = "Pre_InWorkOperationID";
            this.Pre_InWorkOperationID13.DataType = typeof(int);
            // 
            // WorkOperationName
            // 
            this.WorkOperationName.ColumnName = "WorkOperationName";
            // 
            // Pre_InFlowCardID2
            // 
            this.Pre_InFlowCardID2.ColumnName = "Pre_InFlowCardID";
            this.Pre_InFlowCardID2.DataType = typeof(int);
            // 
            // FlowCardID2
            // 
            this.FlowCardID2.ColumnName = "FlowCardID";
            // 
            // Quantity_Y15
            // 
            this.Quantity_Y15.ColumnName = "Quantity_Y";
            this.Quantity_Y15.DataType = typeof(decimal);
            // 
            // Quantity_N16
            // 
            this.Quantity_N16.ColumnName = "Quantity_N";
            this.Quantity_N16.DataType = typeof(decimal);
            // 
            // Remark19
            // 
            this.Remark19.ColumnName = "Remark";
            this.Remark19.MaxLength = 100;
            // 
            // ParentSysNo20
            // 
            this.ParentSysNo20.ColumnName = "ParentSysNo";
            this.ParentSysNo20.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // dtSC_FlowCardSend
            // 
            this.dtSC_FlowCardSend.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo21,
            this.SendID,
            this.InFlowCardID22,
            this.DoDate27,
            this.DealUser26,
            this.UserName2,
            this.Next_InWorkOperationID23,
            this.WorkOperationName2,
            this.Quantity_Y24,
            this.Quantity_N25,
            this.Remark28,
            this.SendType,
            this.FinishQuantity,
            this.dataColumn2});
            this.dtSC_FlowCardSend.TableName = "SC_FlowCardSend";
            // 
            // SysNo21
            // 
            this.SysNo21.ColumnName = "SysNo";
            this.SysNo21.DataType = typeof(int);
            // 
            // SendID
            // 
            this.SendID.ColumnName = "SendID";
            // 
            // InFlowCardID22
            // 
            this.InFlowCardID22.ColumnName = "InFlowCardID";
            this.InFlowCardID22.DataType = typeof(int);
            // 
            // DoDate27
            // 
            this.DoDate27.ColumnName = "DoDate";
            this.DoDate27.DataType = typeof(System.DateTime);
            // 
            // DealUser26
            // 
            this.DealUser26.ColumnName = "DealUser";
            this.DealUser26.DataType = typeof(int);
            // 
            // UserName2
            // 
            this.UserName2.ColumnName = "UserName";
            // 
            // Next_InWorkOperationID23
            // 
            this.Next_InWorkOperationID23.ColumnName = "Next_InWorkOperationID";
            this.Next_InWorkOperationID23.DataType = typeof(int);
            // 
            // WorkOperationName2
            // 
            this.WorkOperationName2.ColumnName = "WorkOperationName";
            // 
            // Quantity_Y24
            // 
            this.Quantity_Y24.ColumnName = "Quantity_Y";
            this.Quantity_Y24.DataType = typeof(decimal);
            // 
            // Quantity_N25
            // 
            this.Quantity_N25.ColumnName = "Quantity_N";
            this.Quantity_N25.DataType = typeof(decimal);
            // 
            // Remark28
            // 
            this.Remark28.ColumnName = "Remark";
            this.Remark28.MaxLength = 100;
            // 
            // SendType
            // 
            this.SendType.ColumnName = "SendType";
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // dtSC_FlowCardAcceptBarCode
            // 
            this.dtSC_FlowCardAcceptBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo11,
            this.ParentSysNo11,
            this.BarCodeValue});
            this.dtSC_FlowCardAcceptBarCode.TableName = "SC_FlowCardAcceptBarCode";
            // 
            // SysNo11
            // 
            this.SysNo11.ColumnName = "SysNo";
            this.SysNo11.DataType = typeof(int);
            // 
            // ParentSysNo11
            // 
            this.ParentSysNo11.ColumnName = "ParentSysNo";
            this.ParentSysNo11.DataType = typeof(int);
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // dtSC_FlowCardSendBarCode
            // 
            this.dtSC_FlowCardSendBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.ParentSysNo1,
            this.BarCodeValue1});
            this.dtSC_FlowCardSendBarCode.TableName = "SC_FlowCardSendBarCode";
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            this.SysNo1.DataType = typeof(int);
            // 
            // ParentSysNo1
            // 
            this.ParentSysNo1.ColumnName = "ParentSysNo";
            this.ParentSysNo1.DataType = typeof(int);
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // dtSC_FlowCardProcessScan
            // 
            this.dtSC_FlowCardProcessScan.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InFlowCardID,
            this.InWorkPostID,
            this.ScanUserID,
            this.BarCodeValue2,
            this.RelBarCodeValue,
            this.ScanDate,
            this.UserName3,
            this.WorkPostName,
            this.MainInGoodsID,
            this.SubInGoodsID,
            this.MainGoodsName,
            this.SubGoodsName});
            this.dtSC_FlowCardProcessScan.TableName = "SC_FlowCardProcessScan";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // InFlowCardID
            // 
            this.InFlowCardID.ColumnName = "InFlowCardID";
            this.InFlowCardID.DataType = typeof(int);
            // 
            // InWorkPostID
            // 
            this.InWorkPostID.ColumnName = "InWorkPostID";
            this.InWorkPostID.DataType = typeof(int);
            // 
            // ScanUserID
            // 
            this.ScanUserID.ColumnName = "ScanUserID";
            this.ScanUserID.DataType = typeof(int);
            // 
            // BarCodeValue2
            // 
            this.BarCodeValue2.ColumnName = "BarCodeValue";
            // 
            // RelBarCodeValue
            // 
            this.RelBarCodeValue.ColumnName = "RelBarCodeValue";
            // 
            // ScanDate
            // 
            this.ScanDate.ColumnName = "ScanDate";
            // 
            // UserName3
            // 
            this.UserName3.ColumnName = "UserName";
            // 
            // WorkPostName
            // 
            this.WorkPostName.ColumnName = "WorkPostName";
            // 
            // MainInGoodsID
            // 
            this.MainInGoodsID.ColumnName = "MainInGoodsID";
            this.MainInGoodsID.DataType = typeof(int);
            // 
            // SubInGoodsID
            // 
            this.SubInGoodsID.ColumnName = "SubInGoodsID";
            this.SubInGoodsID.DataType = typeof(int);
            // 
            // MainGoodsName
            // 
            this.MainGoodsName.ColumnName = "MainGoodsName";
            // 
            // SubGoodsName
            // 
            this.SubGoodsName.ColumnName = "SubGoodsName";
            // 
            // bsSC_FlowCard
            // 
            this.bsSC_FlowCard.DataMember = "SC_FlowCard";
            this.bsSC_FlowCard.DataSource = this.dsSC_FlowCard;
            // 
            // bsSC_FlowCardAccept
            // 
            this.bsSC_FlowCardAccept.DataMember = "SC_FlowCardAccept";
            this.bsSC_FlowCardAccept.DataSource = this.dsSC_FlowCard;
            // 
            // bsSC_FlowCardSend
            // 
            this.bsSC_FlowCardSend.DataMember = "SC_FlowCardSend";
            this.bsSC_FlowCardSend.DataSource = this.dsSC_FlowCard;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.接收明细);
            this.xfTabControl1.Controls.Add(this.装配扫描);
            this.xfTabControl1.Controls.Add(this.报送明细);
            this.xfTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTabControl1.Location = new System.Drawing.Point(0, 104);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(792, 405);
            this.xfTabControl1.TabIndex = 18;
            // 
            // 接收明细
            // 
            this.接收明细.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.接收明细.Controls.Add(this.xfdgSC_WorkFlowCardDtl_Accept);
            this.接收明细.Location = new System.Drawing.Point(4, 21);
            this.接收明细.Name = "接收明细";
            this.接收明细.Padding = new System.Windows.Forms.Padding(3);
            this.接收明细.Size = new System.Drawing.Size(784, 380);
            this.接收明细.TabIndex = 0;
            this.接收明细.Text = "接收明细";
            this.接收明细.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_WorkFlowCardDtl_Accept
            // 
            this.xfdgSC_WorkFlowCardDtl_Accept.AllowUserToDeleteRows = false;
            this.xfdgSC_WorkFlowCardDtl_Accept.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSC_WorkFlowCardDtl_Accept.CellClickColumnName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_WorkFlowCardDtl_Accept.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_WorkFlowCardDtl_Accept.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_WorkFlowCardDtl_Accept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_WorkFlowCardDtl_Accept.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_WorkFlowCardDtl_Accept.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_WorkFlowCardDtl_Accept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_WorkFlowCardDtl_Accept.EditShowDropDownGoodsForm = false;
            this.xfdgSC_WorkFlowCardDtl_Accept.EnableHeadersVisualStyles = false;
            this.xfdgSC_WorkFlowCardDtl_Accept.FormName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSC_WorkFlowCardDtl_Accept.InObjectIDName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.IsEnterToTab = true;
            this.xfdgSC_WorkFlowCardDtl_Accept.IsOpenGoods = true;
            this.xfdgSC_WorkFlowCardDtl_Accept.IsShowSelectBtn = true;
            this.xfdgSC_WorkFlowCardDtl_Accept.IsUseEditCell = true;
            this.xfdgSC_WorkFlowCardDtl_Accept.Location = new System.Drawing.Point(3, 3);
            this.xfdgSC_WorkFlowCardDtl_Accept.MainObjectName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.ModelName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.ModoleDGName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.MultiSelect = false;
            this.xfdgSC_WorkFlowCardDtl_Accept.Name = "xfdgSC_WorkFlowCardDtl_Accept";
            this.xfdgSC_WorkFlowCardDtl_Accept.ObjectDataSet = null;
            this.xfdgSC_WorkFlowCardDtl_Accept.OwnerForm = null;
            this.xfdgSC_WorkFlowCardDtl_Accept.ReadOnly = true;
            this.xfdgSC_WorkFlowCardDtl_Accept.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_WorkFlowCardDtl_Accept.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_WorkFlowCardDtl_Accept.RowTemplate.Height = 23;
            this.xfdgSC_WorkFlowCardDtl_Accept.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSC_WorkFlowCardDtl_Accept.Size = new System.Drawing.Size(778, 374);
            this.xfdgSC_WorkFlowCardDtl_Accept.StatisticsTypeName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.SubInIDName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.SubObjectName = "";
            this.xfdgSC_WorkFlowCardDtl_Accept.TabIndex = 16;
            this.xfdgSC_WorkFlowCardDtl_Accept.UCBillDefItems = null;
            this.xfdgSC_WorkFlowCardDtl_Accept.UCBillQtyMoney = null;
            this.xfdgSC_WorkFlowCardDtl_Accept.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_WorkFlowCardDtl_Accept.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgSC_WorkFlowCardDtl_Accept_CellDoubleClick);
            // 
            // 装配扫描
            // 
            this.装配扫描.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.装配扫描.Controls.Add(this.xfdgSC_FlowCardProcessScan);
            this.装配扫描.Controls.Add(this.xfPanel3);
            this.装配扫描.Location = new System.Drawing.Point(4, 21);
            this.装配扫描.Name = "装配扫描";
            this.装配扫描.Size = new System.Drawing.Size(784, 380);
            this.装配扫描.TabIndex = 2;
            this.装配扫描.Text = "装配扫描";
            this.装配扫描.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_FlowCardProcessScan
            // 
            this.xfdgSC_FlowCardProcessScan.AllowUserToDeleteRows = false;
            this.xfdgSC_FlowCardProcessScan.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSC_FlowCardProcessScan.CellClickColumnName = "";
            this.xfdgSC_FlowCardProcessScan.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgSC_FlowCardProcessScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_FlowCardProcessScan.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_FlowCardProcessScan.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgSC_FlowCardProcessScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_FlowCardProcessScan.EditShowDropDownGoodsForm = false;
            this.xfdgSC_FlowCardProcessScan.EnableHeadersVisualStyles = false;
            this.xfdgSC_FlowCardProcessScan.FormName = "";
            this.xfdgSC_FlowCardProcessScan.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSC_FlowCardProcessScan.InObjectIDName = "";
            this.xfdgSC_FlowCardProcessScan.IsEnterToTab = true;
            this.xfdgSC_FlowCardProcessScan.IsOpenGoods = true;
            this.xfdgSC_FlowCardProcessScan.IsShowSelectBtn = true;
            this.xfdgSC_FlowCardProcessScan.IsUseEditCell = true;
            this.xfdgSC_FlowCardProcessScan.Location = new System.Drawing.Point(0, 85);
            this.xfdgSC_FlowCardProcessScan.MainObjectName = "";
            this.xfdgSC_FlowCardProcessScan.ModelName = "";
            this.xfdgSC_FlowCardProcessScan.ModoleDGName = "";
            this.xfdgSC_FlowCardProcessScan.MultiSelect = false;
            this.xfdgSC_FlowCardProcessScan.Name = "xfdgSC_FlowCardProcessScan";
            this.xfdgSC_FlowCardProcessScan.ObjectDataSet = null;
            this.xfdgSC_FlowCardProcessScan.OwnerForm = null;
            this.xfdgSC_FlowCardProcessScan.ReadOnly = true;
            this.xfdgSC_FlowCardProcessScan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_FlowCardProcessScan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgSC_FlowCardProcessScan.RowTemplate.Height = 23;
            this.xfdgSC_FlowCardProcessScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSC_FlowCardProcessScan.Size = new System.Drawing.Size(784, 295);
            this.xfdgSC_FlowCardProcessScan.StatisticsTypeName = "";
            this.xfdgSC_FlowCardProcessScan.SubInIDName = "";
            this.xfdgSC_FlowCardProcessScan.SubObjectName = "";
            this.xfdgSC_FlowCardProcessScan.TabIndex = 17;
            this.xfdgSC_FlowCardProcessScan.UCBillDefItems = null;
            this.xfdgSC_FlowCardProcessScan.UCBillQtyMoney = null;
            this.xfdgSC_FlowCardProcessScan.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfPanel3.Controls.Add(this.xfDelTxtBoxProcessingCount);
            this.xfPanel3.Controls.Add(this.xfLable5);
            this.xfPanel3.Controls.Add(this.xfChbScan);
            this.xfPanel3.Controls.Add(this.xfLable4);
            this.xfPanel3.Controls.Add(this.xfComBoxWorkPost);
            this.xfPanel3.Controls.Add(this.xfLable3);
            this.xfPanel3.Controls.Add(this.xfTxtBoxSubBarCodeValue);
            this.xfPanel3.Controls.Add(this.xfBtnScanBarCodeNext);
            this.xfPanel3.Controls.Add(this.xfComBoxVerification);
            this.xfPanel3.Controls.Add(this.xfLable2);
            this.xfPanel3.Controls.Add(this.xfLable1);
            this.xfPanel3.Controls.Add(this.xfBtnScanBarCodeOK);
            this.xfPanel3.Controls.Add(this.xfLblBarCode);
            this.xfPanel3.Controls.Add(this.xfTxtBoxMainBarCodeValue);
            this.xfPanel3.Controls.Add(this.xfComBoxType);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel3.Location = new System.Drawing.Point(0, 0);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(784, 85);
            this.xfPanel3.TabIndex = 18;
            // 
            // xfDelTxtBoxProcessingCount
            // 
            this.xfDelTxtBoxProcessingCount.BackColor = System.Drawing.SystemColors.Window;
            this.xfDelTxtBoxProcessingCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_FlowCard, "ProcessingCount", true));
            this.xfDelTxtBoxProcessingCount.Enabled = false;
            this.xfDelTxtBoxProcessingCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDelTxtBoxProcessingCount.IsInput = true;
            this.xfDelTxtBoxProcessingCount.Location = new System.Drawing.Point(581, 8);
            this.xfDelTxtBoxProcessingCount.Name = "xfDelTxtBoxProcessingCount";
            this.xfDelTxtBoxProcessingCount.ReadOnly = true;
            this.xfDelTxtBoxProcessingCount.Size = new System.Drawing.Size(99, 21);
            this.xfDelTxtBoxProcessingCount.TabIndex = 122;
            this.xfDelTxtBoxProcessingCount.Text = "0.00";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(525, 12);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 121;
            this.xfLable5.Text = "完成数量";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbScan
            // 
            this.xfChbScan.AutoSize = true;
            this.xfChbScan.Checked = true;
            this.xfChbScan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbScan.Location = new System.Drawing.Point(60, 59);
            this.xfChbScan.Name = "xfChbScan";
            this.xfChbScan.Size = new System.Drawing.Size(15, 14);
            this.xfChbScan.TabIndex = 70;
            this.xfChbScan.UseVisualStyleBackColor = true;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(278, 12);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 12);
            this.xfLable4.TabIndex = 69;
            this.xfLable4.Text = "岗位";
            // 
            // xfComBoxWorkPost
            // 
            this.xfComBoxWorkPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxWorkPost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfComBoxWorkPost.FormattingEnabled = true;
            this.xfComBoxWorkPost.Location = new System.Drawing.Point(309, 8);
            this.xfComBoxWorkPost.Name = "xfComBoxWorkPost";
            this.xfComBoxWorkPost.Size = new System.Drawing.Size(124, 20);
            this.xfComBoxWorkPost.TabIndex = 68;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(76, 60);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(41, 12);
            this.xfLable3.TabIndex = 66;
            this.xfLable3.Text = "次条码";
            // 
            // xfTxtBoxSubBarCodeValue
            // 
            this.xfTxtBoxSubBarCodeValue.Location = new System.Drawing.Point(117, 56);
            this.xfTxtBoxSubBarCodeValue.MaxLength = 60;
            this.xfTxtBoxSubBarCodeValue.Name = "xfTxtBoxSubBarCodeValue";
            this.xfTxtBoxSubBarCodeValue.Size = new System.Drawing.Size(392, 21);
            this.xfTxtBoxSubBarCodeValue.TabIndex = 67;
            this.xfTxtBoxSubBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxSubBarCodeValue_KeyDown);
            // 
            // xfBtnScanBarCodeNext
            // 
            this.xfBtnScanBarCodeNext.Location = new System.Drawing.Point(528, 56);
            this.xfBtnScanBarCodeNext.Name = "xfBtnScanBarCodeNext";
            this.xfBtnScanBarCodeNext.Size = new System.Drawing.Size(54, 21);
            this.xfBtnScanBarCodeNext.TabIndex = 65;
            this.xfBtnScanBarCodeNext.Text = "下一组";
            this.xfBtnScanBarCodeNext.UseVisualStyleBackColor = true;
            this.xfBtnScanBarCodeNext.Click += new System.EventHandler(this.xfBtnScanBarCodeNext_Click);
            // 
            // xfComBoxVerification
            // 
            this.xfComBoxVerification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxVerification.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfComBoxVerification.FormattingEnabled = true;
            this.xfComBoxVerification.Items.AddRange(new object[] {
            "无",
            "参考工序产出品物料关系",
            "参考货品BOM结构分析"});
            this.xfComBoxVerification.Location = new System.Drawing.Point(117, 8);
            this.xfComBoxVerification.Name = "xfComBoxVerification";
            this.xfComBoxVerification.Size = new System.Drawing.Size(160, 20);
            this.xfComBoxVerification.TabIndex = 64;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(63, 12);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 63;
            this.xfLable2.Text = "校验模式";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(435, 12);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 62;
            this.xfLable1.Text = "操作";
            // 
            // xfBtnScanBarCodeOK
            // 
            this.xfBtnScanBarCodeOK.Location = new System.Drawing.Point(528, 31);
            this.xfBtnScanBarCodeOK.Name = "xfBtnScanBarCodeOK";
            this.xfBtnScanBarCodeOK.Size = new System.Drawing.Size(54, 21);
            this.xfBtnScanBarCodeOK.TabIndex = 61;
            this.xfBtnScanBarCodeOK.Text = "确定";
            this.xfBtnScanBarCodeOK.UseVisualStyleBackColor = true;
            this.xfBtnScanBarCodeOK.Click += new System.EventHandler(this.xfBtnScanBarCodeOK_Click);
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.AutoSize = true;
            this.xfLblBarCode.Location = new System.Drawing.Point(74, 37);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(41, 12);
            this.xfLblBarCode.TabIndex = 58;
            this.xfLblBarCode.Text = "主条码";
            // 
            // xfTxtBoxMainBarCodeValue
            // 
            this.xfTxtBoxMainBarCodeValue.Location = new System.Drawing.Point(117, 32);
            this.xfTxtBoxMainBarCodeValue.MaxLength = 60;
            this.xfTxtBoxMainBarCodeValue.Name = "xfTxtBoxMainBarCodeValue";
            this.xfTxtBoxMainBarCodeValue.Size = new System.Drawing.Size(392, 21);
            this.xfTxtBoxMainBarCodeValue.TabIndex = 59;
            this.xfTxtBoxMainBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxMainBarCodeValue_KeyDown);
            // 
            // xfComBoxType
            // 
            this.xfComBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfComBoxType.FormattingEnabled = true;
            this.xfComBoxType.Items.AddRange(new object[] {
            "+",
            "-"});
            this.xfComBoxType.Location = new System.Drawing.Point(466, 8);
            this.xfComBoxType.Name = "xfComBoxType";
            this.xfComBoxType.Size = new System.Drawing.Size(43, 20);
            this.xfComBoxType.TabIndex = 60;
            // 
            // 报送明细
            // 
            this.报送明细.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.报送明细.Controls.Add(this.xfdgSC_WorkFlowCardDtl_Send);
            this.报送明细.Location = new System.Drawing.Point(4, 21);
            this.报送明细.Name = "报送明细";
            this.报送明细.Padding = new System.Windows.Forms.Padding(3);
            this.报送明细.Size = new System.Drawing.Size(784, 380);
            this.报送明细.TabIndex = 1;
            this.报送明细.Text = "报送明细";
            this.报送明细.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_WorkFlowCardDtl_Send
            // 
            this.xfdgSC_WorkFlowCardDtl_Send.AllowUserToDeleteRows = false;
            this.xfdgSC_WorkFlowCardDtl_Send.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgSC_WorkFlowCardDtl_Send.CellClickColumnName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_WorkFlowCardDtl_Send.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_WorkFlowCardDtl_Send.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgSC_WorkFlowCardDtl_Send.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_WorkFlowCardDtl_Send.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_WorkFlowCardDtl_Send.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgSC_WorkFlowCardDtl_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_WorkFlowCardDtl_Send.EditShowDropDownGoodsForm = false;
            this.xfdgSC_WorkFlowCardDtl_Send.EnableHeadersVisualStyles = false;
            this.xfdgSC_WorkFlowCardDtl_Send.FormName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgSC_WorkFlowCardDtl_Send.InObjectIDName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.IsEnterToTab = true;
            this.xfdgSC_WorkFlowCardDtl_Send.IsOpenGoods = true;
            this.xfdgSC_WorkFlowCardDtl_Send.IsShowSelectBtn = true;
            this.xfdgSC_WorkFlowCardDtl_Send.IsUseEditCell = true;
            this.xfdgSC_WorkFlowCardDtl_Send.Location = new System.Drawing.Point(3, 3);
            this.xfdgSC_WorkFlowCardDtl_Send.MainObjectName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.ModelName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.ModoleDGName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.MultiSelect = false;
            this.xfdgSC_WorkFlowCardDtl_Send.Name = "xfdgSC_WorkFlowCardDtl_Send";
            this.xfdgSC_WorkFlowCardDtl_Send.ObjectDataSet = null;
            this.xfdgSC_WorkFlowCardDtl_Send.OwnerForm = null;
            this.xfdgSC_WorkFlowCardDtl_Send.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_WorkFlowCardDtl_Send.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgSC_WorkFlowCardDtl_Send.RowTemplate.Height = 23;
            this.xfdgSC_WorkFlowCardDtl_Send.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSC_WorkFlowCardDtl_Send.Size = new System.Drawing.Size(778, 374);
            this.xfdgSC_WorkFlowCardDtl_Send.StatisticsTypeName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.SubInIDName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.SubObjectName = "";
            this.xfdgSC_WorkFlowCardDtl_Send.TabIndex = 17;
            this.xfdgSC_WorkFlowCardDtl_Send.UCBillDefItems = null;
            this.xfdgSC_WorkFlowCardDtl_Send.UCBillQtyMoney = null;
            this.xfdgSC_WorkFlowCardDtl_Send.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSC_WorkFlowCardDtl_Send.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgSC_WorkFlowCardDtl_Send_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(19, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "温馨提示:如果采集了唯一条码，则可以双击查看条码";
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(8, 36);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInWorkOperationID.TabIndex = 5;
            this.xfLblInWorkOperationID.Text = "本工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInManArrangerID
            // 
            this.xfTxtBtnInManArrangerID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInManArrangerID.BtnShow = true;
            this.xfTxtBtnInManArrangerID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_FlowCard, "InManArrangerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(310, 10);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 2;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(258, 9);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInManArrangerID.TabIndex = 4;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_FlowCard, "InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(86, 36);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 3;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InWorkOperationID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(249, 36);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInGoodsID.TabIndex = 6;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_FlowCard, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(310, 36);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 4;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InGoodsID_ButtonClick);
            // 
            // xfLblWorkFlowCardNo
            // 
            this.xfLblWorkFlowCardNo.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkFlowCardNo.Location = new System.Drawing.Point(33, 63);
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new System.Drawing.Size(48, 21);
            this.xfLblWorkFlowCardNo.TabIndex = 3;
            this.xfLblWorkFlowCardNo.Text = "流程卡";
            this.xfLblWorkFlowCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardID
            // 
            this.xfTxtBoxWorkFlowCardID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_FlowCard, "InFlowCardID", true));
            this.xfTxtBoxWorkFlowCardID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_FlowCard, "FlowCardID", true));
            this.xfTxtBoxWorkFlowCardID.Location = new System.Drawing.Point(86, 10);
            this.xfTxtBoxWorkFlowCardID.MaxLength = 30;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxWorkFlowCardID.TabIndex = 0;
            // 
            // xfLblWorkFlowCardID
            // 
            this.xfLblWorkFlowCardID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblWorkFlowCardID.Location = new System.Drawing.Point(8, 12);
            this.xfLblWorkFlowCardID.Name = "xfLblWorkFlowCardID";
            this.xfLblWorkFlowCardID.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkFlowCardID.TabIndex = 2;
            this.xfLblWorkFlowCardID.Text = "工序处理单号";
            this.xfLblWorkFlowCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardNo
            // 
            this.xfTxtBoxWorkFlowCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_FlowCard, "FlowCardNo", true));
            this.xfTxtBoxWorkFlowCardNo.Location = new System.Drawing.Point(86, 63);
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 30;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 1;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInMPSID.BtnShow = true;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_FlowCard, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(555, 36);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnInMPSID.TabIndex = 33;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInMPSID.Location = new System.Drawing.Point(476, 36);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInMPSID.TabIndex = 34;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.label1);
            this.xfPanel2.Controls.Add(this.xfTxtBtnSysNo_ProcessingDtl);
            this.xfPanel2.Controls.Add(this.xfLblSysNo_ProcessingDtl);
            this.xfPanel2.Controls.Add(this.xfLblRemark);
            this.xfPanel2.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanel2.Controls.Add(this.xfLblInMPSID);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfPanel2.Controls.Add(this.xfLblWorkFlowCardID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxWorkFlowCardID);
            this.xfPanel2.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfPanel2.Controls.Add(this.xfLblInManArrangerID);
            this.xfPanel2.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfPanel2.Controls.Add(this.xfLblInWorkOperationID);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(792, 104);
            this.xfPanel2.TabIndex = 20;
            // 
            // xfTxtBtnSysNo_ProcessingDtl
            // 
            this.xfTxtBtnSysNo_ProcessingDtl.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnSysNo_ProcessingDtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnSysNo_ProcessingDtl.BtnShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_FlowCard, "SysNo_ProcessingDtl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnSysNo_ProcessingDtl.FunctionName = "SC_ProcessingView";
            this.xfTxtBtnSysNo_ProcessingDtl.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSysNo_ProcessingDtl.InObjectIDName = "SysNo";
            this.xfTxtBtnSysNo_ProcessingDtl.IsMaxShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.Key = 0;
            this.xfTxtBtnSysNo_ProcessingDtl.Location = new System.Drawing.Point(555, 10);
            this.xfTxtBtnSysNo_ProcessingDtl.Name = "xfTxtBtnSysNo_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectIDName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectIDValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectNameValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.Size = new System.Drawing.Size(157, 21);
            this.xfTxtBtnSysNo_ProcessingDtl.TabIndex = 40;
            this.xfTxtBtnSysNo_ProcessingDtl.TableNameOrViewName = "SC_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ButtonClick += new System.EventHandler(this.xfTxtBtnSysNo_ProcessingDtl_ButtonClick);
            this.xfTxtBtnSysNo_ProcessingDtl.RightMenuOpenBill += new MELVIMEX.UI.Win.Common.DataControls.RightMenuOpenBillEventHander(this.xfTxtBtnSysNo_ProcessingDtl_RightMenuOpenBill);
            // 
            // xfLblSysNo_ProcessingDtl
            // 
            this.xfLblSysNo_ProcessingDtl.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSysNo_ProcessingDtl.Location = new System.Drawing.Point(480, 11);
            this.xfLblSysNo_ProcessingDtl.Name = "xfLblSysNo_ProcessingDtl";
            this.xfLblSysNo_ProcessingDtl.Size = new System.Drawing.Size(72, 21);
            this.xfLblSysNo_ProcessingDtl.TabIndex = 39;
            this.xfLblSysNo_ProcessingDtl.Text = "预处理单";
            this.xfLblSysNo_ProcessingDtl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(271, 63);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(35, 21);
            this.xfLblRemark.TabIndex = 38;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_FlowCard, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(310, 63);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(402, 30);
            this.xfMulTxtBoxRemark.TabIndex = 37;
            // 
            // bsSC_FlowCardProcessScan
            // 
            this.bsSC_FlowCardProcessScan.DataMember = "SC_FlowCardProcessScan";
            this.bsSC_FlowCardProcessScan.DataSource = this.dsSC_FlowCard;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.Controls.Add(this.xfLblCompany);
            this.ucBillDeptUserDate1.Controls.Add(this.xfLblSalesMan);
            this.ucBillDeptUserDate1.Controls.Add(this.xfDatTimPicDoBillDate);
            this.ucBillDeptUserDate1.Controls.Add(this.xfLblDoBillUser);
            this.ucBillDeptUserDate1.Controls.Add(this.xfLblDoBillDate);
            this.ucBillDeptUserDate1.Controls.Add(this.xfLblInDeptID);
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_FlowCard, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_FlowCard, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_FlowCard, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_FlowCard, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_FlowCard, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 4, 10, 8, 58, 0, 406);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 27;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfLblCompany
            // 
            this.xfLblCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblCompany.ForeColor = System.Drawing.Color.Blue;
            this.xfLblCompany.Location = new System.Drawing.Point(1, 6);
            this.xfLblCompany.Name = "xfLblCompany";
            this.xfLblCompany.Size = new System.Drawing.Size(34, 21);
            this.xfLblCompany.TabIndex = 17;
            this.xfLblCompany.Text = "公司";
            this.xfLblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblSalesMan.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSalesMan.Location = new System.Drawing.Point(304, 6);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(49, 21);
            this.xfLblSalesMan.TabIndex = 10;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(670, 6);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(105, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 16;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2012, 12, 25, 13, 34, 20, 56);
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblDoBillUser.Location = new System.Drawing.Point(462, 7);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(50, 20);
            this.xfLblDoBillUser.TabIndex = 13;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblDoBillDate.Location = new System.Drawing.Point(613, 6);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(58, 21);
            this.xfLblDoBillDate.TabIndex = 15;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDeptID.Location = new System.Drawing.Point(144, 6);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInDeptID.TabIndex = 9;
            this.xfLblInDeptID.Text = "业务部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC_FlowCardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_FlowCardView";
            this.TabText = "工序处理单";
            this.Text = "工序处理单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardAcceptBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSendBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardProcessScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardSend)).EndInit();
            this.xfTabControl1.ResumeLayout(false);
            this.接收明细.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_WorkFlowCardDtl_Accept)).EndInit();
            this.装配扫描.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_FlowCardProcessScan)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel3.PerformLayout();
            this.报送明细.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_WorkFlowCardDtl_Send)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_FlowCardProcessScan)).EndInit();
            this.ucBillDeptUserDate1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
      
        #region FormBase 内存静态变量_BaseForm

        /// <summary>
        /// Only one edit form instance is kept at a time. The constructor also sets it, so the most
        /// recently built form becomes the instance.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        /// <summary>
        /// 获取对象实例
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            // Lazily creates the form on first use and hands back the same object until it is
            // disposed.
            get
            {
                // A disposed instance is replaced, so a closed form is never handed out again.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The new form's constructor already stores itself in _BaseForm, and this
                    // assignment stores the same object again.
                    _BaseForm = new SC_FlowCardView();
                }
                return _BaseForm;
            }
            // Lets callers replace or clear the shared form directly.
            set { _BaseForm = value; }
        }
        #endregion

        #region 内存DataTable列名转换SetColumnCaption()
        /// <summary>
        /// Grid column names must match the DataTable column names. An early return here also skips
        /// the later grid sections.
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns the grid is not yet bound, so captions cannot be set. Init calls
            // this only after DataSource is assigned.
            if (this.xfdgSC_WorkFlowCardDtl_Accept == null) return;
            if (this.xfdgSC_WorkFlowCardDtl_Accept.Columns.Count == 0) return;
            #region 处理单接收明细
            // The table-column check guards against an empty schema. The grid-column lookups below
            // still rely on every named column existing.
            if (this.dtSC_FlowCardAccept.Columns.Count > 0)
            {
                // Columns are looked up by name. If a column is renamed in the table schema, the
                // indexer returns null and the property access throws NullReferenceException.
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["SysNo"].Visible = false;

                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["AcceptID"].HeaderText = "接收单编号";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["InFlowCardID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["DoDate"].HeaderText = "接收日期";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["DealUser"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["UserName"].HeaderText = "接收人";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Pre_InGoodsID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Pre_InWorkOperationID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["WorkOperationName"].HeaderText = "上工序";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Pre_InFlowCardID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["FlowCardID"].HeaderText = "上工序处理单";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Quantity_Y"].HeaderText = "正品数量";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Quantity_N"].HeaderText = "次品数量";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Remark"].HeaderText = "备注";
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["ParentSysNo"].Visible = false;
                // Moves the receive date to the first displayed column, whatever its position in
                // the table.
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["DoDate"].DisplayIndex = 0;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["FlowCardID"].Width = 105;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Dr"].Visible = false;
                // The number format is "N" plus the system's decimal-place setting. With a setting
                // of 2 the format is N2, and 1234.5 shows as 1,234.50 under an en-US culture.
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Quantity_Y"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                this.xfdgSC_WorkFlowCardDtl_Accept.Columns["Quantity_N"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                // Fill mode stretches the columns to the grid width instead of using their own
                // sizes.
                this.xfdgSC_WorkFlowCardDtl_Accept.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            #endregion

            #region 处理单报送明细
            // An early return here also skips the scan-grid captions below.
            if (this.xfdgSC_WorkFlowCardDtl_Send == null) return;
            if (this.xfdgSC_WorkFlowCardDtl_Send.Columns.Count == 0) return;
            if (this.dtSC_FlowCardSend.Columns.Count > 0)
            {
                // SysNo is hidden but still read through Cells["SysNo"] by the double-click,
                // delete, report and stock-bill code.
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["SysNo"].Visible = false;

                this.xfdgSC_WorkFlowCardDtl_Send.Columns["SendID"].HeaderText = "报送单编号";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["InFlowCardID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["DoDate"].HeaderText = "报送日期";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["DealUser"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["UserName"].HeaderText = "报送人";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Next_InWorkOperationID"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["WorkOperationName"].HeaderText = "下工序";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Quantity_Y"].HeaderText = "正品数量";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Quantity_N"].HeaderText = "次品数量";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Remark"].HeaderText = "备注";
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["SendType"].Visible = false;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["DoDate"].DisplayIndex = 0;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Dr"].Visible = false;
                // FinishQuantity is captioned as received quantity (接收数量) and formatted like the
                // other quantities below.
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["FinishQuantity"].HeaderText = "接收数量";

                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Quantity_Y"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["Quantity_N"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                this.xfdgSC_WorkFlowCardDtl_Send.Columns["FinishQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                this.xfdgSC_WorkFlowCardDtl_Send.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            #endregion

            #region 装配扫描
            // Same early-return pattern: an unbound scan grid keeps default headers.
            if (this.xfdgSC_FlowCardProcessScan == null) return;
            if (this.xfdgSC_FlowCardProcessScan.Columns.Count == 0) return;
            if (this.dtSC_FlowCardProcessScan.Columns.Count > 0)
            {
                // BarCodeValue is captioned as the sub barcode and RelBarCodeValue as the main
                // barcode. This matches the removal filter in xfBtnScanBarCodeOK_Click, which
                // compares sub text with BarCodeValue and main text with RelBarCodeValue.
                this.xfdgSC_FlowCardProcessScan.Columns["SysNo"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["InFlowCardID"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["InWorkPostID"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["ScanUserID"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["UserName"].HeaderText = "操作人";
                this.xfdgSC_FlowCardProcessScan.Columns["BarCodeValue"].HeaderText = "次条码";
                this.xfdgSC_FlowCardProcessScan.Columns["RelBarCodeValue"].HeaderText = "主条码";
                this.xfdgSC_FlowCardProcessScan.Columns["ScanDate"].HeaderText = "操作时间";
                this.xfdgSC_FlowCardProcessScan.Columns["WorkPostName"].HeaderText = "岗位名称";
                this.xfdgSC_FlowCardProcessScan.Columns["MainInGoodsID"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["SubInGoodsID"].Visible = false;
                this.xfdgSC_FlowCardProcessScan.Columns["MainGoodsName"].HeaderText = "主条码品名";
                this.xfdgSC_FlowCardProcessScan.Columns["SubGoodsName"].HeaderText = "次条码品名";
                // Display order puts each barcode next to its goods name, followed by post, user
                // and time.
                this.xfdgSC_FlowCardProcessScan.Columns["BarCodeValue"].DisplayIndex = 0;
                this.xfdgSC_FlowCardProcessScan.Columns["SubGoodsName"].DisplayIndex = 1;
                this.xfdgSC_FlowCardProcessScan.Columns["RelBarCodeValue"].DisplayIndex = 2;
                this.xfdgSC_FlowCardProcessScan.Columns["MainGoodsName"].DisplayIndex = 3;
                this.xfdgSC_FlowCardProcessScan.Columns["WorkPostName"].DisplayIndex = 4;
                this.xfdgSC_FlowCardProcessScan.Columns["UserName"].DisplayIndex = 5;
                this.xfdgSC_FlowCardProcessScan.Columns["ScanDate"].DisplayIndex = 6;
                this.xfdgSC_FlowCardProcessScan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            #endregion
        }
        #endregion

        #region 引用表单实例化Init
        /// <summary>
        /// Wires the base form, controller and grids to the shared dataset. It must run before the
        /// form is used, because grids get their DataSource only here.
        /// </summary>
        public override void Init()
        {
            // The tab text is copied before base.Init runs.
            base.TabText = this.Text;

            // Base.Init runs before the controller is created and the key names are assigned, so
            // these settings are made on an initialised base form.
            base.Init();
            // The controller receives this form in its constructor and becomes the base
            // ViewControl.
            this._SC_FlowCardControl = new SC_FlowCardControl(this);
            base.ViewControl = _SC_FlowCardControl;

            //赋值给 XFDataGridView  保存时做表体删行操作
            //表体明细
            base.MainObjectName = "SC_FlowCard";
            // FlowCardID is the card's display number and InFlowCardID its internal key. The base
            // form and the grids use these names to link header and detail rows.
            base.ObjectIDName = "FlowCardID";
            base.InObjectIDName = "InFlowCardID";
            // Both detail grids share this dataset, and each is told its own sub table and SysNo
            // key so the base save can find rows deleted in it.
            base.ObjectDataSet = this.dsSC_FlowCard;

            // The grids get the dataset and key names so that base save logic can handle deleted
            // detail rows.
            this.xfdgSC_WorkFlowCardDtl_Accept.ObjectDataSet = base.ObjectDataSet;
            this.xfdgSC_WorkFlowCardDtl_Accept.MainObjectName = base.MainObjectName;
            this.xfdgSC_WorkFlowCardDtl_Accept.InObjectIDName = base.InObjectIDName;
            this.xfdgSC_WorkFlowCardDtl_Accept.SubObjectName = "SC_FlowCardAccept";
            this.xfdgSC_WorkFlowCardDtl_Accept.SubInIDName = "SysNo";
            this.xfdgSC_WorkFlowCardDtl_Accept.FormName = this.Name;

            // DataSource is assigned after the key names so the grid is configured before its
            // columns are generated.
            this.xfdgSC_WorkFlowCardDtl_Accept.DataSource = this.bsSC_FlowCardAccept;

            this.xfdgSC_WorkFlowCardDtl_Send.ObjectDataSet = base.ObjectDataSet;
            this.xfdgSC_WorkFlowCardDtl_Send.MainObjectName = base.MainObjectName;
            this.xfdgSC_WorkFlowCardDtl_Send.InObjectIDName = base.InObjectIDName;
            this.xfdgSC_WorkFlowCardDtl_Send.SubObjectName = "SC_FlowCardSend";
            this.xfdgSC_WorkFlowCardDtl_Send.SubInIDName = "SysNo";
            this.xfdgSC_WorkFlowCardDtl_Send.FormName = this.Name;
            
            this.xfdgSC_WorkFlowCardDtl_Send.DataSource = this.bsSC_FlowCardSend;

            //装配扫描
            this.xfdgSC_FlowCardProcessScan.ObjectDataSet = base.ObjectDataSet;
            // The scan grid gets the dataset and sub table but no MainObjectName or
            // InObjectIDName, unlike the two detail grids.
            this.xfdgSC_FlowCardProcessScan.SubObjectName = "SC_FlowCardProcessScan";
            this.xfdgSC_FlowCardProcessScan.SubInIDName = "SysNo";
            // The scan grid is bound straight to its table instead of through the dataset member.
            this.bsSC_FlowCardProcessScan.DataSource = this.dtSC_FlowCardProcessScan;
            this.xfdgSC_FlowCardProcessScan.DataSource = this.bsSC_FlowCardProcessScan;
            // Both context menus are cleared, so the scan grid offers no right-click actions and
            // rows change only through scanning.
            this.xfdgSC_FlowCardProcessScan.ContextMenu = null;

            // Captions are set after DataSource so that the columns already exist.
            SetColumnCaption();
            // SetBillMeun checks item names before adding, so running Init again does not
            // duplicate the Execute-menu items.
            SetBillMeun();

            // The work-post list is queried again on every Init.
            LoadWorkPost();

            // Shows the report button, which leads to ReportView for the selected send row.
            tsBtn_Report.Visible = true;

            this.xfdgSC_FlowCardProcessScan.ContextMenuStrip = null;


        }
        #endregion

        #region LoadWorkPost()
        /// <summary>
        /// Fills the work-post combo from the database with an extra blank choice.
        /// </summary>
        private void LoadWorkPost()
        {
            SC_WorkPostManager workPostManager = new SC_WorkPostManager();
            // The returned table must have InWorkPostID and WorkPostName columns, because the new
            // row and the combo members use those names.
            DataTable dtWorkPost = workPostManager.GetAllBill();
            // A blank work post with ID 0 is added and selected by default, so a scan can be made
            // with no post.
            DataRow drNew = dtWorkPost.NewRow();
            drNew["InWorkPostID"] = 0;
            drNew["WorkPostName"] = "";
            // The blank row is appended at the end of the list, but it is still selected by value
            // below.
            dtWorkPost.Rows.Add(drNew);
            this.xfComBoxWorkPost.DataSource = dtWorkPost;
            this.xfComBoxWorkPost.ValueMember = "InWorkPostID";
            this.xfComBoxWorkPost.DisplayMember = "WorkPostName";
            // Selecting by value 0 picks the blank row, so the post sent with a scan is 0 until
            // the operator chooses one.
            this.xfComBoxWorkPost.SelectedValue = 0;

        }
        #endregion

        #region 扩展执行菜单事件SetBillMeun()
        /// <summary>
        /// Approval is hidden for this bill, and the custom actions live under Execute.
        /// </summary>
        private void SetBillMeun()
        {
            // The item count is read before the items below are added. A call that finds the
            // dropdown empty leaves the button visibility as the base form set it.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = true;
                this.tsSepExecuteHeader.Visible = true;
            }
            this.tsBtn_Ratify.Visible = false;

            // Name checks stop menu items from being added twice when Init runs again.
            if (!this.tsBtn_Execute.DropDownItems.ContainsKey("tsmItem"))
            {
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                // Each added item carries Tag "0" and a fixed Name, and ContainsKey looks the item
                // up by that Name.
                tsmItem.Tag = "0";
                tsmItem.Text = "接收上工序半成品";
                tsmItem.Name = "tsmItem";
                tsmItem.Click += tsmItemAcceptGoods_Click;
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
            if (!this.tsBtn_Execute.DropDownItems.ContainsKey("tsmItemBackBill"))
            {
                ToolStripMenuItem tsmItemBackBill = new ToolStripMenuItem();
                tsmItemBackBill.Tag = "0";
                tsmItemBackBill.Text = "报送本工序半成品";
                tsmItemBackBill.Name = "tsmItemBackBill";
                tsmItemBackBill.Click += tsmItemSendGoods_Click;
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemBackBill });
            }

            if (!this.tsBtn_Execute.DropDownItems.ContainsKey("tsmItemBackStockBill"))
            {
                ToolStripMenuItem tsmItemBackStockBill = new ToolStripMenuItem();
                tsmItemBackStockBill.Tag = "0";
                tsmItemBackStockBill.Text = "报送入库";
                tsmItemBackStockBill.Name = "tsmItemBackStockBill";
                tsmItemBackStockBill.Click += tsmItemBackStockSend_Click;
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemBackStockBill });
            }

            if (!this.tsBtn_Execute.DropDownItems.ContainsKey("tsmItemSCStockBill"))
            {
                // The variable name repeats the one above but the item Name differs, so the
                // ContainsKey checks stay distinct.
                ToolStripMenuItem tsmItemBackStockBill = new ToolStripMenuItem();
                tsmItemBackStockBill.Tag = "0";
                tsmItemBackStockBill.Text = "生成生产入库单";
                tsmItemBackStockBill.Name = "tsmItemSCStockBill";
                tsmItemBackStockBill.Click += tsmItemSCStockBill_Click;
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemBackStockBill });
            }
        }
        #endregion

        #region 结束编辑,保存前的操作（保存时，值的重新赋予）
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndInit()
        { 
            // Passes straight through to the base form.
            base.EndInit();
        }
        /// <summary>
        /// After the base form ends its edits, the current header row view commits any pending
        /// change.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current header row after the base form has ended its
            // edits.
            if (this.bsSC_FlowCard.Current != null)
            {
                (this.bsSC_FlowCard.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure stops the save with its own message.
        /// A lookup Key of 0 counts as empty even if text is shown.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Stays true unless a SAVE check fails. Other commands pass through after the NEW
            // reset.
            bool b = true;

            if (commandName.Equals("NEW"))
            {
                // A new card starts with a displayed finished count of zero.
                this.xfDelTxtBoxProcessingCount.Text = "0";
            }

            if (commandName.Equals("SAVE"))
            {
                // The ID and card-number checks compare against the untrimmed text, so a value of
                // only spaces passes here, while the lookup checks below trim.
                if (this.xfTxtBoxWorkFlowCardID.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【工序处理单】不能为空！");
                    b = false;
                    return b;
                }
                if (this.xfTxtBoxWorkFlowCardNo.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【流程卡】不能为空！");
                    b = false;
                    return b;
                }
                // A lookup passes only when its Key is nonzero and its displayed text is non-blank
                // after trimming.
                if (this.xfTxtBtnInWorkOperationID.Key == 0 || this.xfTxtBtnInWorkOperationID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【本工序】不能为空！");
                    b = false;
                    return b;
                }
                if (this.xfTxtBtnInGoodsID.Key == 0 || this.xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品名称】不能为空！");
                    b = false;
                    return b;
                }
                if (this.xfTxtBtnInMPSID.Key == 0 || this.xfTxtBtnInMPSID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产计划单】不能为空！");
                    b = false;
                    return b;
                }
                if (this.xfTxtBtnSysNo_ProcessingDtl.Key == 0 || this.xfTxtBtnSysNo_ProcessingDtl.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【预处理单】不能为空！");
                    b = false;
                    return b;
                }

                // The company, department and user checks reach into the nested lookups of
                // ucBillDeptUserDate1.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    b = false;
                    return b;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    b = false;
                    return b;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    b = false;
                    return b;
                }

                // Pushes bound control values into the row so that the save sees the last edits.
                if (this.bsSC_FlowCard != null)
                    this.bsSC_FlowCard.EndEdit();
            }

            // Returns true for any command other than a SAVE that failed one of the checks above.
            return b;
        }
        #endregion

        #region  xfTxtBtnInManArrangerID_ButtonClick()
        /// <summary>
        /// The handler is attached before ShowDialog, so selections made in the dialog reach
        /// _SC_ManArrangeCopyDialog_SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnInManArrangerID_ButtonClick(object sender, EventArgs e)
        {
            SC_ManArrangeCopyDialog SC_ManArrangeCopyDialogDialog = new SC_ManArrangeCopyDialog();
            SC_ManArrangeCopyDialogDialog.Init();
            SC_ManArrangeCopyDialogDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ManArrangeCopyDialog_SelectedDataComplete);
            SC_ManArrangeCopyDialogDialog.ShowDialog();
        }
        /// <summary>
        /// A null selection means the dialog was cancelled. Only the first row is used, and it
        /// fills the dependent fields too.
        /// </summary>
        private void _SC_ManArrangeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Each Key assignment reaches the header row at once through its OnPropertyChanged
                // binding.
                this.xfTxtBtnInManArrangerID.Key = QConvert.ToInt32(rowCopy[0]["InManArrangerID"]);
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
                this.xfTxtBoxWorkFlowCardNo.Text = rowCopy[0]["FlowCardNo"].ToString();
                // The plan and processing-detail keys are taken from the same dispatch row, so
                // they stay consistent with the chosen dispatch.
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                this.xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowCopy[0]["SysNo_ProcessingDtl"]);
                // Mono does not pull text set here into the row on save (.NET does): the card kept no flow card number
                (bsSC_FlowCard.Current as DataRowView)["FlowCardNo"] = this.xfTxtBoxWorkFlowCardNo.Text;
            }
        }
        #endregion

        #region  xfTxtBtnCur_InWorkOperationID_ButtonClick()
        /// <summary>
        /// Single-select operation lookup. Only the first returned row is read.
        /// </summary>
        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog SC_WorkOperationCopyDialogDialog = new SC_WorkOperationCopyDialog();
            SC_WorkOperationCopyDialogDialog.IsCanMultiSelect = false;
            SC_WorkOperationCopyDialogDialog.Init();
            SC_WorkOperationCopyDialogDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);
            SC_WorkOperationCopyDialogDialog.ShowDialog();
        }
        /// <summary>
        /// A null array means no selection, and the current operation is then kept.
        /// </summary>
        private void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }
        #endregion

        #region  xfTxtBtnCur_InGoodsID_ButtonClick()
        /// <summary>
        /// Single-select goods lookup from the base-info goods dialog.
        /// </summary>
        private void xfTxtBtnCur_InGoodsID_ButtonClick(object sender, EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_GoodsCopyDialog Base_GoodsCopyDialogDialog = new BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            Base_GoodsCopyDialogDialog.IsCanMultiSelect = false;
            Base_GoodsCopyDialogDialog.Init();
            Base_GoodsCopyDialogDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_Base_GoodsCopyDialog_SelectedDataComplete);
            Base_GoodsCopyDialogDialog.ShowDialog();
        }
        /// <summary>
        /// Only InGoodsID is copied, so the goods choice does not change the operation or plan.
        /// </summary>
        private void _Cur_Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }
        #endregion

        #region 扩展执行菜单子菜单事件

        #region 接收处理.SC_FlowCardAccept ToolStripMenuItem Click
        /// <summary>
        /// Opens the dialog that lists previous-operation sends to receive, filtered by this card's
        /// operation and card number.
        /// </summary>
        private void tsmItemAcceptGoods_Click(object sender, EventArgs e)
        {
            string flowCardID = "";
            DataRowView current = this.bsSC_FlowCard.Current as DataRowView;
            if (current != null)
            {
                // FlowCardID is read from the bound row, not the text box, so an unsaved edit in
                // the box does not count.
                flowCardID = current["FlowCardID"].ToString();
            }
            // Every execute-menu action needs a saved card. A new card, or an opened card with an
            // empty FlowCardID, has no InFlowCardID for detail rows to hang off.
            if (this.OperationType == "NEW" || (this.OperationType == "OPEN" && string.IsNullOrEmpty(flowCardID)))
            {
                MsgBox.ShowMsgOKInformation("请先创建工序处理单！");
                return;
            }
            DataRowView Cur_current = this.bsSC_FlowCard.Current as DataRowView;
            if (Cur_current != null)
            {

                // Only a click on the menu item proceeds. Direct calls with another sender do
                // nothing.
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    SC_WorkAcceptGoodsCopyDialog SC_WorkAcceptGoodsCopyDialog1 = new SC_WorkAcceptGoodsCopyDialog();
                    // The lookup's Key is converted again with QConvert, so the dialog receives an
                    // int for the current operation.
                    SC_WorkAcceptGoodsCopyDialog1.InWorkOperationID = QConvert.ToInt32(this.xfTxtBtnInWorkOperationID.Key);
                    SC_WorkAcceptGoodsCopyDialog1.FlowCardNo = this.xfTxtBoxWorkFlowCardNo.Text;
                    SC_WorkAcceptGoodsCopyDialog1.Init();
                    SC_WorkAcceptGoodsCopyDialog1.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_SC_WorkAcceptGoodsCopyDialog_SelectedDataComplete2);
                    SC_WorkAcceptGoodsCopyDialog1.ShowDialog();

                }
            }
        }
        /// <summary>
        /// rowMainCopy is the chosen header of the previous operation, and rowCopy holds its chosen
        /// send rows. A null rowCopy means nothing was picked, and nothing happens.
        /// </summary>
        void _SC_WorkAcceptGoodsCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // This second dialog records the receipt against this card, using values gathered
                // from both the form and the chosen send.
                SC_AcceptGoodsCopyDialog SC_AcceptGoodsCopyDialog1 = new SC_AcceptGoodsCopyDialog();

                // The card's internal ID is taken from the text box Tag, which is bound to
                // InFlowCardID.
                SC_AcceptGoodsCopyDialog1.InFlowCardID = QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag);
                SC_AcceptGoodsCopyDialog1.FlowCardID = this.xfTxtBoxWorkFlowCardID.Text;
                SC_AcceptGoodsCopyDialog1.Cur_InWorkOperationID = QConvert.ToInt32(this.xfTxtBtnInWorkOperationID.Key);

                // The previous operation and goods come from the chosen header row. Quantities and
                // the parent link come only from the first selected detail row.
                SC_AcceptGoodsCopyDialog1.Pre_InWorkOperationID = QConvert.ToInt32(rowMainCopy["InWorkOperationID"]);
                SC_AcceptGoodsCopyDialog1.Pre_InGoodsID = QConvert.ToInt32(rowMainCopy["InGoodsID"]);
                SC_AcceptGoodsCopyDialog1.YCount = QConvert.ToInt32(rowCopy[0]["Quantity_Y"]);
                SC_AcceptGoodsCopyDialog1.NCount = QConvert.ToInt32(rowCopy[0]["Quantity_N"]);
                SC_AcceptGoodsCopyDialog1.Pre_InFlowCardID = QConvert.ToInt32(rowCopy[0]["InFlowCardID"]);
                SC_AcceptGoodsCopyDialog1.ParentSysNo = QConvert.ToInt32(rowCopy[0]["SysNo"]);
                // Init runs after every property is set, so the dialog starts with the full
                // context.
                SC_AcceptGoodsCopyDialog1.Init();
                SC_AcceptGoodsCopyDialog1.ShowDialog();

                // The card is reloaded after the dialog closes so that rows written by the dialog
                // appear in the grids.
                this.OpenCurrentBill(QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag));
            }
        }
        #endregion

        #region 报送本工序半成品 ToolStripMenuItem Click
        /// <summary>
        /// Opens the send dialog for this card's goods and operation, then reloads the card.
        /// </summary>
        private void tsmItemSendGoods_Click(object sender, EventArgs e)
        {
            string flowCardID = "";
            DataRowView current = this.bsSC_FlowCard.Current as DataRowView;
            if (current != null)
            {
                flowCardID = current["FlowCardID"].ToString();
            }
            if (this.OperationType == "NEW" || (this.OperationType == "OPEN" && string.IsNullOrEmpty(flowCardID)))
            {
                MsgBox.ShowMsgOKInformation("请先创建工序处理单！");
                return;
            }
            DataRowView Cur_current = this.bsSC_FlowCard.Current as DataRowView;
            if (Cur_current != null)
            {

                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // Used only to look up the next operation from the processing detail key.
                    SC_ProcessingManager SC_ProcessingManager1 = new SC_ProcessingManager();
                    SC_SendGoodsCopyDialog SC_SendGoodsCopyDialog1 = new SC_SendGoodsCopyDialog();

                    SC_SendGoodsCopyDialog1.InFlowCardID = QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag);
                    SC_SendGoodsCopyDialog1.FlowCardID = this.xfTxtBoxWorkFlowCardID.Text;
                    // The dialog receives both the internal card ID from Tag and the display ID
                    // and card number from the text boxes.
                    SC_SendGoodsCopyDialog1.FlowCardNo = this.xfTxtBoxWorkFlowCardNo.Text;
                    SC_SendGoodsCopyDialog1.InWorkOperationID = QConvert.ToInt32(this.xfTxtBtnInWorkOperationID.Key);
                    SC_SendGoodsCopyDialog1.InGoodsID = QConvert.ToInt32(this.xfTxtBtnInGoodsID.Key);

                    // The next operation is looked up from the chosen processing detail, not
                    // entered by the user.
                    SC_SendGoodsCopyDialog1.Next_InWorkOperationID = SC_ProcessingManager1.GetNextInWorkOperationID(this.xfTxtBtnSysNo_ProcessingDtl.Key);
                    SC_SendGoodsCopyDialog1.Init();
                    SC_SendGoodsCopyDialog1.ShowDialog();

                    // The card is reloaded to show the new send row and the updated totals.
                    this.OpenCurrentBill(QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag));
                }
            }

        }
        #endregion

        #region 报半成品入库 ToolStripMenuItem Click
        /// <summary>
        /// Opens the stock-send dialog with the same card, operation and goods values as a normal
        /// send, but without a next operation.
        /// </summary>
        private void tsmItemBackStockSend_Click(object sender, EventArgs e)
        {
            string flowCardID = "";
            DataRowView current = this.bsSC_FlowCard.Current as DataRowView;
            if (current != null)
            {
                flowCardID = current["FlowCardID"].ToString();
            }
            if (this.OperationType == "NEW" || (this.OperationType == "OPEN" && string.IsNullOrEmpty(flowCardID)))
            {
                MsgBox.ShowMsgOKInformation("请先创建工序处理单！");
                return;
            }

            DataRowView Cur_current = this.bsSC_FlowCard.Current as DataRowView;
            if (Cur_current != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // The variable name echoes the send dialog, but the object is a
                    // SC_SendStockGoodsCopyDialog.
                    SC_SendStockGoodsCopyDialog SC_SendGoodsCopyDialog1 = new SC_SendStockGoodsCopyDialog();

                    SC_SendGoodsCopyDialog1.FlowCardNo = this.xfTxtBoxWorkFlowCardNo.Text;
                    SC_SendGoodsCopyDialog1.InFlowCardID = QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag);
                    SC_SendGoodsCopyDialog1.FlowCardID = this.xfTxtBoxWorkFlowCardID.Text;
                    SC_SendGoodsCopyDialog1.InWorkOperationID = QConvert.ToInt32(this.xfTxtBtnInWorkOperationID.Key);
                    SC_SendGoodsCopyDialog1.InGoodsID = QConvert.ToInt32(this.xfTxtBtnInGoodsID.Key);
                    SC_SendGoodsCopyDialog1.Init();
                    SC_SendGoodsCopyDialog1.ShowDialog();

                    // The card is reloaded for the same reason after a stock send.
                    this.OpenCurrentBill(QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag));
                }
            }

        }
        #endregion

        #region 生成生产入库单
        /// <summary>
        /// Builds a production warehouse-in bill from the selected send row, after checking create
        /// rights and that no such bill exists yet.
        /// </summary>
        private void tsmItemSCStockBill_Click(object sender, EventArgs e)
        {
            // Without create rights on the warehouse-in list, the method returns with no message.
            if (!RightControl.IsEnableCreate("CK_ManufactureInBillList")) return;
            DataRowView current = this.bsSC_FlowCard.Current as DataRowView;
            DataRowView currentSend = this.bsSC_FlowCardSend.Current as DataRowView;
            // A send row must be selected and saved, meaning its SysNo is nonzero, before a
            // warehouse-in bill can be built from it.
            if (currentSend != null && QConvert.ToInt32(currentSend["SysNo"]) != 0)
            {
                // Asked with the send row's SysNo whether that row is already linked to a
                // warehouse-in bill.
                SC_FlowCardManager SC_FlowCardManager1 = new SC_FlowCardManager();
                // A nonzero result means this send row already has a production warehouse-in bill.
                // Creating another would count the goods twice.
                int linkIndex = SC_FlowCardManager1.isAlreadyStorageFlowdCardSysNo(QConvert.ToInt32(currentSend["SysNo"]));
                if (linkIndex != 0)
                {
                    MsgBox.ShowMsgOKInformation("此报送单已经生成生产入库单,不能再次生成");
                }
                else
                {
                    CK_ManufactureInBillView CK_ManufactureInBill1 = new CK_ManufactureInBillView();
                    // The link object ties the new bill back to this card by table name, internal
                    // ID and display number.
                    BillRelObject BillLinkIndex = new BillRelObject();
                    // The link back to this card is stored on the new bill through the card's
                    // internal ID and its display number.
                    BillLinkIndex.InObjectIDValue = QConvert.ToInt32(current["InFlowCardID"]);
                    BillLinkIndex.ObjectIDValue = QConvert.ToString(current["FlowCardID"]);

                    BillLinkIndex.ObjectTableName = "SC_FlowCard";
                    BillLinkIndex.InBillTypeIDValue = 23;
                    CK_ManufactureInBill1.FunctionID = "CK_ManufactureInBillView";
                    // The send row's SysNo is passed to the new bill, which fills itself from that
                    // row.
                    CK_ManufactureInBill1.Sc_SysNO = QConvert.ToInt32(currentSend["SysNo"]);
                    CK_ManufactureInBill1.SC_FlowdCardBill = BillLinkIndex;
                    CK_ManufactureInBill1.Init();
                    // The new bill is opened and its edits committed before the form is shown, so
                    // it appears already filled from the send row.
                    CK_ManufactureInBill1.NewOpenBill();
                    CK_ManufactureInBill1.EndEdit();
                    // The new bill is docked in the same DockPanel as this form, not shown
                    // modally.
                    CK_ManufactureInBill1.Show(this.DockPanel);
                }
            }
            else
            {
                MsgBox.ShowMsgOKInformation("还没有生产入库的货品记录");
            }
        }
        #endregion

        #region 预览单据
        /// <summary>
        /// 预览单据
        /// </summary>
        public override void ReportView(string library, string className, string reportName)
        {
            // An empty FunctionID returns before any message is shown.
            if (this.FunctionID == string.Empty) return;

            // FlowCardNO is matched to the FlowCardNo column because DataTable column lookup falls
            // back to a case-insensitive match.
            DataRowView current = this.bsSC_FlowCard.Current as DataRowView;
            // An unsaved card has no FlowCardNO, so there is nothing to report on yet.
            if (current == null
            || QConvert.ToString(current["FlowCardNO"]).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("请先保存单据,再预览报表！");
                return;
            }
            if (this.xfdgSC_WorkFlowCardDtl_Send.Rows.Count < 0
                || this.xfdgSC_WorkFlowCardDtl_Send.Columns.Count < 0) return;

            // A report is built for exactly one send record. Its SysNo becomes the report's
            // InObjectID.
            if (this.xfdgSC_WorkFlowCardDtl_Send.SelectedRows.Count == 0)
            {
                // Zero or several selected rows each stop with their own message, so exactly one
                // send row reaches the report.
                MsgBox.ShowMsgOKInformation("请选择一条报送记录，再预览报表");
                return;
            }
            if (this.xfdgSC_WorkFlowCardDtl_Send.SelectedRows.Count > 1)
            {
                MsgBox.ShowMsgOKInformation("只能选择一条报送记录，再预览报表");
                return;
            }

            // The selected send row's SysNo becomes the report key.
            int _InObjectId = QConvert.ToInt32(this.xfdgSC_WorkFlowCardDtl_Send.SelectedRows[0].Cells["SysNO"].Value);

            // The report form type is resolved by name at run time. An unknown library or class
            // name ends quietly with no message.
            Type type = Function.GetInstance.GetType(library, className);
            if (type == null) return;
            // Dynamic binding resolves ReportName, InObjectID and ShowDialog at run time, so a
            // form type without them throws a RuntimeBinderException here.
            dynamic fm = System.Activator.CreateInstance(type);
            fm.ReportName = reportName;
            fm.InObjectID = _InObjectId;
            // The report form is shown modally, and this form waits until it closes.
            fm.ShowDialog();
        }
        #endregion
        #endregion

        #region 双击显示条码
        //接收基本信息
        private void xfdgSC_WorkFlowCardDtl_Accept_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the barcodes whose ParentSysNo equals the double-clicked row's SysNo.
            if (e == null || e.RowIndex < 0) return;
            int SysNo;
            // Double-clicking a header cell gives RowIndex -1, which the guard above skips.
            SysNo = QConvert.ToInt32(this.xfdgSC_WorkFlowCardDtl_Accept.Rows[e.RowIndex].Cells["SysNo"].Value);
            // The dialog receives the whole accept-barcode table and the parent key, and narrows
            // the rows itself.
            SC_BarCodeValue SC_BarCodeValue1 = new SC_BarCodeValue();
            SC_BarCodeValue1.DtSource = this.dtSC_FlowCardAcceptBarCode;
            SC_BarCodeValue1.ParentSysNo = SysNo;
            SC_BarCodeValue1.Init();
            SC_BarCodeValue1.ShowDialog();
        }
        //报送基本信息
        private void xfdgSC_WorkFlowCardDtl_Send_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same pattern as the accept grid, but over the send rows and their barcode table.
            if (e == null || e.RowIndex < 0) return;
            int SysNo;
            SysNo = QConvert.ToInt32(this.xfdgSC_WorkFlowCardDtl_Send.Rows[e.RowIndex].Cells["SysNo"].Value);
            SC_BarCodeValue SC_BarCodeValue1 = new SC_BarCodeValue();
            // The send-barcode table is matched to send rows through their SysNo.
            SC_BarCodeValue1.DtSource = this.dtSC_FlowCardSendBarCode;
            SC_BarCodeValue1.ParentSysNo = SysNo;
            SC_BarCodeValue1.Init();
            SC_BarCodeValue1.ShowDialog();
        }
        #endregion

        #region xfdgSC_WorkFlowCardDtl_Send_DeleteDGVData
        /// <summary>
        /// Soft-deletes the send row under the current cell and lowers the card's finished total by
        /// that row's good quantity.
        /// </summary>
        private void xfdgSC_WorkFlowCardDtl_Send_DeleteDGVData(object sender, ArrayList sysNos)
        {
            int iCount = 0;
            string strSql = "";
            #region 判断有效性
            // The row to delete is found from the current cell, and nothing happens without one.
            if (this.xfdgSC_WorkFlowCardDtl_Send.CurrentCell == null) return;
            int rowIndex = this.xfdgSC_WorkFlowCardDtl_Send.CurrentCell.RowIndex;
            if (rowIndex < 0) return;
            // This send row's database key is used for the reference check and the update.
            int subSysno = QConvert.ToInt32(this.xfdgSC_WorkFlowCardDtl_Send.Rows[rowIndex].Cells["SysNo"].Value);

            // One data-access object serves both the reference check and the update below.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The card's internal ID from Tag selects the header whose total is reduced.
            int _SysNo = QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag);

            #region 判断当前报送单有无被下工序或者报检引用
            // A send row already referenced by a later step or an inspection must not be deleted.
            // The procedure returns a count, and any value above zero blocks the delete.
            DataTable dt = dataAccess.GetDataTableByProc("proc_JudgeBillIsUsed", new object[] { "SC_FlowCardSend", subSysno });
            if (dt != null && dt.Rows.Count > 0 && QConvert.ToInt32(dt.Rows[0][0]) > 0)
            {
                MsgBox.ShowMsgOKWarning(string.Format("单据已经被引用，不能进行删除操作！"));                
                return;
            }
            #endregion
            #endregion

            // Quantity_Y is the amount to take back. With a total of 50 and a row of 12 the total
            // becomes 38, and a null total counts as 0, giving -12.
            decimal _FinishQuantity = QConvert.ToDecimal(this.xfdgSC_WorkFlowCardDtl_Send.Rows[rowIndex].Cells["Quantity_Y"].Value);
            // The delete is soft: Dr=1 keeps the row in the database but marks it removed.
            string sqlUpdate = string.Format(" Update SC_FlowCardSend Set Dr=1 Where SysNo={0}; ", subSysno);

            //生成累计数量
            sqlUpdate += string.Format(System.Globalization.CultureInfo.InvariantCulture, "update SC_FlowCard set TotalFinishQuantity=isnull(TotalFinishQuantity,0)-{0} where InFlowCardID={1}", _FinishQuantity, _SysNo);

            // The quantity is formatted with invariant culture so SQL receives 12.5 rather than
            // 12,5. Both statements go to the database in one ExecuteSql call.
            if (sqlUpdate.Length > 0) iCount += dataAccess.ExecuteSql(sqlUpdate);

            // The local row is removed only after the database update has been sent.
            dtSC_FlowCardSend.Rows.Remove(((DataRowView)this.xfdgSC_WorkFlowCardDtl_Send.Rows[rowIndex].DataBoundItem).Row);
        }
        #endregion

        #region 接收左键右键菜单删除明细 xfdgSC_WorkFlowCardDtl_Accept_LeftMenuDeleteData
        /// <summary>
        /// 接收左键右键菜单删除单据
        /// </summary>
        private void xfdgSC_WorkFlowCardDtl_Accept_LeftMenuDeleteData(object sender, EventArgs e)
        {
            // Soft-deletes the accept row under the current cell after a reference check.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The card's internal ID from Tag is the value passed to the reference check together
            // with MainObjectName.
            int SysNO = QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag);

            #region 判断当前接收单有无被下工序或者报检引用
            // Referenced detail rows must not be deleted. This check runs before any row is
            // touched.
            DataTable dt = dataAccess.GetDataTableByProc("proc_JudgeBillIsUsed", new object[] { this.MainObjectName, SysNO });
            // Set when the check finds a reference, which blocks the delete below.
            bool b = false;
            if (dt != null && dt.Rows.Count > 0 && QConvert.ToInt32(dt.Rows[0][0]) > 0)
            {
                b = true;
                MsgBox.ShowMsgOKWarning(string.Format("单据已经被引用，不能进行删除操作！"));                
            }
            #endregion

            if (b == false)
            {
                int iCount = 0;
                string strSql = "";
                // The row is taken from the grid's current cell, as in the send delete.
                int rowIndex = this.xfdgSC_WorkFlowCardDtl_Accept.CurrentCell.RowIndex;
                if (rowIndex < 0) return;
                // The row's own SysNo is the key for the soft-delete update.
                int itemSysNo = QConvert.ToInt32(this.xfdgSC_WorkFlowCardDtl_Accept.Rows[rowIndex].Cells["SysNo"].Value);
                // SysNo 0 means the row has no database record, so nothing is updated.
                if (itemSysNo == 0) return;

                // The same soft delete is used for received rows. Unlike sends, no running total
                // is adjusted here.
                strSql = string.Format(" Update SC_FlowCardAccept Set Dr=1 Where SysNo={0}", itemSysNo);

                // The update runs first, then the local row is removed from the accept table.
                if (strSql.Length > 0)
                    iCount += dataAccess.ExecuteSql(strSql);
                // Removing the DataRow behind the grid row makes it disappear through the binding
                // source.
                dtSC_FlowCardAccept.Rows.Remove(((DataRowView)this.xfdgSC_WorkFlowCardDtl_Accept.Rows[rowIndex].DataBoundItem).Row);
            }
        }
        #endregion

        #region 选MPS
        /// <summary>
        /// Single-select plan lookup.
        /// </summary>
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            SC_MPSCopyDialog SC_MPSCopyDialog = new SC_MPSCopyDialog();
            SC_MPSCopyDialog.IsCanMultiSelect = false;
            // IsSelectAll is set before Init, so the dialog is configured before it loads.
            SC_MPSCopyDialog.IsSelectAll = true;
            SC_MPSCopyDialog.Init();
            SC_MPSCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            SC_MPSCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Unlike the other lookup handlers, this one also checks for an empty array before reading
        /// the first row.
        /// </summary>
        private void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the plan key is copied, so the other header fields stay as they were.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
            }
        }
        #endregion

        #region 生产工序
        /// <summary>
        /// Picking a processing detail fills most header fields at once.
        /// </summary>
        private void xfTxtBtnSysNo_ProcessingDtl_ButtonClick(object sender, EventArgs e)
        {
            SC_ProcessingCopyDialog SC_ProcessingCopyDialog1 = new SC_ProcessingCopyDialog();
            SC_ProcessingCopyDialog1.Init();
            SC_ProcessingCopyDialog1.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessingCopyDialog_SelectedDataComplete);
            SC_ProcessingCopyDialog1.ShowDialog();
        }

        /// <summary>
        /// Choosing a processing detail also fills the plan, operation, goods and card number from
        /// that row.
        /// </summary>
        void _SC_ProcessingCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // The detail's SysNo becomes the key, and the other keys reach the header row
                // through their OnPropertyChanged bindings. The dispatch key is left as it was.
                this.xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowCopy[0]["SysNo"]);
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.xfTxtBoxWorkFlowCardNo.Text = rowCopy[0]["FlowCardNo"].ToString();
            }
        }
        #endregion

        #region 装配扫描

        /// <summary>
        /// Saves one barcode scan on the server and updates the local grid and finished count from
        /// the reply.
        /// </summary>
        private void xfBtnScanBarCodeOK_Click(object sender, EventArgs e)
        {
            // Validation messages here use MessageBox, not the MsgBox helper used by the save
            // checks.
            if (string.IsNullOrEmpty(this.xfTxtBoxMainBarCodeValue.Text))
            {
                MessageBox.Show("主条码不能为空");
                return;
            }

            // A sub barcode is required only when the checkbox is ticked. Unticked, each scan
            // records a main barcode on its own.
            if (string.IsNullOrEmpty(this.xfTxtBoxSubBarCodeValue.Text) && this.xfChbScan.Checked)
            {
                MessageBox.Show("次条码不能为空");
                return;
            }

            // The card ID and selected work post are converted to int before being sent.
            SC_FlowCardManager SC_FlowCardManager1 = new SC_FlowCardManager();

            // The two combo texts are passed as displayed text, not indexes. Editing their item
            // captions changes what the server receives.
            DataSet dsSC_FlowCardProcessScan = SC_FlowCardManager1.SaveFlowCardProcessScan(
                this.xfComBoxVerification.Text, this.xfComBoxType.Text,
             QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag), QConvert.ToInt32(this.xfComBoxWorkPost.SelectedValue), this.xfTxtBoxMainBarCodeValue.Text
             , this.xfTxtBoxSubBarCodeValue.Text, this.xfChbScan.Checked);

            // Only the first table of the returned set is read.
            DataTable dtReturn = dsSC_FlowCardProcessScan.Tables[0];

            // The shape of the returned table decides the outcome. If it has a returnValue column,
            // the result is a message row. Otherwise the first row is the scan record that was
            // just saved, and it is copied into the local grid.
            if (dtReturn.Columns.Contains("returnValue"))
            {
                // A returnValue of "0" means the server removed this barcode pair. The matching
                // local row is removed with the same key fields so the grid stays in step with the
                // database. If no such row is in the local table, nothing is removed locally.
                if (dtReturn.Rows[0]["returnValue"].ToString().Equals("0"))
                {
                    // Single quotes are doubled because the barcode text goes into a
                    // DataTable.Select filter as a string literal. For example, AB'1 becomes
                    // 'AB''1'.
                    DataRow[] drsRemove;
                    if(this.xfChbScan.Checked)
                    drsRemove = dtSC_FlowCardProcessScan.Select(string.Format(" InFlowCardID={0} and InWorkPostID={1} and BarCodeValue='{2}' and RelBarCodeValue='{3}' "
                        , QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag), QConvert.ToInt32(this.xfComBoxWorkPost.SelectedValue), this.xfTxtBoxSubBarCodeValue.Text.Replace("'", "''"), this.xfTxtBoxMainBarCodeValue.Text.Replace("'", "''")));
                    else
                        drsRemove = dtSC_FlowCardProcessScan.Select(string.Format(" InFlowCardID={0} and InWorkPostID={1} and RelBarCodeValue='{2}' "
                        , QConvert.ToInt32(this.xfTxtBoxWorkFlowCardID.Tag), QConvert.ToInt32(this.xfComBoxWorkPost.SelectedValue), this.xfTxtBoxMainBarCodeValue.Text.Replace("'", "''")));
                    // Only the first matching row is removed. Any further duplicates stay in the
                    // local table.
                    if (drsRemove.Length > 0)
                        dtSC_FlowCardProcessScan.Rows.Remove(drsRemove[0]);
                }
                // The server's message is shown for every message-row outcome, not only removals.
                MessageBox.Show(dtReturn.Rows[0]["returnInfo"].ToString());

                // After a message, focus returns to the box the operator scans next: the sub
                // barcode when pairing, otherwise the main barcode.
                if (this.xfChbScan.Checked)
                {
                    this.xfTxtBoxSubBarCodeValue.Text = "";
                    this.xfTxtBoxSubBarCodeValue.Focus();
                }
                else
                {
                    this.xfTxtBoxMainBarCodeValue.Text = "";
                    this.xfTxtBoxMainBarCodeValue.Focus();
                }
            }
            else
            {
                // The returned row must contain every column copied below, or the DataRow indexer
                // throws ArgumentException.
                DataRow dr = dtSC_FlowCardProcessScan.NewRow();
                // Values come from the server's saved record, so SysNo, user and scan time match
                // the database.
                dr["SysNo"] = dtReturn.Rows[0]["SysNo"];
                dr["InFlowCardID"] = dtReturn.Rows[0]["InFlowCardID"];
                dr["InWorkPostID"] = dtReturn.Rows[0]["InWorkPostID"];
                dr["ScanUserID"] = dtReturn.Rows[0]["ScanUserID"];
                dr["BarCodeValue"] = dtReturn.Rows[0]["BarCodeValue"];
                dr["RelBarCodeValue"] = dtReturn.Rows[0]["RelBarCodeValue"];
                dr["ScanDate"] = dtReturn.Rows[0]["ScanDate"];
                dr["UserName"] = dtReturn.Rows[0]["UserName"];
                dr["WorkPostName"] = dtReturn.Rows[0]["WorkPostName"];
                dr["MainInGoodsID"] = dtReturn.Rows[0]["MainInGoodsID"];
                dr["SubInGoodsID"] = dtReturn.Rows[0]["SubInGoodsID"];
                dr["MainGoodsName"] = dtReturn.Rows[0]["MainGoodsName"];
                dr["SubGoodsName"] = dtReturn.Rows[0]["SubGoodsName"];
                // Adding to the table shows the new scan in the grid through its binding source.
                dtSC_FlowCardProcessScan.Rows.Add(dr);

                // IsFinish on the saved row marks the last sub barcode of an assembly. Entry is
                // then reset so the next assembly starts from a fresh main barcode.
                if (QConvert.ToBoolean(dtReturn.Rows[0]["IsFinish"]))//如果是最后一个次条码，则提示
                {
                    MessageBox.Show("完成一个装配件，继续下一个装配件处理。");
                    //初始化下次新件的扫描
                    xfBtnScanBarCodeNext_Click(null, null);
                }
                else
                {
                    // The cleared box and focus follow the checkbox mode: the sub box when
                    // pairing, otherwise the main box.
                    if (this.xfChbScan.Checked)
                    {
                        this.xfTxtBoxSubBarCodeValue.Text = "";
                        this.xfTxtBoxSubBarCodeValue.Focus();
                    }
                    else
                    {
                        this.xfTxtBoxMainBarCodeValue.Text = "";
                        this.xfTxtBoxMainBarCodeValue.Focus();
                    }
                }
            }
            // The finished count is read back from the server after every attempt, whatever the
            // outcome, so the display never relies on local arithmetic.
            this.xfDelTxtBoxProcessingCount.Text = SC_FlowCardManager.GetFlowCardProcessingCount(this.xfTxtBoxWorkFlowCardID.Tag.ToString()).ToString();

        }

        /// <summary>
        /// Clears both inputs and starts the next group at the main barcode. It is also called
        /// directly with null arguments after a finished assembly.
        /// </summary>
        private void xfBtnScanBarCodeNext_Click(object sender, EventArgs e)
        {
            //重置录入界面参数

            this.xfTxtBoxMainBarCodeValue.Text = "";
            // Clearing both boxes drops a partly entered pair before the next main barcode.
            this.xfTxtBoxSubBarCodeValue.Text = "";
            this.xfTxtBoxMainBarCodeValue.Focus();
        }

        /// <summary>
        /// Enter in the main box either moves to the sub box or submits, depending on pairing mode.
        /// </summary>
        private void xfTxtBoxMainBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            //按回车后
            if (e.KeyCode == Keys.Return)
            {
                // With pairing on, Enter on the main barcode only moves focus to the sub box.
                // Submitting then happens on Enter there.
                if (this.xfChbScan.Checked)
                    this.xfTxtBoxSubBarCodeValue.Focus();
                else
                    xfBtnScanBarCodeOK_Click(null, null);
            }

        }

        /// <summary>
        /// Enter in the sub box submits in either mode, so a stray sub value can be sent when
        /// pairing is off.
        /// </summary>
        private void xfTxtBoxSubBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            //按回车后
            if (e.KeyCode == Keys.Return)
                xfBtnScanBarCodeOK_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Opens the processing bill behind the selected processing detail, if the user has the
        /// right to.
        /// </summary>
        private void xfTxtBtnSysNo_ProcessingDtl_RightMenuOpenBill()
        {
            // Access to either the processing view or the processing list is enough to open the
            // bill.
            DataRow[] drFuncs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='SC_ProcessingView'"));
            // The right to the processing view is checked first. The processing list right is
            // checked only if the view right is missing.
            if ((drFuncs == null) || (drFuncs.Length <= 0))
            {
                drFuncs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='SC_ProcessingList'"));
                if ((drFuncs == null) || (drFuncs.Length <= 0))
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            SC_ProcessingManager SC_ProcessingManager1 = new SC_ProcessingManager();
            // The detail key is turned into its processing header ID, which the edit form needs in
            // order to open.
            int _InProcessingID = SC_ProcessingManager1.GetSC_ProcessingInProcessingIDBySysNo(this.xfTxtBtnSysNo_ProcessingDtl.Key);
            // The bill opens only when the detail resolves to a header ID above zero.
            if (_InProcessingID > 0)
            {
                // The wait cursor covers the time taken to build and open the edit form, and is
                // reset after Show returns.
                this.Cursor = Cursors.WaitCursor;
                BaseForm form = Function.GetInstance.OpenFunctionEditBase("SC_ProcessingView", _InProcessingID);
                // The opened form is set to a normal window state before it is shown.
                form.WindowState = FormWindowState.Normal;
                form.Show();
                this.Cursor = Cursors.Default;
            }
        }


    }
}
