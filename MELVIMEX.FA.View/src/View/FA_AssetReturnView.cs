/*
 * Runs an edit form for an asset return bill, with a header table and a detail table held in one
 * DataSet and bound through two BindingSources to the header controls and the detail grid. Init
 * connects the form to its control object, sets the base form's object names, binds the grid and
 * the barcode control to the same data set, and then captions the grid columns. Detail lines come
 * from the barcode control, from the borrow-bill dialog opened by the text button, or from a
 * borrow bill's unreturned lines when BRO_FA_AssetBorrow is set before NewOpenBill. Dialog lines
 * and borrow-bill lines both pass through AddCreateFA_AssetReturnDtls, which refuses duplicate
 * barcodes. Before SAVE, ExecuteToolStripCommandBefore checks the required header fields and the
 * number of detail lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.Logic;
using MELVIMEX.FA.View.CopyDialog;

using MELVIMEX.FA.View.Control;
namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// Edit form for one return bill, built on EditEnterpriseForm, whose overridable hooks it uses:
    /// Init, EndEdit, the tool-strip command callbacks and NewOpenBill.
    /// </summary>
    public class FA_AssetReturnView : EditEnterpriseForm
    {
        /// <summary>
        /// Init passes this data set as ObjectDataSet, and the grid and the barcode control receive
        /// the same reference, so all three work on the same tables.
        /// </summary>
        public System.Data.DataSet dsFA_AssetReturn;
        /// <summary>
        /// Header table named FA_AssetReturn. bsFA_AssetReturn.Current is a view of one of its
        /// rows, and most methods below read or write that row.
        /// </summary>
        private System.Data.DataTable dtFA_AssetReturn;
        private System.Data.DataColumn InAssetReturnID0;
        private System.Data.DataColumn AssetReturnID1;
        private System.Data.DataColumn ReturnDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn Dr11;
        /// <summary>
        /// Detail table named FA_AssetReturnDtl. Besides its key and link columns, it holds copies
        /// of asset description fields for display, which AddCreateFA_AssetReturnDtls fills from a
        /// borrow row.
        /// </summary>
        private System.Data.DataTable dtFA_AssetReturnDtl;
        /// <summary>
        /// Key of a detail row, taken from the bill counter when a row is added. The grid hides it.
        /// </summary>
        private System.Data.DataColumn SysNo12;
        private System.Data.DataColumn InAssetReturnID13;
        private System.Data.DataColumn AssetBarCode14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Dr16;
        /// <summary>
        /// Header binding source. The header controls and the bill, department and user control
        /// bind to its Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetReturn;
        /// <summary>
        /// Detail binding source, which feeds the grid. Init sets its DataSource and DataMember a
        /// second time.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetReturnDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetReturnID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReturnDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetReturnDtl;
        private System.Data.DataColumn AssetTypeName0;
        private System.Data.DataColumn AssetInfoName0;
        private System.Data.DataColumn Spec0;
        private System.Data.DataColumn Model0;
        private System.Data.DataColumn Quantity0;
        private System.Data.DataColumn OriginalCost0;
        private System.Data.DataColumn BuyDate0;
        private System.Data.DataColumn CompanyName0;
        private System.Data.DataColumn DeptName0;
        private System.Data.DataColumn UserName0;
        private System.Data.DataColumn StoragePlaceName0;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;
        /// <summary>
        /// Bound to the header's company, department, user, bill-maker and bill-date columns. Its
        /// Key values are read directly in the SAVE checks.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptReturnrDate1;
        /// <summary>
        /// Detail-level link to the borrow bill a line came from. It is hidden in the grid, while
        /// AssetBorrowID shows that bill's number.
        /// </summary>
        private System.Data.DataColumn InAssetBorrowID;
        private System.Data.DataColumn AssetBorrowID;
        /// <summary>
        /// Holds the SysNo of the borrow line this return line settles, copied in
        /// AddCreateFA_AssetReturnDtls and hidden in the grid.
        /// </summary>
        private System.Data.DataColumn RelSysNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Its Key is bound to the header's InAssetBorrowID, and its button opens the borrow-bill
        /// selection dialog.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetBorrowID;
        /// <summary>
        /// Header column named InAssetBorrowID. The detail table has its own column of the same
        /// name, held in the field InAssetBorrowID.
        /// </summary>
        private System.Data.DataColumn InAssetBorrowID1;
        private System.Data.DataColumn AssetInfoID;
        /// <summary>
        /// Barcode entry control. Init gives it the data set, object names, grid and header binding
        /// source it works against.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
        /// <summary>
        /// Static, so it is shared by every instance. The constructor overwrites it each time a
        /// form is built.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer;
        /// base.Dispose is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetReturnView));
            this.dsFA_AssetReturn = new System.Data.DataSet();
            this.dtFA_AssetReturn = new System.Data.DataTable();
            this.InAssetReturnID0 = new System.Data.DataColumn();
            this.AssetReturnID1 = new System.Data.DataColumn();
            this.ReturnDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InAssetBorrowID1 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.dtFA_AssetReturnDtl = new System.Data.DataTable();
            this.SysNo12 = new System.Data.DataColumn();
            this.InAssetReturnID13 = new System.Data.DataColumn();
            this.AssetBarCode14 = new System.Data.DataColumn();
            this.AssetTypeName0 = new System.Data.DataColumn();
            this.AssetInfoName0 = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.Spec0 = new System.Data.DataColumn();
            this.Model0 = new System.Data.DataColumn();
            this.Quantity0 = new System.Data.DataColumn();
            this.OriginalCost0 = new System.Data.DataColumn();
            this.BuyDate0 = new System.Data.DataColumn();
            this.CompanyName0 = new System.Data.DataColumn();
            this.DeptName0 = new System.Data.DataColumn();
            this.UserName0 = new System.Data.DataColumn();
            this.StoragePlaceName0 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.Dr16 = new System.Data.DataColumn();
            this.InAssetBorrowID = new System.Data.DataColumn();
            this.AssetBorrowID = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.bsFA_AssetReturn = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetReturnDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetReturnID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicReturnDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInAssetBorrowID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgFA_AssetReturnDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptReturnrDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetReturnDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetReturnDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetReturnDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetReturnDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptReturnrDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptReturnrDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetReturnDtl, 0);
            // 
            // dsFA_AssetReturn
            // 
            this.dsFA_AssetReturn.DataSetName = "dsFA_AssetReturn";
            this.dsFA_AssetReturn.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetReturn,
            this.dtFA_AssetReturnDtl});
            // 
            // dtFA_AssetReturn
            // 
            this.dtFA_AssetReturn.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetReturnID0,
            this.AssetReturnID1,
            this.ReturnDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.InAssetBorrowID1,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState9,
            this.Remark10,
            this.Dr11});
            this.dtFA_AssetReturn.TableName = "FA_AssetReturn";
            // 
            // InAssetReturnID0
            // 
            this.InAssetReturnID0.ColumnName = "InAssetReturnID";
            this.InAssetReturnID0.DataType = typeof(int);
            // 
            // AssetReturnID1
            // 
            this.AssetReturnID1.ColumnName = "AssetReturnID";
            this.AssetReturnID1.MaxLength = 30;
            // 
            // ReturnDate2
            // 
            this.ReturnDate2.ColumnName = "ReturnDate";
            this.ReturnDate2.DataType = typeof(System.DateTime);
            // 
            // InComID3
            // 
            this.InComID3.ColumnName = "InComID";
            this.InComID3.DataType = typeof(int);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // InAssetBorrowID1
            // 
            this.InAssetBorrowID1.ColumnName = "InAssetBorrowID";
            this.InAssetBorrowID1.DataType = typeof(int);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 200;
            // 
            // Dr11
            // 
            this.Dr11.ColumnName = "Dr";
            this.Dr11.DataType = typeof(short);
            // 
            // dtFA_AssetReturnDtl
            // 
            this.dtFA_AssetReturnDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo12,
            this.InAssetReturnID13,
            this.AssetBarCode14,
            this.AssetTypeName0,
            this.AssetInfoName0,
            this.AssetInfoID,
            this.Spec0,
            this.Model0,
            this.Quantity0,
            this.OriginalCost0,
            this.BuyDate0,
            this.CompanyName0,
            this.DeptName0,
            this.UserName0,
            this.StoragePlaceName0,
            this.Remark15,
            this.Dr16,
            this.InAssetBorrowID,
            this.AssetBorrowID,
            this.RelSysNo});
            this.dtFA_AssetReturnDtl.TableName = "FA_AssetReturnDtl";
            // 
            // SysNo12
            // 
            this.SysNo12.ColumnName = "SysNo";
            this.SysNo12.DataType = typeof(int);
            // 
            // InAssetReturnID13
            // 
            this.InAssetReturnID13.ColumnName = "InAssetReturnID";
            this.InAssetReturnID13.DataType = typeof(int);
            // 
            // AssetBarCode14
            // 
            this.AssetBarCode14.ColumnName = "AssetBarCode";
            this.AssetBarCode14.MaxLength = 100;
            // 
            // AssetTypeName0
            // 
            this.AssetTypeName0.ColumnName = "AssetTypeName";
            // 
            // AssetInfoName0
            // 
            this.AssetInfoName0.ColumnName = "AssetInfoName";
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            // 
            // Spec0
            // 
            this.Spec0.ColumnName = "Spec";
            // 
            // Model0
            // 
            this.Model0.ColumnName = "Model";
            // 
            // Quantity0
            // 
            this.Quantity0.ColumnName = "Quantity";
            this.Quantity0.DataType = typeof(decimal);
            // 
            // OriginalCost0
            // 
            this.OriginalCost0.ColumnName = "OriginalCost";
            this.OriginalCost0.DataType = typeof(decimal);
            // 
            // BuyDate0
            // 
            this.BuyDate0.ColumnName = "BuyDate";
            this.BuyDate0.DataType = typeof(System.DateTime);
            // 
            // CompanyName0
            // 
            this.CompanyName0.ColumnName = "CompanyName";
            // 
            // DeptName0
            // 
            this.DeptName0.ColumnName = "DeptName";
            // 
            // UserName0
            // 
            this.UserName0.ColumnName = "UserName";
            // 
            // StoragePlaceName0
            // 
            this.StoragePlaceName0.ColumnName = "StoragePlaceName";
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // Dr16
            // 
            this.Dr16.ColumnName = "Dr";
            this.Dr16.DataType = typeof(short);
            // 
            // InAssetBorrowID
            // 
            this.InAssetBorrowID.ColumnName = "InAssetBorrowID";
            this.InAssetBorrowID.DataType = typeof(int);
            // 
            // AssetBorrowID
            // 
            this.AssetBorrowID.ColumnName = "AssetBorrowID";
            // 
            // RelSysNo
            // 
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof(int);
            // 
            // bsFA_AssetReturn
            // 
            this.bsFA_AssetReturn.DataMember = "FA_AssetReturn";
            this.bsFA_AssetReturn.DataSource = this.dsFA_AssetReturn;
            // 
            // bsFA_AssetReturnDtl
            // 
            this.bsFA_AssetReturnDtl.DataMember = "FA_AssetReturnDtl";
            this.bsFA_AssetReturnDtl.DataSource = this.dsFA_AssetReturn;
            // 
            // xfTxtBoxAssetReturnID
            // 
            this.xfTxtBoxAssetReturnID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetReturnID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetReturn, "InAssetReturnID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetReturnID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetReturn, "AssetReturnID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetReturnID.Location = new System.Drawing.Point(395, 7);
            this.xfTxtBoxAssetReturnID.MaxLength = 30;
            this.xfTxtBoxAssetReturnID.Name = "xfTxtBoxAssetReturnID";
            this.xfTxtBoxAssetReturnID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetReturnID.TabIndex = 0;
            // 
            // xfDatTimPicReturnDate
            // 
            this.xfDatTimPicReturnDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicReturnDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetReturn, "ReturnDate", true));
            this.xfDatTimPicReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReturnDate.Location = new System.Drawing.Point(609, 6);
            this.xfDatTimPicReturnDate.Name = "xfDatTimPicReturnDate";
            this.xfDatTimPicReturnDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicReturnDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(77, 91);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(34, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetReturn, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(117, 91);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(432, 20);
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBtnInAssetBorrowID);
            this.xfPanel1.Controls.Add(this.xfLblTransferTime);
            this.xfPanel1.Controls.Add(this.xfLblTransferID);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLblRemark);
            this.xfPanel1.Controls.Add(this.xfTxtBoxAssetReturnID);
            this.xfPanel1.Controls.Add(this.xfDatTimPicReturnDate);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 124);
            this.xfPanel1.TabIndex = 14;
            // 
            // xfTxtBtnInAssetBorrowID
            // 
            this.xfTxtBtnInAssetBorrowID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetBorrowID.BtnShow = true;
            this.xfTxtBtnInAssetBorrowID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetReturn, "InAssetBorrowID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInAssetBorrowID.FunctionName = "FA_AssetBorrowView";
            this.xfTxtBtnInAssetBorrowID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetBorrowID.InObjectIDName = "InAssetBorrowID";
            this.xfTxtBtnInAssetBorrowID.IsMaxShow = true;
            this.xfTxtBtnInAssetBorrowID.Key = 0;
            this.xfTxtBtnInAssetBorrowID.Location = new System.Drawing.Point(117, 60);
            this.xfTxtBtnInAssetBorrowID.Name = "xfTxtBtnInAssetBorrowID";
            this.xfTxtBtnInAssetBorrowID.ObjectIDName = "AssetBorrowID";
            this.xfTxtBtnInAssetBorrowID.objectIDValue = null;
            this.xfTxtBtnInAssetBorrowID.ObjectName = "AssetBorrowID";
            this.xfTxtBtnInAssetBorrowID.objectNameValue = null;
            this.xfTxtBtnInAssetBorrowID.Size = new System.Drawing.Size(217, 21);
            this.xfTxtBtnInAssetBorrowID.TabIndex = 25;
            this.xfTxtBtnInAssetBorrowID.TableNameOrViewName = "FA_AssetBorrow";
            this.xfTxtBtnInAssetBorrowID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetBorrowID_ButtonClick);
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(551, 7);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 24;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(360, 7);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 23;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(37, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产归还单";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(40, 60);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(71, 21);
            this.xfLable1.TabIndex = 12;
            this.xfLable1.Text = "资产借用单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgFA_AssetReturnDtl
            // 
            this.xfdgFA_AssetReturnDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetReturnDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetReturnDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetReturnDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetReturnDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetReturnDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetReturnDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetReturnDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetReturnDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetReturnDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetReturnDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetReturnDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetReturnDtl.FormName = "";
            this.xfdgFA_AssetReturnDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetReturnDtl.InObjectIDName = "";
            this.xfdgFA_AssetReturnDtl.IsEnterToTab = true;
            this.xfdgFA_AssetReturnDtl.IsOpenGoods = true;
            this.xfdgFA_AssetReturnDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetReturnDtl.IsUseEditCell = true;
            this.xfdgFA_AssetReturnDtl.Location = new System.Drawing.Point(0, 149);
            this.xfdgFA_AssetReturnDtl.MainObjectName = "";
            this.xfdgFA_AssetReturnDtl.ModelName = "";
            this.xfdgFA_AssetReturnDtl.ModoleDGName = "";
            this.xfdgFA_AssetReturnDtl.Name = "xfdgFA_AssetReturnDtl";
            this.xfdgFA_AssetReturnDtl.ObjectDataSet = null;
            this.xfdgFA_AssetReturnDtl.OwnerForm = null;
            this.xfdgFA_AssetReturnDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetReturnDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetReturnDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetReturnDtl.Size = new System.Drawing.Size(792, 367);
            this.xfdgFA_AssetReturnDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetReturnDtl.SubInIDName = "";
            this.xfdgFA_AssetReturnDtl.SubObjectName = "";
            this.xfdgFA_AssetReturnDtl.TabIndex = 20;
            this.xfdgFA_AssetReturnDtl.UCBillDefItems = null;
            this.xfdgFA_AssetReturnDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetReturnDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // ucBillDeptReturnrDate1
            // 
            this.ucBillDeptReturnrDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptReturnrDate1.CompanyText = "归还公司";
            this.ucBillDeptReturnrDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetReturn, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptReturnrDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetReturn, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptReturnrDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetReturn, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptReturnrDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetReturn, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptReturnrDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetReturn, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptReturnrDate1.DeptText = "归还部门";
            this.ucBillDeptReturnrDate1.DoBillDate = new System.DateTime(2014, 7, 18, 10, 43, 48, 171);
            this.ucBillDeptReturnrDate1.DoBillUser = 0;
            this.ucBillDeptReturnrDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptReturnrDate1.InCompanyID = 0;
            this.ucBillDeptReturnrDate1.InDeptID = 0;
            this.ucBillDeptReturnrDate1.InUserID = 0;
            this.ucBillDeptReturnrDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptReturnrDate1.Name = "ucBillDeptReturnrDate1";
            this.ucBillDeptReturnrDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptReturnrDate1.TabIndex = 21;
            this.ucBillDeptReturnrDate1.UserText = "归还人";
            // 
            // ucAssetBarCode1
            // 
            this.ucAssetBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucAssetBarCode1.BillIDValue = null;
            this.ucAssetBarCode1.BindingSource = null;
            this.ucAssetBarCode1.Controls.Add(this.toolStrip1);
            this.ucAssetBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAssetBarCode1.DsBillSource = null;
            this.ucAssetBarCode1.InObjectIDName = null;
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 124);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.ScannerAssetBillType = MELVIMEX.Scanner.EnumScannerAssetBillType.P单;
            this.ucAssetBarCode1.Size = new System.Drawing.Size(792, 25);
            this.ucAssetBarCode1.SQLFilter = "select * from v_FA_AssetInfo";
            this.ucAssetBarCode1.SubObjectName = null;
            this.ucAssetBarCode1.TabIndex = 22;
            this.ucAssetBarCode1.XfDgv = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FA_AssetReturnView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetReturnView";
            this.TabText = "资产归还";
            this.Text = "资产归还编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetReturnDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetReturnDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetReturnDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Container that owns the binding sources and the controls created with it; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Borrow bill handed in by a caller. It is read only when a new bill is opened, and null
        /// means the new bill starts blank.
        /// </summary>
        private BillRelObject _BRO_FA_AssetBorrow = null;
        /// <summary>
        /// Created in Init and also assigned to ViewControl, so the base form and this field refer
        /// to the same object.
        /// </summary>
        FA_AssetReturnControl _FA_AssetReturnControl;
        /// <summary>
        /// Runs the designer setup first, because the Shown handler below reads the grid's columns.
        /// </summary>
        public FA_AssetReturnView()
        {
            InitializeComponent();
            // The newest constructed form becomes the shared instance, replacing any earlier one.
            _BaseForm = this;
            this.Shown += new EventHandler(FA_AssetReturnView_Shown);
        }

        /// <summary>
        /// One shared instance per application; a new form is created only when none exists or the
        /// previous one was disposed.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // After the user closes the form, IsDisposed is true, so the next read builds a
                // fresh form; its constructor also stores it in _BaseForm.
                if ((_BaseForm == null) || (_BaseForm.IsDisposed))
                {
                    _BaseForm = new FA_AssetReturnView();
                }
                return _BaseForm;
            }
            // Setting null makes the next read construct a new form.
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// Plain accessor with no side effect; a new value takes effect only at the next
        /// NewOpenBill.
        /// </summary>
        public BillRelObject BRO_FA_AssetBorrow
        {
            get
            {
                return _BRO_FA_AssetBorrow;
            }
            set
            {
                _BRO_FA_AssetBorrow = value;
            }
        }

        /// <summary>
        /// Called from Init after the grid's DataSource is set. Every column name below must exist
        /// in the detail table.
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are captioned only once the detail table has its schema; the named grid
            // columns must exist or the indexers throw.
            if (dtFA_AssetReturnDtl.Columns.Count > 0)
            {
                xfdgFA_AssetReturnDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetReturnDtl.Columns["InAssetReturnID"].Visible = false;

                xfdgFA_AssetReturnDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetReturnDtl.Columns["Remark"].HeaderText = "备注";

                xfdgFA_AssetReturnDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgFA_AssetReturnDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgFA_AssetReturnDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgFA_AssetReturnDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgFA_AssetReturnDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetReturnDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetReturnDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetReturnDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetReturnDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetReturnDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetReturnDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetReturnDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfdgFA_AssetReturnDtl.Columns["AssetBorrowID"].HeaderText = "借用单号";

                // Display precision comes from system parameters, e.g. FormatNumber 2 gives the
                // format N2.
                xfdgFA_AssetReturnDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgFA_AssetReturnDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                // Puts the barcode column first on screen whatever its position in the table.
                xfdgFA_AssetReturnDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgFA_AssetReturnDtl.Columns["Dr"].Visible = false;
                xfdgFA_AssetReturnDtl.Columns["RelSysNo"].Visible = false;
                xfdgFA_AssetReturnDtl.Columns["InAssetBorrowID"].Visible = false;

                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetReturnDtl);

                this.xfdgFA_AssetReturnDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetReturnDtl);
            }
        }

        void FA_AssetReturnView_Shown(object sender, EventArgs e)
        {
            // SysNo is hidden again once the form is shown; the check skips a grid that has no
            // columns yet.
            if (xfdgFA_AssetReturnDtl.Columns.Count > 0)
            {
                xfdgFA_AssetReturnDtl.Columns["SysNo"].Visible = false;
            }
        }

        /// <summary>
        /// Order matters here: base.Init runs before ViewControl and the object names are set, and
        /// the grid is bound before SetColumnCaption needs its columns.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            this._FA_AssetReturnControl = new FA_AssetReturnControl(this);
            this.ViewControl = _FA_AssetReturnControl;

            // Header table name, bill-number column and internal ID column used by the base form;
            // they match the names set on the table and columns in the designer.
            this.MainObjectName = "FA_AssetReturn";
            this.ObjectIDName = "AssetReturnID";
            this.InObjectIDName = "InAssetReturnID";

            this.ObjectDataSet = this.dsFA_AssetReturn;

            xfdgFA_AssetReturnDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgFA_AssetReturnDtl.MainObjectName = this.MainObjectName;
            // The detail binding is set again here so the grid is bound to this form's data set
            // after base.Init has run.
            this.bsFA_AssetReturnDtl.DataSource = dsFA_AssetReturn;
            this.bsFA_AssetReturnDtl.DataMember = "FA_AssetReturnDtl";
            this.xfdgFA_AssetReturnDtl.DataSource = this.bsFA_AssetReturnDtl;

            xfdgFA_AssetReturnDtl.FormName = this.Name;
            // The grid lookup offers only assets that are not deleted and whose borrow state is
            // not 已在库.
            xfdgFA_AssetReturnDtl.DataFilter = " isnull(FA_AssetInfo.Dr,0)=0 " +
                " and isnull(FA_AssetInfo.BorrowState,0)<>" + (int)EnumBorrowState.已在库 + "  ";
            // Produces FA_AssetReturnDtl, the detail table's name, so renaming the header object
            // also changes which detail table is targeted.
            xfdgFA_AssetReturnDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgFA_AssetReturnDtl.SubInIDName = "SysNo";

            // The copy command is hidden for this bill type.
            this.tsBtn_Copy.Visible = false;
            SetColumnCaption();

            // The barcode control is configured only after the grid and data set are ready,
            // because it is handed both.
            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = this.dsFA_AssetReturn;
            ucAssetBarCode1.MainObjectName = this.MainObjectName;
            ucAssetBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = this.InObjectIDName;
            ucAssetBarCode1.ObjectIDName = this.ObjectIDName;
            ucAssetBarCode1.XfDgv = this.xfdgFA_AssetReturnDtl;
            // This filter replaces the designer's SQLFilter, so scanned barcodes resolve only to
            // records whose Dr is 0 or null.
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 ";
            // Scans are tagged as R单 for this bill, overriding the P单 set in the designer.
            ucAssetBarCode1.ScannerAssetBillType = Scanner.EnumScannerAssetBillType.R单;
            ucAssetBarCode1.BindingSource = bsFA_AssetReturn;
        }

        /// <summary>
        /// Adds nothing and defers to the base form.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Ends the base form's edit first, then commits the current header row view. The null
        /// check covers a form with no header row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsFA_AssetReturn.Current != null)
            {
                (this.bsFA_AssetReturn.Current as System.Data.DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returns true to let the command run and false to stop it. Only SAVE is checked beyond
        /// the requirement of a current header row.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            DataRowView dv = (this.bsFA_AssetReturn.Current as DataRowView);
            // With no current header row no command may proceed, so every command is refused
            // rather than acting on nothing.
            if (dv == null) return false;//页面上没有数据

            // The required-field checks run only for SAVE and only while the bill is not yet
            // approved; an approved bill skips them and saves with result still true.
            if (commandName.Equals("SAVE") && SolveZa.QConvert.ToInt32(dv["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                // Trimmed first, so a bill number of only spaces counts as empty.
                if ((xfTxtBoxAssetReturnID.Text.Trim()).Length == 0)
                {
                    SolveZa.MsgBox.ShowMsgOK("单号不能为空!");
                    return (result = false);
                }

                //判断不能为空
                if ((ucBillDeptReturnrDate1.xfTxtBtnInCompanyID.Key == 0))
                {
                    // Checks run in order (number, company, department, user), and the first
                    // failure shows its message and stops the save.
                    SolveZa.MsgBox.ShowMsgOK("归还公司不能为空!");
                    return (result = false);
                }

                //判断不能为空
                if ((ucBillDeptReturnrDate1.xfComBoxTreInDeptID.Key == 0))
                {
                    SolveZa.MsgBox.ShowMsgOK("归还部门不能为空!");
                    return (result = false);
                }
                else
                {
                    // Nested under the department check, so the user is checked only when a
                    // department is set.
                    if ((ucBillDeptReturnrDate1.xfTxtBtnInUserID.Key == 0))
                    {
                        SolveZa.MsgBox.ShowMsgOK("归还人不能为空!");
                        return (result = false);
                    }
                }

                // Pending edits are pushed into the header and detail tables before the detail
                // rows are counted, so a value still being typed is included in the count.
                if (this.bsFA_AssetReturn != null) this.bsFA_AssetReturn.EndEdit();
                if (this.bsFA_AssetReturnDtl != null) this.bsFA_AssetReturnDtl.EndEdit();
                //处理一下数据如果只输入一行需要处理
                xfdgFA_AssetReturnDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);//改变数据库单元格中的值

                // Rows with an empty barcode are removed before counting, so blank lines do not
                // count toward the total.
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetReturnDtl, "AssetBarCode");
                // Removing the grid's child controls discards any open editing control left over
                // after the commit.
                this.xfdgFA_AssetReturnDtl.Controls.Clear();

                // Counts real detail rows. For example, two filled rows plus the grid's new-row
                // placeholder give 2.
                int cot = 0;
                foreach (DataGridViewRow dr in this.xfdgFA_AssetReturnDtl.Rows)
                {
                    if (!dr.IsNewRow) cot++;
                }

                // With zero real detail lines the user is asked whether to go on, and the save is
                // cancelled if they decline.
                if (cot <= 0)
                {
                    // The answer to the prompt becomes the result, so declining stops the save and
                    // accepting lets it continue with no lines.
                    result = MessageInfo.ShowMessageTrueBusiness();
                    if (!result) return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Base handling runs first, then the grid styling is applied again.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // After any command completes, the asset columns are set read-only again, since the
            // base handling may have changed the grid's state.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetReturnDtl);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether detail rows can be deleted follows the current operation type, overriding
            // the designer's fixed false.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgFA_AssetReturnDtl, OperationType);
        }

        /// <summary>
        /// 重写 新建
        /// </summary>
        public override void NewOpenBill()
        {
            // The borrow data goes into whichever header row is current after base.NewOpenBill
            // returns.
            base.NewOpenBill();

            // A new bill is prefilled from a borrow bill only when one was handed in through
            // BRO_FA_AssetBorrow; otherwise it starts blank.
            if (_BRO_FA_AssetBorrow != null) CreateFA_AssetReturn();
        }

        /// <summary>
        /// Prefills the current header and detail table from the borrow bill in
        /// _BRO_FA_AssetBorrow.
        /// </summary>
        private void CreateFA_AssetReturn()
        {
            // Repeats the null check so the method is also safe to call outside NewOpenBill.
            if (_BRO_FA_AssetBorrow == null) return;
            // Only a positive borrow bill ID is used; zero or a negative ID leaves the new bill
            // untouched.
            if (_BRO_FA_AssetBorrow.InObjectIDValue > 0)
            {
                FA_AssetBorrowManager AssetBorrowManager = new FA_AssetBorrowManager();
                // Only borrow lines that have not been returned are fetched, so lines already
                // returned are not offered again.
                DataTable dtAssetBorrow = AssetBorrowManager.GetFA_AssetBorrowNoReturn(this._BRO_FA_AssetBorrow.InObjectIDValue);
                #region 转换Main
                // With no current header row the borrow link is skipped, but detail rows are still
                // added below.
                DataRowView dvMarn = this.bsFA_AssetReturn.Current as DataRowView;
                if (dvMarn != null)
                {
                    dvMarn.BeginEdit();
                    // The header is linked to the borrow bill even when it has no open lines, in
                    // which case no detail rows are added.
                    dvMarn["InAssetBorrowID"] = this._BRO_FA_AssetBorrow.InObjectIDValue;
                    dvMarn.EndEdit();
                }
                #endregion
                if (dtAssetBorrow != null && dtAssetBorrow.Rows.Count > 0)
                {
                    #region 转换Dtl

                    // Each borrow line goes through the duplicate check, so every line whose
                    // barcode is already on the bill shows its own message.
                    foreach (DataRow r in dtAssetBorrow.Rows)
                    {

                        AddCreateFA_AssetReturnDtls(r);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Copies one borrow-detail row into the return detail table. The source row must carry
        /// AssetBarCode, the asset description columns, InAssetBorrowID, AssetBorrowID and SysNo,
        /// or the indexer throws.
        /// </summary>
        private void AddCreateFA_AssetReturnDtls(DataRow row)
        {
            // Set when the barcode is already present. It turns the duplicate check into an early
            // return.
            bool autoReturn = false;
            #region 重复判断
            string AssetBarCode = QConvert.ToString(row["AssetBarCode"]);
            // Single quotes in the barcode are doubled so the filter expression stays valid; a
            // barcode containing an apostrophe would otherwise break the Select call or match the
            // wrong rows.
            DataRow[] drAssetBarCodes = dtFA_AssetReturnDtl.Select(
                String.Format("AssetBarCode='{0}'", (AssetBarCode ?? string.Empty).Replace("'", "''")));
            // A barcode already present in the detail table is refused with a message and no row
            // is added, so the same asset cannot appear twice on one return bill whether it comes
            // from scanning or from a borrow bill.
            if (drAssetBarCodes != null && drAssetBarCodes.Length > 0)
            {
                MsgBox.ShowMsgOK("单据中已经存在 资产名称："
                    + row["AssetInfoName"].ToString() + " 资产编号："
                    + row["AssetInfoID"].ToString() + " 资产条码："
                    + row["AssetBarCode"].ToString() + "的记录!");
                autoReturn = true;
            }
            if (autoReturn) return;
            #endregion
            // Created from the detail table so it has its schema; it joins the table only at
            // Rows.Add.
            DataRow drNew = this.dtFA_AssetReturnDtl.NewRow();
            // Each new detail row takes a fresh SysNo from the bill ID counter for
            // FA_AssetReturnDtl, so every added line costs one counter value.
            int sysno = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetReturnDtl");
            drNew["SysNo"] = sysno;

            drNew["AssetBarCode"] = row["AssetBarCode"];
            drNew["AssetInfoName"] = row["AssetInfoName"];
            drNew["AssetInfoID"] = row["AssetInfoID"];
            drNew["Spec"] = row["Spec"];
            drNew["Model"] = row["Model"];
            drNew["Quantity"] = row["Quantity"];
            drNew["OriginalCost"] = row["OriginalCost"];
            drNew["BuyDate"] = row["BuyDate"];
            drNew["CompanyName"] = row["CompanyName"];
            drNew["DeptName"] = row["DeptName"];
            drNew["UserName"] = row["UserName"];

            drNew["Remark"] = row["Remark"];
            drNew["AssetTypeName"] = row["AssetTypeName"];
            drNew["StoragePlaceName"] = row["StoragePlaceName"];
            drNew["InAssetBorrowID"] = row["InAssetBorrowID"];
            drNew["AssetBorrowID"] = row["AssetBorrowID"];
            // The borrow line's own SysNo is kept in RelSysNo, linking this return line back to
            // the exact borrow line it settles.
            drNew["RelSysNo"] = row["SysNo"];
            // Appending to the table is enough for the grid to show the row through
            // bsFA_AssetReturnDtl.
            this.dtFA_AssetReturnDtl.Rows.Add(drNew);
            // Blank-barcode rows left in the grid are dropped after each insert, so the grid's
            // editing placeholder does not end up as an empty detail line.
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetReturnDtl, "AssetBarCode");
        }

        /// <summary>
        /// A new dialog is built on each click. SelectMulitSub lets the user pick several detail
        /// lines of a borrow bill.
        /// </summary>
        private void xfTxtBtnInAssetBorrowID_ButtonClick(object sender, EventArgs e)
        {
            FA_AssetBorrowCopyDialog copydialog = new FA_AssetBorrowCopyDialog();
            //除多选外，可以多main  还有subTable多选
            copydialog.SelectMulitSub = true;
            copydialog.Init();
            // Subscribed before ShowDialog, because the modal call does not return until the
            // dialog closes.
            copydialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_FA_AssetBorrowCopyDialog_SelectedDataComplete2);
            copydialog.ShowDialog();
        }

        /// <summary>
        /// Receives the chosen borrow header row and its selected detail rows from the dialog.
        /// </summary>
        void _FA_AssetBorrowCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // A selection with no header or no detail rows changes nothing, including the header's
            // borrow link.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;

            DataRowView drMain = this.bsFA_AssetReturn.Current as DataRowView;
            if (drMain != null)
            {
                drMain.BeginEdit();
                // Choosing in the dialog replaces the header's borrow link with the chosen bill,
                // but existing detail lines stay; lines from other borrow bills can remain next to
                // the new ones.
                drMain["InAssetBorrowID"] = rowMainCopy["InAssetBorrowID"];
                drMain.EndEdit();
            }
            #region 转换Dtl
            // Each selected line is checked for a duplicate barcode. Duplicates are reported one
            // message each and skipped, while the others are added.
            foreach (DataRow rowsp in rowSubCopy)
            {
                AddCreateFA_AssetReturnDtls(rowsp);
            }
            #endregion
        }
    }
}
