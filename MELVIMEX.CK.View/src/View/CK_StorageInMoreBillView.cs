/*
 * Edits a storage-in bill titled 报溢单, held in one DataSet with a header table, a detail table of
 * goods lines, a barcode table and a barcode-value table. Init hands the data set and its table
 * and key names to the base form, the detail grid and the barcode control, and the base form then
 * drives the toolbar commands through the overrides here. Before SAVE,
 * ExecuteToolStripCommandBefore checks the header fields and then each goods line. RatifyBill
 * checks quantities before approval, and RatifyCompelete reloads barcodes after un-approval. Grid
 * cell buttons open warehouse and batch pickers whose callbacks write into the current line, and
 * deleting a line also deletes its barcodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 报溢单
    /// </summary>
    public class CK_StorageInMoreBillView : EditEnterpriseForm
    {
        /// <summary>
        /// Owns the designer components that were built with it, such as the binding sources and
        /// custom controls, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 实例化库存业务管理
        /// </summary>
        MELVIMEX.CK.Logic.CK_StorageInBillManager _CK_StorageInBillManager = new MELVIMEX.CK.Logic.CK_StorageInBillManager();
        /// <summary>
        /// Used by the cell button handler to read a goods' cost method; the SAVE check builds its
        /// own local instance of the same manager.
        /// </summary>
        BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StorageInMoreBillView()
        {
            // Must run before the lines below, because they touch the grid that
            // InitializeComponent creates.
            InitializeComponent();
            // The constructor registers itself as the shared instance, so a form created directly
            // also becomes the one Instance returns.
            _BaseForm = this;
            // This overrides the designer's false; the actual delete permission is reset later per
            // operation type in ToolStripControlsEnabledVisible.
            xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = true;
            // Handles the grid's cell buttons, opening the warehouse picker or the batch picker
            // depending on the current column.
            this.xfdgCK_StorageInBillDtl.CellButtonClick += new System.EventHandler(this.xfdgCK_StorageInBillDtl_CellButtonClick);
            // UserDeletingRow fires while the row still exists, so the handler can still read its
            // SysNo and InGoodsID and remove the matching barcodes.
            this.xfdgCK_StorageInBillDtl.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.xfdgCK_StorageInBillDtl_UserDeletingRowComplete);
        }

        #region WindowFrom设计器生成的代码
        /// <summary>
        /// 使用清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_StorageInBill = new System.Data.DataSet();
            this.dtCK_StorageInBill = new System.Data.DataTable();
            this.InStorageInBillID0 = new System.Data.DataColumn();
            this.StorageInBillID1 = new System.Data.DataColumn();
            this.InBillTypeID2 = new System.Data.DataColumn();
            this.RatifyState3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.SaleUser5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.StorageBillTime9 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.DoTime = new System.Data.DataColumn();
            this.DoPlace = new System.Data.DataColumn();
            this.InPoClearID = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCK_StorageInBillDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InStorageInBillID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID28 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID = new System.Data.DataColumn();
            this.WareHouseName17 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Price19 = new System.Data.DataColumn();
            this.virtualQuantity = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.TotalMoney25 = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.ManuDate14 = new System.Data.DataColumn();
            this.ValidityDate15 = new System.Data.DataColumn();
            this.RelSysNo14 = new System.Data.DataColumn();
            this.RelInBillID18 = new System.Data.DataColumn();
            this.RelBillID16 = new System.Data.DataColumn();
            this.RelBillTableName17 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.OutQuantity = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.SupplierName = new System.Data.DataColumn();
            this.CK_StorageInBillDtl_SysNo = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.IsGift = new System.Data.DataColumn();
            this.dtCK_StorageInBillBarCode = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.ParentSysNo1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.BarCodeValue3 = new System.Data.DataColumn();
            this.dtBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.bsCK_StorageInBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCK_StorageInBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
            this.SaleBackCostPrice = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageInBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(176, 5);
            this.xfPicBoxRatifState.Size = new System.Drawing.Size(60, 29);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StorageInBillDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StorageInBillDtl, 0);
            // 
            // dsCK_StorageInBill
            // 
            this.dsCK_StorageInBill.DataSetName = "dsCK_StorageInBill";
            this.dsCK_StorageInBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageInBill,
            this.dtCK_StorageInBillDtl,
            this.dtCK_StorageInBillBarCode,
            this.dtBarCodeValue});
            // 
            // dtCK_StorageInBill
            // 
            this.dtCK_StorageInBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID0,
            this.StorageInBillID1,
            this.InBillTypeID2,
            this.RatifyState3,
            this.InDeptID4,
            this.SaleUser5,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.StorageBillTime9,
            this.InCompanyID,
            this.Contacter,
            this.Phone,
            this.InContactorID,
            this.DoTime,
            this.DoPlace,
            this.InPoClearID,
            this.dataColumn2,
            this.InFreightID,
            this.Mobile,
            this.Fax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.TotalVirtualQuantity,
            this.InComID});
            this.dtCK_StorageInBill.TableName = "CK_StorageInBill";
            // 
            // InStorageInBillID0
            // 
            this.InStorageInBillID0.ColumnName = "InStorageInBillID";
            this.InStorageInBillID0.DataType = typeof(int);
            // 
            // StorageInBillID1
            // 
            this.StorageInBillID1.ColumnName = "StorageInBillID";
            this.StorageInBillID1.MaxLength = 30;
            // 
            // InBillTypeID2
            // 
            this.InBillTypeID2.ColumnName = "InBillTypeID";
            this.InBillTypeID2.DataType = typeof(short);
            // 
            // RatifyState3
            // 
            this.RatifyState3.ColumnName = "RatifyState";
            this.RatifyState3.DataType = typeof(short);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // SaleUser5
            // 
            this.SaleUser5.ColumnName = "SaleUser";
            this.SaleUser5.DataType = typeof(int);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            this.Remark8.MaxLength = 1000;
            // 
            // StorageBillTime9
            // 
            this.StorageBillTime9.ColumnName = "StorageBillTime";
            this.StorageBillTime9.DataType = typeof(System.DateTime);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // DoTime
            // 
            this.DoTime.ColumnName = "DoTime";
            this.DoTime.DataType = typeof(System.DateTime);
            // 
            // DoPlace
            // 
            this.DoPlace.ColumnName = "DoPlace";
            this.DoPlace.MaxLength = 100;
            // 
            // InPoClearID
            // 
            this.InPoClearID.ColumnName = "InPoClearID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InTransportID";
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // OtherMoney
            // 
            this.OtherMoney.ColumnName = "OtherMoney";
            this.OtherMoney.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalTaxMoney
            // 
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            // 
            // TotalAmountMoney
            // 
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // TotalVirtualQuantity
            // 
            this.TotalVirtualQuantity.ColumnName = "TotalVirtualQuantity";
            this.TotalVirtualQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCK_StorageInBillDtl
            // 
            this.dtCK_StorageInBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InStorageInBillID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID28,
            this.UnitName,
            this.InWareHouseID,
            this.WareHouseName17,
            this.PurchaseBatch,
            this.Price19,
            this.virtualQuantity,
            this.Quantity12,
            this.BaseQuantity,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
            this.AmountMoney24,
            this.TotalMoney25,
            this.FinishQuantity,
            this.ManuDate14,
            this.ValidityDate15,
            this.RelSysNo14,
            this.RelInBillID18,
            this.RelBillID16,
            this.RelBillTableName17,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark18,
            this.OutQuantity,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.dataColumn1,
            this.InSupplierID,
            this.StorageInBillID,
            this.SupplierName,
            this.CK_StorageInBillDtl_SysNo,
            this.BaseUnitName,
            this.RealPrice,
            this.IsGift,
            this.SaleBackCostPrice});
            this.dtCK_StorageInBillDtl.TableName = "CK_StorageInBillDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InStorageInBillID10
            // 
            this.InStorageInBillID10.ColumnName = "InStorageInBillID";
            this.InStorageInBillID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID28
            // 
            this.InUnitID28.ColumnName = "InUnitID";
            this.InUnitID28.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // WareHouseName17
            // 
            this.WareHouseName17.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Price19
            // 
            this.Price19.ColumnName = "Price";
            this.Price19.DataType = typeof(decimal);
            // 
            // virtualQuantity
            // 
            this.virtualQuantity.ColumnName = "virtualQuantity";
            this.virtualQuantity.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Discount20
            // 
            this.Discount20.ColumnName = "Discount";
            this.Discount20.DataType = typeof(decimal);
            this.Discount20.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice21
            // 
            this.DiscountPrice21.ColumnName = "DiscountPrice";
            this.DiscountPrice21.DataType = typeof(decimal);
            // 
            // TaxRate22
            // 
            this.TaxRate22.ColumnName = "TaxRate";
            this.TaxRate22.DataType = typeof(decimal);
            // 
            // TaxMoney23
            // 
            this.TaxMoney23.ColumnName = "TaxMoney";
            this.TaxMoney23.DataType = typeof(decimal);
            // 
            // AmountMoney24
            // 
            this.AmountMoney24.ColumnName = "AmountMoney";
            this.AmountMoney24.DataType = typeof(decimal);
            // 
            // TotalMoney25
            // 
            this.TotalMoney25.ColumnName = "TotalMoney";
            this.TotalMoney25.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            this.FinishQuantity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ManuDate14
            // 
            this.ManuDate14.ColumnName = "ManuDate";
            this.ManuDate14.DataType = typeof(System.DateTime);
            // 
            // ValidityDate15
            // 
            this.ValidityDate15.ColumnName = "ValidityDate";
            this.ValidityDate15.DataType = typeof(System.DateTime);
            // 
            // RelSysNo14
            // 
            this.RelSysNo14.ColumnName = "RelSysNo";
            this.RelSysNo14.DataType = typeof(int);
            // 
            // RelInBillID18
            // 
            this.RelInBillID18.ColumnName = "RelInBillID";
            this.RelInBillID18.DataType = typeof(int);
            // 
            // RelBillID16
            // 
            this.RelBillID16.ColumnName = "RelBillID";
            this.RelBillID16.MaxLength = 30;
            // 
            // RelBillTableName17
            // 
            this.RelBillTableName17.ColumnName = "RelBillTableName";
            this.RelBillTableName17.MaxLength = 30;
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // OutQuantity
            // 
            this.OutQuantity.ColumnName = "OutQuantity";
            this.OutQuantity.DataType = typeof(decimal);
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // CK_StorageInBillDtl_SysNo
            // 
            this.CK_StorageInBillDtl_SysNo.ColumnName = "CK_StorageInBillDtl_SysNo";
            this.CK_StorageInBillDtl_SysNo.DataType = typeof(int);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // IsGift
            // 
            this.IsGift.Caption = "IsGift";
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            // 
            // dtCK_StorageInBillBarCode
            // 
            this.dtCK_StorageInBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.ParentSysNo1,
            this.InGoodsID2,
            this.BarCodeValue3});
            this.dtCK_StorageInBillBarCode.TableName = "CK_StorageInBillBarCode";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // ParentSysNo1
            // 
            this.ParentSysNo1.ColumnName = "ParentSysNo";
            this.ParentSysNo1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // BarCodeValue3
            // 
            this.BarCodeValue3.ColumnName = "BarCodeValue";
            // 
            // dtBarCodeValue
            // 
            this.dtBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCodeValue.TableName = "BarCodeValue";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // bsCK_StorageInBill
            // 
            this.bsCK_StorageInBill.DataMember = "CK_StorageInBill";
            this.bsCK_StorageInBill.DataSource = this.dsCK_StorageInBill;
            // 
            // bsCK_StorageInBillDtl
            // 
            this.bsCK_StorageInBillDtl.DataMember = "CK_StorageInBillDtl";
            this.bsCK_StorageInBillDtl.DataSource = this.dsCK_StorageInBill;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblStorageInBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(389, 10);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(29, 21);
            this.xfLblStorageInBillID.TabIndex = 0;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfTxtBoxStorageInBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageInBill, "InStorageInBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageInBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "StorageInBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageInBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(418, 10);
            this.xfTxtBoxStorageInBillID.MaxLength = 30;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 0;
            // 
            // xfdgCK_StorageInBillDtl
            // 
            this.xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageInBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageInBillDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfdgCK_StorageInBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName";
            this.xfdgCK_StorageInBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_StorageInBillDtl.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageInBillDtl.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCK_StorageInBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StorageInBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StorageInBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StorageInBillDtl.FormName = "";
            this.xfdgCK_StorageInBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StorageInBillDtl.InObjectIDName = "";
            this.xfdgCK_StorageInBillDtl.IsEnterToTab = true;
            this.xfdgCK_StorageInBillDtl.IsOpenGoods = true;
            this.xfdgCK_StorageInBillDtl.IsShowSelectBtn = true;
            this.xfdgCK_StorageInBillDtl.IsUseEditCell = true;
            this.xfdgCK_StorageInBillDtl.IsUserDelete = true;
            this.xfdgCK_StorageInBillDtl.Location = new System.Drawing.Point(0, 184);
            this.xfdgCK_StorageInBillDtl.MainObjectName = "";
            this.xfdgCK_StorageInBillDtl.ModelName = "";
            this.xfdgCK_StorageInBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageInBillDtl.MultiSelect = false;
            this.xfdgCK_StorageInBillDtl.Name = "xfdgCK_StorageInBillDtl";
            this.xfdgCK_StorageInBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageInBillDtl.OwnerForm = null;
            this.xfdgCK_StorageInBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgCK_StorageInBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageInBillDtl.Size = new System.Drawing.Size(794, 294);
            this.xfdgCK_StorageInBillDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageInBillDtl.SubInIDName = "";
            this.xfdgCK_StorageInBillDtl.SubObjectName = "";
            this.xfdgCK_StorageInBillDtl.TabIndex = 8;
            this.xfdgCK_StorageInBillDtl.UCBillDefItems = null;
            this.xfdgCK_StorageInBillDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageInBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageInBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(629, 10);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 9;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(573, 10);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 10;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(8, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "报溢单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 158);
            this.xfPanelTop.TabIndex = 47;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageInBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageInBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageInBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageInBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageInBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageInBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageInBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 73);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 6, 15, 25, 50, 218);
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
            this.ucBillDefItems1.TabIndex = 17;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 42);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(688, 29);
            this.xfMulTxtBoxRemark.TabIndex = 7;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(60, 41);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(31, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StorageInBill, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StorageInBill, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StorageInBill, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StorageInBill, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StorageInBill, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 6, 15, 25, 22, 203);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 48;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCK_StorageInBill, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_StorageInBill, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_StorageInBill, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCK_StorageInBill, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_StorageInBill, "TotalVirtualQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 49;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucBarCode1.BarCodeObjectName = null;
            this.ucBarCode1.BillTypeName = null;
            this.ucBarCode1.BindingSource = null;
            this.ucBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBarCode1.DsBillSource = null;
            this.ucBarCode1.InBillTypeID = 0;
            this.ucBarCode1.InGoodsID_Dtl = 0;
            this.ucBarCode1.InObjectIDName = null;
            this.ucBarCode1.IsGiftBarCode = false;
            this.ucBarCode1.IsOldBarCode = false;
            this.ucBarCode1.IsMelvimex = false;
            this.ucBarCode1.Location = new System.Drawing.Point(0, 158);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 26);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 50;
            this.ucBarCode1.XfDgv = null;
            // 
            // SaleBackCostPrice
            // 
            this.SaleBackCostPrice.ColumnName = "SaleBackCostPrice";
            this.SaleBackCostPrice.DataType = typeof(decimal);
            // 
            // CK_StorageInMoreBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StorageInMoreBillView";
            this.TabText = "报溢单";
            this.Text = "报溢单";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageInBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The four tables are added in this order: header (index 0), detail (1), barcode (2) and
        /// barcode values (3). RatifyCompelete and the warehouse callback reach tables 1 and 2 by
        /// index, so that order must not change.
        /// </summary>
        public System.Data.DataSet dsCK_StorageInBill;
        private System.Data.DataTable dtCK_StorageInBill;
        private System.Data.DataColumn InStorageInBillID0;
        private System.Data.DataColumn StorageInBillID1;
        private System.Data.DataColumn InBillTypeID2;
        private System.Data.DataColumn RatifyState3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn SaleUser5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Data.DataColumn Remark8;
        /// <summary>
        /// RatifyBill walks this table's rows directly rather than the grid's rows, which is why it
        /// must skip rows in the Deleted state itself.
        /// </summary>
        private System.Data.DataTable dtCK_StorageInBillDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InStorageInBillID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataColumn ManuDate14;
        private System.Data.DataColumn ValidityDate15;
        private System.Data.DataColumn RelBillID16;
        private System.Data.DataColumn RelBillTableName17;
        private System.Data.DataColumn Remark18;
        /// <summary>
        /// The header binding source. Its Current row is the bill being edited, which EndEdit
        /// commits and the SAVE check stamps with the bill type.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCK_StorageInBill;
        /// <summary>
        /// The data source of the detail grid. The SAVE check commits it so the current line's
        /// edits reach the detail table.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCK_StorageInBillDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        /// <summary>
        /// Tag is bound to the integer InStorageInBillID and Text to StorageInBillID.
        /// RatifyCompelete and DeleteBarCode read the Tag as the bill key, and the SAVE check reads
        /// the Text.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_StorageInBillDtl;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn StorageBillTime9;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private System.Data.DataColumn RelSysNo14;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        /// <summary>
        /// Barcode rows point at a detail line through ParentSysNo, which matches the line's SysNo,
        /// together with InGoodsID; DeleteBarCode matches on both columns.
        /// </summary>
        private System.Data.DataTable dtCK_StorageInBillBarCode;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn FinishQuantity;
        private System.Data.DataColumn InWareHouseID;
        private System.Data.DataColumn ParentSysNo1;
        private System.Data.DataColumn InGoodsID2;
        private System.Data.DataColumn BarCodeValue3;
        private System.Data.DataTable dtBarCodeValue;
        private System.Data.DataColumn BarCodeValue0;
        private System.Data.DataColumn WareHouseName17;
        private System.Data.DataColumn RelInBillID18;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn Contacter;
        private System.Data.DataColumn Phone;
        private System.Data.DataColumn DoTime;
        private System.Data.DataColumn DoPlace;
        private System.Data.DataColumn InPoClearID;
        /// <summary>
        /// This is the header column named "InTransportID".
        /// </summary>
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn Price19;
        private System.Data.DataColumn Discount20;
        private System.Data.DataColumn DiscountPrice21;
        private System.Data.DataColumn TaxRate22;
        private System.Data.DataColumn TaxMoney23;
        private System.Data.DataColumn AmountMoney24;
        private System.Data.DataColumn TotalMoney25;
        /// <summary>
        /// Its grid header is 单据数量. The SAVE check compares it with Quantity on lines that have a
        /// RelBillID.
        /// </summary>
        private System.Data.DataColumn virtualQuantity;
        private System.Data.DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID28;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn InContactorID;
        private System.Data.DataColumn InFreightID;
        private System.Data.DataColumn Mobile;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn OutQuantity;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn Fax;
        private System.Data.DataColumn OtherMoney;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalTaxMoney;
        private System.Data.DataColumn TotalAmountMoney;
        private System.Data.DataColumn TotalMainMoney;
        private System.Data.DataColumn MUserDefString;
        private System.Data.DataColumn MUserDefString1;
        private System.Data.DataColumn MUserDefString2;
        private System.Data.DataColumn MUserDefDateTime;
        private System.Data.DataColumn MUserDefKey;
        private System.Data.DataColumn MUserDefNumeric;
        private System.Data.DataColumn MUserDefNumeric1;
        private System.Data.DataColumn TotalVirtualQuantity;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn TotalLength;
        private System.Data.DataColumn TotalArea;
        private System.Data.DataColumn TotalVolume;
        private System.Data.DataColumn TotalWeight;
        private System.Data.DataColumn SUserDefString;
        private System.Data.DataColumn SUserDefString1;
        private System.Data.DataColumn SUserDefString2;
        private System.Data.DataColumn SUserDefDateTime;
        private System.Data.DataColumn SUserDefNumeric;
        private System.Data.DataColumn SUserDefNumeric1;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Common.UCBarCode ucBarCode1;
        private System.Data.DataColumn BarCodeCount;
        /// <summary>
        /// This is the detail column named "Dr", a boolean that defaults to false.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn StorageInBillID;
        private System.Data.DataColumn SupplierName;
        private System.Data.DataColumn CK_StorageInBillDtl_SysNo;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseUnitName;
        private System.Data.DataColumn RealPrice;
        private System.Data.DataColumn IsGift;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private System.Data.DataColumn SaleBackCostPrice;

        #endregion
        #endregion
        #region 字段与属性

        /// <summary>
        /// 单据窗体唯一实例
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 单据控制
        /// </summary>
        private CK_StorageInBillControl _CK_StorageInBillControl;

        /// <summary>
        /// 窗体唯一实例化
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form is replaced with a new one, so closing the window and opening it
                // again always gives a working single instance.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // A new form's constructor assigns _BaseForm again, so the field and the
                    // returned object are the same.
                    _BaseForm = new CK_StorageInMoreBillView();
                }
                return _BaseForm;
            }
            // Assigning null makes the next get build a fresh form.
            set { _BaseForm = value; }
        }
        #endregion
        #region  方法

        /// <summary>
        /// 改变下拉ＩＴＥＭ触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pushes the pending header edit into the row before the toolbar state is recomputed,
            // so the recomputation sees the new value.
            bsCK_StorageInBill.EndEdit();
            ToolStripControlsEnabledVisible();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from the form text before the base initialisation runs.
            this.TabText = this.Text;
            base.Init();
            // The control object receives this form and becomes the base form's ViewControl. The
            // three names below tell the base which table is the bill header and which columns
            // hold its display number and integer key.
            _CK_StorageInBillControl = new CK_StorageInBillControl(this);
            base.ViewControl = _CK_StorageInBillControl;
            base.MainObjectName = "CK_StorageInBill";
            base.ObjectIDName = "StorageInBillID";
            base.InObjectIDName = "InStorageInBillID";
            base.ObjectDataSet = this.dsCK_StorageInBill;
            BaseInfo.Logic.Base_BillTypeManager _Base_BillTypeManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            //自定义项设置
            this.ucBillDefItems1.MainObjectName = MainObjectName;
            this.ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            // The top panel's height is fixed at 158, matching the designer layout where the
            // barcode bar starts at y=158.
            this.ucBillDefItems1.XFPanelTopSize = new Size(this.xfPanelTop.Size.Width, 158);
            this.ucBillDefItems1.SetUserDefLabelText();

            //单据合计金额控件设置
            this.ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            // The totals bar hides the finished-quantity panel and shows the bill-quantity total.
            // This matches the grid, where FinishQuantity is hidden and virtualQuantity is shown
            // as 单据数量.
            this.ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;

            //动态表格显示控件设置
            this.xfdgCK_StorageInBillDtl.ObjectDataSet = this.ObjectDataSet;
            // The grid gets the same data set and names as the base form. Its sub-object name
            // becomes "CK_StorageInBillDtl" with "SysNo" as the line key, which must match the
            // detail table's TableName and column.
            this.xfdgCK_StorageInBillDtl.MainObjectName = this.MainObjectName;
            this.xfdgCK_StorageInBillDtl.InObjectIDName = this.InObjectIDName;
            this.xfdgCK_StorageInBillDtl.SubObjectName = MainObjectName + "Dtl";
            this.xfdgCK_StorageInBillDtl.SubInIDName = "SysNo";
            this.xfdgCK_StorageInBillDtl.UCBillDefItems = this.ucBillDefItems1;
            this.xfdgCK_StorageInBillDtl.UCBillQtyMoney = this.ucBillQtyMoney1;
            this.xfdgCK_StorageInBillDtl.FormName = this.Name;
            // Binding to the detail binding source generates the grid columns from the detail
            // table, and SetColumnCaption relies on those columns.
            this.xfdgCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
            // Columns are referenced by name and must already exist, so this runs after the
            // DataSource is set; an empty grid returns early.
            SetColumnCaption(this.xfdgCK_StorageInBillDtl);//标题位置调整
            // The grid gets the top panel's current size, which Init has just fixed at a height of
            // 158 through the custom-item control.
            this.xfdgCK_StorageInBillDtl.XFPanelTopSize = this.xfPanelTop.Size; //可动态添加到XFDataGridView控件
            // Only shows or hides the bill's execute buttons, through the base method
            // BillExecuteControlsVisible.
            SetBillMeun();//菜单按钮可见性设置

            //条码控件设置
            this.ucBarCode1.SetScanGunPoint();
            // The barcode control links to the same data set by name, through "CK_StorageInBill",
            // "CK_StorageInBillDtl" and "CK_StorageInBillBarCode". These strings must match the
            // designer TableName values, or the control will not find its tables.
            this.ucBarCode1.DsBillSource = this.dsCK_StorageInBill;
            this.ucBarCode1.MainObjectName = MainObjectName;
            this.ucBarCode1.SubObjectName = MainObjectName + "Dtl";
            this.ucBarCode1.BarCodeObjectName = MainObjectName + "BarCode";
            this.ucBarCode1.InObjectIDName = InObjectIDName;
            this.ucBarCode1.ObjectIDName = ObjectIDName;
            this.ucBarCode1.InBillTypeID = 72;
            // Connects the barcode control to the detail grid that it works against.
            this.ucBarCode1.XfDgv = this.xfdgCK_StorageInBillDtl;
            // Makes the report and copy toolbar buttons visible for this bill.
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = true;
            // Items 4 and 5 of the barcode toolbar are hidden by position; reordering that toolbar
            // would hide different buttons.
            this.ucBarCode1.toolStrip1.Items[4].Visible = false;
            this.ucBarCode1.toolStrip1.Items[5].Visible = false;
        }

        /// <summary>
        /// 设置DataGridView列标题
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Also covers a call made before the DataSource is set, when the grid has no columns
            // yet.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Freezing GoodsName and moving it to the first display position keeps the goods name
            // fixed at the left while the other columns scroll.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            // Each lookup by name must find a column. A missing name gives null and the property
            // access throws, so renaming a detail column means updating this method.
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["OutQuantity"].HeaderText = "已出库数量";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            // IsGift stays in the table but is not shown.
            xfdgView.Columns["IsGift"].Visible = false;
            //基础资料，单位前加宽度|长度|高度|重量
            xfdgView.Columns["Width"].HeaderText = "宽度";
            // This depends on the grid's column lookup ignoring case, since the column is named
            // "Length"; the same applies to "Totallength" and "outQuantity" below.
            xfdgView.Columns["length"].HeaderText = "长度";
            // The dimension headers are set here, and the totals for length, volume, area and
            // weight follow.
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";

            /*【总长度|总体积】 列*/
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            //单据启用子自定义项
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Blue;
            //单据明细添加自定义项列
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            //单据表格列控制
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            //批次金额列控制
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, "CK_StorageInBillView", this.ucBillQtyMoney1);
            //需隐藏的列
            xfdgView.Columns["SysNo"].Visible = false;
            // Internal key and link columns are hidden but stay in the grid, because the SAVE
            // check and the pickers still read InGoodsID, InWareHouseID and SysNo from the cells.
            xfdgView.Columns["InStorageInBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            // RelBillID stays visible but read-only. Whether it is empty decides if the SAVE check
            // compares the actual quantity with the bill quantity.
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["outQuantity"].ReadOnly = true;
            // OutQuantity and FinishQuantity are made read-only above and then hidden here as
            // well.
            xfdgView.Columns["OutQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].Visible = false;
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            xfdgView.Columns["SupplierName"].Visible = false;
            xfdgView.Columns["StorageInBillID"].Visible = false;
            // SaleBackCostPrice, the last column added to the detail table, is hidden as well.
            xfdgView.Columns["SaleBackCostPrice"].Visible = false;

            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 这种单据菜单按钮当前可见性设置
        /// </summary>
        private void SetBillMeun()
        {
            BillExecuteControlsVisible();
        }

        /// <summary>
        /// 绑定完成后执行的方法
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base behaviour after binding.
            base.EndInit();
        }
        /// <summary>
        /// 表格数据控件绑定数据
        /// </summary>
        public override void EndEdit()
        {
            // The base commit runs first; the header row commit below then finishes any edit still
            // open on the current header record.
            base.EndEdit();
            // The current header row is committed after the base commit so bound header fields,
            // such as the date and remark, reach the row before saving.
            if (bsCK_StorageInBill.Current != null)
            {
                (bsCK_StorageInBill.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 开始执行toolStrop按钮事件前的方法
        /// </summary>
        /// <param name="commandName">按钮CommandName属性</param>
        /// <returns>是否继续执行OnClick</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            //设置执行保存和审核之前执行的方法
            bool isSuccess = true;
            // Only SAVE is checked here; every other command returns true and proceeds. Header
            // checks run first and stop at the first empty field, each showing one message.
            if (commandName.Equals("SAVE"))
            {
                //1检查【单号】是为空
                if (xfTxtBoxStorageInBillID.Text.Trim().Length == 0)
                {
                    // Returning false cancels the SAVE click, so the user can fill in the field
                    // and save again.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false; return isSuccess;
                }
                //检查公司不能为空
                if (((XFComboBoxTree)ucBillDeptUserDate1.xfTxtBtnInCompanyID).Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    // A company is treated as empty when the tree control's Key is 0 or its text
                    // is blank, so a stale text with no key still fails.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                //检查业务部门不能为空
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    // The department check uses the same rule: a Key of 0 or blank text fails.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                //检查业务员不能为空
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    // The salesperson check uses the same rule: a Key of 0 or blank text fails.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                // Commits the current detail line to the table before the bill type is stamped and
                // the lines are checked.
                if (this.bsCK_StorageInBillDtl != null)
                    this.bsCK_StorageInBillDtl.EndEdit();
                if (bsCK_StorageInBill != null)
                {
                    DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
                    // The bill type is forced to 72 on every save, matching the barcode control's
                    // InBillTypeID set in Init, so a copied or edited bill is always stored as
                    // this bill type.
                    drv["InBillTypeID"] = 72;
                }
                // Pending grid edits are committed before empty rows are removed and rows are
                // counted, otherwise a value typed into the current cell would not be seen by the
                // checks below.
                xfdgCK_StorageInBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Rows with no InGoodsID are dropped first so blank lines neither count towards
                // rowCount nor fail the warehouse and batch checks.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                xfdgCK_StorageInBillDtl.Controls.Clear();
                // Counts the lines that remain after the empty ones are removed; the grid's
                // new-entry row is not counted.
                int rowCount = 0;
                foreach (DataGridViewRow dvgRow in this.xfdgCK_StorageInBillDtl.Rows)
                {
                    if (!dvgRow.IsNewRow)
                        rowCount++;
                }
                // A bill with no goods lines cannot be saved; the new-entry row is excluded from
                // the count.
                if (rowCount <= 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                    isSuccess = false;
                    return isSuccess;
                }
                // This local manager hides the field of the same name inside this block.
                BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
                int i = 1;
                foreach (DataGridViewRow dvgRow in this.xfdgCK_StorageInBillDtl.Rows)
                {
                    System.Windows.Forms.DialogResult result;
                    // Rows.Count includes the grid's trailing new-entry row, so "i < Count" skips
                    // that last row; i is also the 1-based row number shown in the messages, so it
                    // must be incremented for every row, including the skipped one.
                    if (i < this.xfdgCK_StorageInBillDtl.Rows.Count)
                    {
                        //判断输入的实际数量是否跟单据数量一致
                        if (!QConvert.ToString(dvgRow.Cells["RelBillID"].FormattedValue).Equals(""))
                        {
                            // Only rows that reference another bill (RelBillID not empty) are
                            // compared against the bill quantity; free-standing rows are saved
                            // with any quantity. Cancel stops the loop and blocks the save, OK
                            // lets the check carry on to the next rule.
                            if (QConvert.ToSingle(dvgRow.Cells["Quantity"].FormattedValue) != QConvert.ToSingle(dvgRow.Cells["VirtualQuantity"].FormattedValue))
                            {
                                // Both cells are converted to single-precision numbers from their
                                // formatted text, so "10.00" and "10" count as equal. OK lets the
                                // save go on, and Cancel blocks it.
                                result = MsgBox.ShowMsgOKCancel("第" + i + "行记录的【实际数量】跟【单据数量】不符，是否进行保存?");
                                if (result == System.Windows.Forms.DialogResult.Cancel)
                                {
                                    isSuccess = false;
                                    break;
                                }
                            }
                        }
                        //批号检验
                        bool isHave = false;
                        // The out parameter and the return value are written to the same variable,
                        // so isHave ends up holding the return value; a true result means the
                        // goods require a batch number on every row.
                        isHave = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dvgRow.Cells["InGoodsID"].FormattedValue), out isHave);
                        // A true result means the goods require a batch number, so an empty
                        // PurchaseBatch stops the save at that line and selects the cell.
                        if (isHave)
                        {
                            if (QConvert.ToString(dvgRow.Cells["PurchaseBatch"].FormattedValue).Equals(""))
                            {
                                System.Windows.Forms.MessageBox.Show("第" + i + "行记录的【批号】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                dvgRow.Cells["PurchaseBatch"].Selected = true;
                                isSuccess = false;
                                break;
                            }
                        }
                        //仓库是否为空
                        if (QConvert.ToInt32(dvgRow.Cells["InWareHouseID"].FormattedValue).Equals(0))
                        {
                            // This message carries no row number; the WareHouseName cell is
                            // selected instead to show which line failed.
                            System.Windows.Forms.MessageBox.Show("【仓库】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            dvgRow.Cells["WareHouseName"].Selected = true;
                            isSuccess = false;
                            break;
                        }
                        //存储量检验
                        DataTable dtWareHouse = BaseInfo.Logic.Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(dvgRow.Cells["InGoodsID"].FormattedValue));
                        // Capacity is looked up per goods and warehouse pair. When the goods has
                        // no row for that warehouse, no capacity limit is applied and the row
                        // passes.
                        DataRow[] drWareHouse = dtWareHouse.Select(string.Format("InWareHouseID={0}", QConvert.ToInt32(dvgRow.Cells["InWareHouseID"].FormattedValue)));
                        // Only the first matching warehouse row is used.
                        if (drWareHouse != null && drWareHouse.Length > 0)
                        {
                            // The limit compares the row's own quantity only; two rows for the
                            // same goods and warehouse are each checked alone, e.g. two rows of 60
                            // against an available 100 both pass.
                            if (QConvert.ToDecimal(drWareHouse[0]["AvailableQuantity"]) < QConvert.ToDecimal(dvgRow.Cells["Quantity"].FormattedValue))
                            {
                                // For example, an AvailableQuantity of 50 and a line Quantity of
                                // 80 show this message and block the save. A Quantity of exactly
                                // 50 passes, because the test is strictly less than.
                                System.Windows.Forms.MessageBox.Show("【" + drWareHouse[0]["WareHouseName"].ToString() + "】剩余空间存储量为" + QConvert.ToDecimal(drWareHouse[0]["AvailableQuantity"]).ToString() + ",单据数量已超出存储量了！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                dvgRow.Cells["WareHouseName"].Selected = true;
                                isSuccess = false;
                                break;
                            }
                        }
                    }
                    // i is incremented on every pass, including the skipped new-entry row and
                    // lines that only passed the checks.
                    i++;
                }
            }
            // A return of true lets the base form carry out the command.
            return isSuccess;
        }
        /// <summary>
        /// 执行toolStrop按钮事件完成后执行的方法
        /// </summary>
        /// <param name="commandName">按钮CommandName属性</param>
        /// <param name="isSuccess">是否继续执行OnClick</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            //设置是否输入代码列是否只读
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // The read-only format is reapplied after every command because commands can change
            // the bill's edit state.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfdgCK_StorageInBillDtl);
        }
        /// <summary>
        /// 单据菜单按钮可用性设置根据IsCanEdit属性显示菜单按钮
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base settings are applied first. Row deletion in the grid is then reset for the
            // current OperationType, overriding the true set in the constructor.
            base.ToolStripControlsEnabledVisible();
            //添加单据界面控制
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCK_StorageInBillDtl, base.OperationType);
        }

        /// <summary>
        /// 审核之前执行的方法
        /// </summary>
        public override void RatifyBill()
        {
            bool isSuccess = true;
            // i counts only rows that are not deleted. For example, rows in the order [deleted,
            // Quantity 5, Quantity 0] report the zero as 第2行.
            int i = 0;
            // Deleted rows are skipped before i is incremented so the row number in the message
            // counts only visible rows.
            foreach (DataRow dr in this.dtCK_StorageInBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                i++;
                // Null or empty quantities convert to 0 and are rejected along with negatives;
                // approval goes ahead only when every remaining row has both Quantity and
                // BaseQuantity above 0.
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"]) <= 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("第" + i + "行记录的实际数量为:" + MELVIMEX.SolveZa.QConvert.ToFormatNumber(MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"])) + ",必须大于0且不能为空!");
                    isSuccess = false;
                    break;
                }
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BaseQuantity"]) <= 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("第" + i + "行记录的基本数量为:" + MELVIMEX.SolveZa.QConvert.ToFormatNumber(MELVIMEX.SolveZa.QConvert.ToDecimal(dr["BaseQuantity"])) + ",必须大于0且不能为空!");
                    isSuccess = false;
                    break;
                }
            }
            // base.RatifyBill is not called at all on failure, so the bill keeps its current
            // approval state.
            if (isSuccess)
                base.RatifyBill();
        }

        /// <summary>
        /// 审核完成后执行的方法
        /// </summary>
        /// <param name="isRatify">是否审核</param>
        public override void RatifyCompelete(bool isRatify)
        {
            // The base completion runs first, and the barcode reload below applies only to
            // un-approval.
            base.RatifyCompelete(isRatify);
            // This local manager hides the field of the same name.
            MELVIMEX.CK.Logic.CK_StorageInBillManager _CK_StorageInBillManager = new MELVIMEX.CK.Logic.CK_StorageInBillManager();
            // After un-approving, the barcode table (index 2 in the data set,
            // CK_StorageInBillBarCode) is cleared and refilled from storage for this bill, so the
            // grid's barcodes match what is stored again. This depends on the table order set in
            // InitializeComponent.
            if (!isRatify)//反审核
            {
                // Clearing before the reload avoids duplicate barcode rows, since the reload adds
                // into the existing table.
                this.dsCK_StorageInBill.Tables[2].Clear();
                // The bill key comes from the text box Tag, so a Tag that converts to 0 asks for
                // the barcodes of bill 0.
                _CK_StorageInBillManager.GetCK_StorageInBillBarCode(MELVIMEX.SolveZa.QConvert.ToInt32(this.xfTxtBoxStorageInBillID.Tag), this.dsCK_StorageInBill);
            }
        }
        #endregion

        private void xfdgCK_StorageInBillDtl_CellButtonClick(object sender, System.EventArgs e)
        {
            // A null event argument or no current cell means there is no line to act on.
            if (e == null || xfdgCK_StorageInBillDtl.CurrentCell == null) return;
            int iRow = xfdgCK_StorageInBillDtl.CurrentCell.RowIndex;
            // The goods ID is read from the cell Value, and an empty cell converts to 0.
            int InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[iRow].Cells["InGoodsID"].Value);
            if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                //仓库选择
                MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
                //弹出框中不可复制多行
                _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
                // The current line's goods ID is passed to the warehouse dialog before Init runs.
                _Base_WareHouseCopyDialog.InGoodsID = InGoodsID;
                _Base_WareHouseCopyDialog.Init();
                // The handler is attached before ShowDialog, because the selection comes back
                // through this event while the dialog is open.
                _Base_WareHouseCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                _Base_WareHouseCopyDialog.ShowDialog();
            }
            else if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                // The cost method is compared with the literal 分批认定法; any other value, including
                // an empty one, leaves the click without effect.
                string costMethod = this._Base_GoodsManager.GetCostMethod(InGoodsID);
                // The batch picker opens only for goods whose cost method is batch-specific
                // identification; for other goods, clicking the batch cell does nothing.
                if (costMethod == "分批认定法")
                {
                    CK_BatchStock _CK_BatchStock = new CK_BatchStock();
                    // The batch dialog gets the current line's warehouse and goods. A line with no
                    // warehouse passes 0.
                    _CK_BatchStock.InWareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[iRow].Cells["InWareHouseID"].Value);
                    _CK_BatchStock.InGoodsID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[iRow].Cells["InGoodsID"].Value);
                    _CK_BatchStock.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    _CK_BatchStock.ShowDialog();
                }
            }

        }

        void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the line unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first selected row is used; the batch value is written to the current grid
            // row, so the current row must not change while the dialog is open.
            xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the line unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The warehouse is written through the underlying detail table (index 1,
            // CK_StorageInBillDtl), found by SysNo, rather than through the grid cells. If no row
            // has that SysNo, nothing is written.
            int SysNo = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["SysNo"].Value);
            // The filter is built from an integer, so a line without a SysNo searches for SysNo=0.
            DataRow[] dr = dsCK_StorageInBill.Tables[1].Select(string.Format("SysNo={0}", SysNo));
            if (dr != null && dr.Length > 0)
            {
                dr[0]["InWareHouseID"] = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                dr[0]["WareHouseName"] = QConvert.ToString(rowCopy[0]["WareHouseName"]);
            }
            // Picking a warehouse on the blank entry row can leave a goods-less row behind, which
            // is removed here.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        private void xfdgCK_StorageInBillDtl_UserDeletingRowComplete(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            // e.Row is the row about to be deleted, and its cells are still readable here.
            if (e == null) return;
            // Blank SysNo or InGoodsID cells convert to 0 before being passed to DeleteBarCode.
            DeleteBarCode(MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["SysNo"].Value), MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        /// <summary>
        /// 删除条码
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inGoodsID"></param>
        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // Barcodes are deleted from storage and from the in-memory table, matched on both the
            // detail SysNo and the goods. The bill ID comes from the text box Tag, which is bound
            // to InStorageInBillID.
            _CK_StorageInBillManager.DeleteStorageBillBarCode(sysNo, inGoodsID, MELVIMEX.SolveZa.QConvert.ToInt32(this.xfTxtBoxStorageInBillID.Tag));
            // Delete marks rows that were loaded as Deleted and removes rows that were only added
            // in memory, so both end up absent from the barcode view.
            DataRow[] drEx = dtCK_StorageInBillBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            foreach (DataRow dr in drEx)
                dr.Delete();
        }

    }
}
