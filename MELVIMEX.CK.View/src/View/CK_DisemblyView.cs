/*
 * Edits one disassembly bill, held as a four-table DataSet: a single master row (goods, unit, BOM
 * version, warehouse, quantities, price), component lines rebuilt from the chosen goods' BOM, and
 * two barcode tables. Choosing goods binds its unit and version lists, and a version change wipes
 * and rebuilds the component lines; the header order and finished quantities are then spread to
 * each line through its Rate. Scans and imported files go to stored procedures keyed by the
 * internal bill ID in xfTxtBoxAssDisemblyID.Tag, which return either a status code or updated
 * lines, and the finished total is read back from the server afterwards. The base form's hooks
 * validate the save, stamp the bill type, adjust available stock after save and delete, and gate
 * approval on an existing linked outbound bill. Menu items built from configuration open the
 * linked outbound and inbound bills, and a union-select item opens a view of both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Bill editor built on EditEnterpriseForm; the overrides below plug into the base form's load,
    /// edit, save, delete, approve and toolbar cycle, while the private handlers keep header
    /// fields, component lines and barcode tables in step.
    /// </summary>
    public class CK_DisemblyView : EditEnterpriseForm
    {
        /// <summary>
        /// Designer container that the binding sources and most XF controls are registered with;
        /// Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Unit list of the currently chosen goods, replaced on each BindUnitSource call; it starts
        /// with no columns, which xfComboBoxUnit_SelectedIndexChanged checks before it filters the
        /// table.
        /// </summary>
        private DataTable dtUnit = new DataTable();
        /// <summary>
        /// Created once per form so CreateUnionSelectMeun can test by reference whether it is
        /// already in the Execute drop-down; the enable rules also set it directly.
        /// </summary>
        private ToolStripMenuItem tsmItemUnionSelect = new ToolStripMenuItem();
        /// <summary>
        /// Stamped on every new bill in ExecuteToolStripCommandComplete and passed to the scan and
        /// cancel procedures as the bill type argument.
        /// </summary>
        private int _InBillTypeID = 62; //拆卸单

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose (disposing true), then lets
        /// the base form release its own resources.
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
        /// Builds the four tables of dsCK_AssDisembly, the binding sources over them, and the
        /// header, tab and grid controls, binding header controls to master-row columns. Several
        /// handlers are attached here, so this must run before the constructor adds the grid
        /// handlers. pnlBaseInfo, xfPicBoxRatifState and xfPicBoxFinishQuantity are not declared in
        /// this class, so they come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_AssDisembly = new System.Data.DataSet();
            this.dtCK_AssDisembly = new System.Data.DataTable();
            this.InAssDisemblyID0 = new System.Data.DataColumn();
            this.AssDisemblyID1 = new System.Data.DataColumn();
            this.AssDisemblyDate2 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.InWareHouseID3 = new System.Data.DataColumn();
            this.PurchaseBatch1 = new System.Data.DataColumn();
            this.Quantity1 = new System.Data.DataColumn();
            this.Price1 = new System.Data.DataColumn();
            this.TotalMoney1 = new System.Data.DataColumn();
            this.InDeptID5 = new System.Data.DataColumn();
            this.AssDisemblyUser6 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.virtualQuantity1 = new System.Data.DataColumn();
            this.Versions1 = new System.Data.DataColumn();
            this.OnlyAssemblyBarCode = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCK_AssDisemblyDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InAssDisemblyID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.WareHouseName1 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Rate1 = new System.Data.DataColumn();
            this.virtualQuantity11 = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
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
            this.dataColumn1 = new System.Data.DataColumn();
            this.CurQty = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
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
            this.dataColumn2 = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_AssDisemblyBarCode = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.ParentSysNo14 = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.BarCodeValue16 = new System.Data.DataColumn();
            this.dtCK_AssDisemblyBar = new System.Data.DataTable();
            this.InAssDisemblyID12 = new System.Data.DataColumn();
            this.BarCodeValue12 = new System.Data.DataColumn();
            this.bsCK_AssDisembly = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_AssDisemblyDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_AssDisemblyBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicReceiveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_AssDisemblyDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfComboBoxAdd = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnAssemblyBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnViewMainBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComboBoxEncry = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCheBoxImportFirstRow = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnImportBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.comBoxTableName = new System.Windows.Forms.ComboBox();
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.xfCheBoxExcel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheBoxText = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxBOMVersions = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNumTotalMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxNumPrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfDecimalTextBoxVirtualQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxUnit = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblUnit = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsCK_AssDisemblyBar = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBar)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(181, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_AssDisemblyDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_AssDisemblyDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCK_AssDisembly
            // 
            this.dsCK_AssDisembly.DataSetName = "dsCK_AssDisembly";
            this.dsCK_AssDisembly.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_AssDisembly,
            this.dtCK_AssDisemblyDtl,
            this.dtCK_AssDisemblyBarCode,
            this.dtCK_AssDisemblyBar});
            // 
            // dtCK_AssDisembly
            // 
            this.dtCK_AssDisembly.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssDisemblyID0,
            this.AssDisemblyID1,
            this.AssDisemblyDate2,
            this.InBillTypeID,
            this.InGoodsID,
            this.InUnitID,
            this.InWareHouseID3,
            this.PurchaseBatch1,
            this.Quantity1,
            this.Price1,
            this.TotalMoney1,
            this.InDeptID5,
            this.AssDisemblyUser6,
            this.RatifyState,
            this.DoBillUser7,
            this.DoBillDate8,
            this.Remark4,
            this.virtualQuantity1,
            this.Versions1,
            this.OnlyAssemblyBarCode,
            this.TotalQuantity,
            this.TotalMainMoney,
            this.TotalVirtualQuantity,
            this.InComID});
            this.dtCK_AssDisembly.TableName = "CK_AssDisembly";
            // 
            // InAssDisemblyID0
            // 
            this.InAssDisemblyID0.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID0.DataType = typeof(int);
            // 
            // AssDisemblyID1
            // 
            this.AssDisemblyID1.ColumnName = "AssDisemblyID";
            this.AssDisemblyID1.MaxLength = 30;
            // 
            // AssDisemblyDate2
            // 
            this.AssDisemblyDate2.ColumnName = "AssDisemblyDate";
            this.AssDisemblyDate2.DataType = typeof(System.DateTime);
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // InWareHouseID3
            // 
            this.InWareHouseID3.ColumnName = "InWareHouseID";
            this.InWareHouseID3.DataType = typeof(int);
            // 
            // PurchaseBatch1
            // 
            this.PurchaseBatch1.ColumnName = "PurchaseBatch";
            // 
            // Quantity1
            // 
            this.Quantity1.ColumnName = "Quantity";
            this.Quantity1.DataType = typeof(decimal);
            // 
            // Price1
            // 
            this.Price1.ColumnName = "Price";
            this.Price1.DataType = typeof(decimal);
            // 
            // TotalMoney1
            // 
            this.TotalMoney1.ColumnName = "TotalMoney";
            this.TotalMoney1.DataType = typeof(decimal);
            // 
            // InDeptID5
            // 
            this.InDeptID5.ColumnName = "InDeptID";
            this.InDeptID5.DataType = typeof(int);
            // 
            // AssDisemblyUser6
            // 
            this.AssDisemblyUser6.Caption = "AssDisemblyUser";
            this.AssDisemblyUser6.ColumnName = "AssDisemblyUser";
            this.AssDisemblyUser6.DataType = typeof(int);
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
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
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.MaxLength = 100;
            // 
            // virtualQuantity1
            // 
            this.virtualQuantity1.ColumnName = "virtualQuantity";
            this.virtualQuantity1.DataType = typeof(decimal);
            // 
            // Versions1
            // 
            this.Versions1.ColumnName = "Versions";
            // 
            // OnlyAssemblyBarCode
            // 
            this.OnlyAssemblyBarCode.ColumnName = "OnlyAssemblyBarCode";
            this.OnlyAssemblyBarCode.DataType = typeof(byte);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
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
            // dtCK_AssDisemblyDtl
            // 
            this.dtCK_AssDisemblyDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InAssDisemblyID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID9,
            this.UnitName,
            this.InWareHouseID1,
            this.WareHouseName1,
            this.PurchaseBatch,
            this.Rate1,
            this.virtualQuantity11,
            this.Quantity12,
            this.BarCodeCount,
            this.Price,
            this.TotalMoney16,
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
            this.dataColumn1,
            this.CurQty,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.BaseQuantity,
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
            this.dataColumn2,
            this.BaseUnitName});
            this.dtCK_AssDisemblyDtl.TableName = "CK_AssDisemblyDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InAssDisemblyID10
            // 
            this.InAssDisemblyID10.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID10.DataType = typeof(int);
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
            this.Model.Caption = "Model";
            this.Model.ColumnName = "Model";
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // WareHouseName1
            // 
            this.WareHouseName1.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Rate1
            // 
            this.Rate1.ColumnName = "Rate";
            this.Rate1.DataType = typeof(decimal);
            // 
            // virtualQuantity11
            // 
            this.virtualQuantity11.ColumnName = "virtualQuantity";
            this.virtualQuantity11.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Price
            // 
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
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
            this.UserDef934.DataType = typeof(float);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(float);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(float);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(float);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Remark";
            // 
            // CurQty
            // 
            this.CurQty.ColumnName = "CurQty";
            this.CurQty.DataType = typeof(decimal);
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
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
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
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Dr";
            this.dataColumn2.DataType = typeof(bool);
            this.dataColumn2.DefaultValue = false;
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_AssDisemblyBarCode
            // 
            this.dtCK_AssDisemblyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.ParentSysNo14,
            this.InGoodsID15,
            this.BarCodeValue16});
            this.dtCK_AssDisemblyBarCode.TableName = "CK_AssDisemblyBarCode";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // ParentSysNo14
            // 
            this.ParentSysNo14.ColumnName = "ParentSysNo";
            this.ParentSysNo14.DataType = typeof(int);
            // 
            // InGoodsID15
            // 
            this.InGoodsID15.ColumnName = "InGoodsID";
            this.InGoodsID15.DataType = typeof(int);
            // 
            // BarCodeValue16
            // 
            this.BarCodeValue16.ColumnName = "BarCodeValue";
            this.BarCodeValue16.MaxLength = 50;
            // 
            // dtCK_AssDisemblyBar
            // 
            this.dtCK_AssDisemblyBar.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssDisemblyID12,
            this.BarCodeValue12});
            this.dtCK_AssDisemblyBar.TableName = "CK_AssDisemblyBar";
            // 
            // InAssDisemblyID12
            // 
            this.InAssDisemblyID12.ColumnName = "InAssDisemblyID";
            this.InAssDisemblyID12.DataType = typeof(int);
            // 
            // BarCodeValue12
            // 
            this.BarCodeValue12.ColumnName = "BarCodeValue";
            // 
            // bsCK_AssDisembly
            // 
            this.bsCK_AssDisembly.DataMember = "CK_AssDisembly";
            this.bsCK_AssDisembly.DataSource = this.dsCK_AssDisembly;
            // 
            // bsCK_AssDisemblyDtl
            // 
            this.bsCK_AssDisemblyDtl.DataMember = "CK_AssDisemblyDtl";
            this.bsCK_AssDisemblyDtl.DataSource = this.dsCK_AssDisembly;
            // 
            // bsCK_AssDisemblyBarCode
            // 
            this.bsCK_AssDisemblyBarCode.DataMember = "CK_AssDisemblyBarCode";
            this.bsCK_AssDisemblyBarCode.DataSource = this.dsCK_AssDisembly;
            // 
            // xfTxtBoxAssDisemblyID
            // 
            this.xfTxtBoxAssDisemblyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssDisemblyID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_AssDisembly, "InAssDisemblyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssDisemblyID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "AssDisemblyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssDisemblyID.Location = new System.Drawing.Point(459, 9);
            this.xfTxtBoxAssDisemblyID.MaxLength = 30;
            this.xfTxtBoxAssDisemblyID.Name = "xfTxtBoxAssDisemblyID";
            this.xfTxtBoxAssDisemblyID.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBoxAssDisemblyID.TabIndex = 0;
            // 
            // xfDatTimPicReceiveDate
            // 
            this.xfDatTimPicReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicReceiveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_AssDisembly, "AssDisemblyDate", true));
            this.xfDatTimPicReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReceiveDate.Location = new System.Drawing.Point(652, 9);
            this.xfDatTimPicReceiveDate.Name = "xfDatTimPicReceiveDate";
            this.xfDatTimPicReceiveDate.Size = new System.Drawing.Size(129, 21);
            this.xfDatTimPicReceiveDate.TabIndex = 1;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(12, 116);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(59, 12);
            this.xfLblInWareHouseID.TabIndex = 4;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(12, 143);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 12);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(77, 140);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(441, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "拆卸单";
            // 
            // xfLblWareInitialID
            // 
            this.xfLblWareInitialID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialID.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialID.Location = new System.Drawing.Point(424, 8);
            this.xfLblWareInitialID.Name = "xfLblWareInitialID";
            this.xfLblWareInitialID.Size = new System.Drawing.Size(32, 21);
            this.xfLblWareInitialID.TabIndex = 19;
            this.xfLblWareInitialID.Text = "单号";
            this.xfLblWareInitialID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblWareInitialDate
            // 
            this.xfLblWareInitialDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialDate.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialDate.Location = new System.Drawing.Point(597, 9);
            this.xfLblWareInitialDate.Name = "xfLblWareInitialDate";
            this.xfLblWareInitialDate.Size = new System.Drawing.Size(53, 21);
            this.xfLblWareInitialDate.TabIndex = 20;
            this.xfLblWareInitialDate.Text = "开单日期";
            this.xfLblWareInitialDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCK_AssDisemblyDtl
            // 
            this.xfdgCK_AssDisemblyDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_AssDisemblyDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_AssDisemblyDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName";
            this.xfdgCK_AssDisemblyDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_AssDisemblyDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_AssDisemblyDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_AssDisemblyDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_AssDisemblyDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCK_AssDisemblyDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_AssDisemblyDtl.FormName = "";
            this.xfdgCK_AssDisemblyDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_AssDisemblyDtl.InObjectIDName = "";
            this.xfdgCK_AssDisemblyDtl.IsEnterToTab = true;
            this.xfdgCK_AssDisemblyDtl.IsOpenGoods = true;
            this.xfdgCK_AssDisemblyDtl.IsShowSelectBtn = true;
            this.xfdgCK_AssDisemblyDtl.IsUseEditCell = true;
            this.xfdgCK_AssDisemblyDtl.Location = new System.Drawing.Point(0, 256);
            this.xfdgCK_AssDisemblyDtl.MainObjectName = "";
            this.xfdgCK_AssDisemblyDtl.ModelName = "";
            this.xfdgCK_AssDisemblyDtl.ModoleDGName = "";
            this.xfdgCK_AssDisemblyDtl.MultiSelect = false;
            this.xfdgCK_AssDisemblyDtl.Name = "xfdgCK_AssDisemblyDtl";
            this.xfdgCK_AssDisemblyDtl.ObjectDataSet = null;
            this.xfdgCK_AssDisemblyDtl.OwnerForm = null;
            this.xfdgCK_AssDisemblyDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_AssDisemblyDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_AssDisemblyDtl.RowTemplate.Height = 23;
            this.xfdgCK_AssDisemblyDtl.Size = new System.Drawing.Size(792, 220);
            this.xfdgCK_AssDisemblyDtl.StatisticsTypeName = "";
            this.xfdgCK_AssDisemblyDtl.SubInIDName = "";
            this.xfdgCK_AssDisemblyDtl.SubObjectName = "";
            this.xfdgCK_AssDisemblyDtl.TabIndex = 37;
            this.xfdgCK_AssDisemblyDtl.UCBillDefItems = null;
            this.xfdgCK_AssDisemblyDtl.UCBillQtyMoney = null;
            this.xfdgCK_AssDisemblyDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTabControl1);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanelTop.Controls.Add(this.xfComBoxBOMVersions);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfLable7);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNumTotalMoney);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNumPrice);
            this.xfPanelTop.Controls.Add(this.xfDecimalTextBoxVirtualQuantity);
            this.xfPanelTop.Controls.Add(this.xfQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfComboBoxUnit);
            this.xfPanelTop.Controls.Add(this.xfLblUnit);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicReceiveDate);
            this.xfPanelTop.Controls.Add(this.xfLblInWareHouseID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssDisemblyID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 256);
            this.xfPanelTop.TabIndex = 39;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfTabControl1.Location = new System.Drawing.Point(0, 169);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(792, 87);
            this.xfTabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfComboBoxAdd);
            this.tabPage1.Controls.Add(this.xfBtnAssemblyBarCode);
            this.tabPage1.Controls.Add(this.xfBtnViewMainBarCode);
            this.tabPage1.Controls.Add(this.xfComboBoxEncry);
            this.tabPage1.Controls.Add(this.xfTxtBoxBarCode);
            this.tabPage1.Controls.Add(this.xfcombCodeType);
            this.tabPage1.Controls.Add(this.xfLblBarCode);
            this.tabPage1.Controls.Add(this.xfLblInPOClearID);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 62);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "SCANBARCODE";
            this.tabPage1.Text = "扫描码";
            // 
            // xfComboBoxAdd
            // 
            this.xfComboBoxAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAdd.ForeColor = System.Drawing.Color.Black;
            this.xfComboBoxAdd.FormattingEnabled = true;
            this.xfComboBoxAdd.Items.AddRange(new object[] {
            "+",
            "-"});
            this.xfComboBoxAdd.Location = new System.Drawing.Point(180, 19);
            this.xfComboBoxAdd.Name = "xfComboBoxAdd";
            this.xfComboBoxAdd.Size = new System.Drawing.Size(38, 20);
            this.xfComboBoxAdd.TabIndex = 99;
            this.xfComboBoxAdd.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxAdd_SelectedIndexChanged);
            // 
            // xfBtnAssemblyBarCode
            // 
            this.xfBtnAssemblyBarCode.Location = new System.Drawing.Point(629, 18);
            this.xfBtnAssemblyBarCode.Name = "xfBtnAssemblyBarCode";
            this.xfBtnAssemblyBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnAssemblyBarCode.TabIndex = 98;
            this.xfBtnAssemblyBarCode.Text = "查看子条码";
            this.xfBtnAssemblyBarCode.UseVisualStyleBackColor = true;
            this.xfBtnAssemblyBarCode.Click += new System.EventHandler(this.xfBtnAssemblyBarCode_Click);
            // 
            // xfBtnViewMainBarCode
            // 
            this.xfBtnViewMainBarCode.Location = new System.Drawing.Point(555, 18);
            this.xfBtnViewMainBarCode.Name = "xfBtnViewMainBarCode";
            this.xfBtnViewMainBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnViewMainBarCode.TabIndex = 97;
            this.xfBtnViewMainBarCode.Text = "查看主条码";
            this.xfBtnViewMainBarCode.UseVisualStyleBackColor = true;
            this.xfBtnViewMainBarCode.Click += new System.EventHandler(this.xfBtnViewMainBarCode_Click);
            // 
            // xfComboBoxEncry
            // 
            this.xfComboBoxEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxEncry.ForeColor = System.Drawing.Color.Black;
            this.xfComboBoxEncry.FormattingEnabled = true;
            this.xfComboBoxEncry.Items.AddRange(new object[] {
            "不解密",
            "解密"});
            this.xfComboBoxEncry.Location = new System.Drawing.Point(219, 19);
            this.xfComboBoxEncry.Name = "xfComboBoxEncry";
            this.xfComboBoxEncry.Size = new System.Drawing.Size(61, 20);
            this.xfComboBoxEncry.TabIndex = 28;
            this.xfComboBoxEncry.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxEncry_SelectedIndexChanged);
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(341, 19);
            this.xfTxtBoxBarCode.MaxLength = 30;
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(198, 21);
            this.xfTxtBoxBarCode.TabIndex = 0;
            this.xfTxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCode_KeyDown);
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.ForeColor = System.Drawing.Color.Black;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "唯一条码",
            "商品条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(102, 19);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(77, 20);
            this.xfcombCodeType.TabIndex = 28;
            this.xfcombCodeType.SelectedIndexChanged += new System.EventHandler(this.xfcombCodeType_SelectedIndexChanged);
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.Location = new System.Drawing.Point(276, 20);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(61, 21);
            this.xfLblBarCode.TabIndex = 29;
            this.xfLblBarCode.Text = "条码";
            this.xfLblBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(44, 18);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInPOClearID.TabIndex = 29;
            this.xfLblInPOClearID.Text = "扫描条码";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfTxtBoxFilePath);
            this.tabPage2.Controls.Add(this.xfCheBoxImportFirstRow);
            this.tabPage2.Controls.Add(this.xfBtnImportBarCode);
            this.tabPage2.Controls.Add(this.comBoxTableName);
            this.tabPage2.Controls.Add(this.xfLblFilePath);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.xfCheBoxExcel);
            this.tabPage2.Controls.Add(this.xfBtnFilePath);
            this.tabPage2.Controls.Add(this.xfCheBoxText);
            this.tabPage2.Controls.Add(this.xfLable8);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 62);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "IMPORTBARCODE";
            this.tabPage2.Text = "导入主码";
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(184, 8);
            this.xfTxtBoxFilePath.MaxLength = 60;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.ReadOnly = true;
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(307, 21);
            this.xfTxtBoxFilePath.TabIndex = 31;
            // 
            // xfCheBoxImportFirstRow
            // 
            this.xfCheBoxImportFirstRow.AutoSize = true;
            this.xfCheBoxImportFirstRow.Checked = true;
            this.xfCheBoxImportFirstRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxImportFirstRow.Location = new System.Drawing.Point(347, 39);
            this.xfCheBoxImportFirstRow.Name = "xfCheBoxImportFirstRow";
            this.xfCheBoxImportFirstRow.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxImportFirstRow.TabIndex = 38;
            this.xfCheBoxImportFirstRow.Tag = "";
            this.xfCheBoxImportFirstRow.Text = "导入标题(第一行数据)";
            this.xfCheBoxImportFirstRow.UseVisualStyleBackColor = true;
            // 
            // xfBtnImportBarCode
            // 
            this.xfBtnImportBarCode.Location = new System.Drawing.Point(497, 34);
            this.xfBtnImportBarCode.Name = "xfBtnImportBarCode";
            this.xfBtnImportBarCode.Size = new System.Drawing.Size(75, 23);
            this.xfBtnImportBarCode.TabIndex = 0;
            this.xfBtnImportBarCode.Text = "导入码";
            this.xfBtnImportBarCode.UseVisualStyleBackColor = true;
            this.xfBtnImportBarCode.Click += new System.EventHandler(this.xfBtnImportBarCode_Click);
            // 
            // comBoxTableName
            // 
            this.comBoxTableName.Enabled = false;
            this.comBoxTableName.FormattingEnabled = true;
            this.comBoxTableName.Location = new System.Drawing.Point(184, 35);
            this.comBoxTableName.Name = "comBoxTableName";
            this.comBoxTableName.Size = new System.Drawing.Size(121, 20);
            this.comBoxTableName.TabIndex = 37;
            // 
            // xfLblFilePath
            // 
            this.xfLblFilePath.AutoSize = true;
            this.xfLblFilePath.Location = new System.Drawing.Point(125, 13);
            this.xfLblFilePath.Name = "xfLblFilePath";
            this.xfLblFilePath.Size = new System.Drawing.Size(65, 12);
            this.xfLblFilePath.TabIndex = 30;
            this.xfLblFilePath.Text = "文件路径：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(148, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "表名：";
            // 
            // xfCheBoxExcel
            // 
            this.xfCheBoxExcel.AutoSize = true;
            this.xfCheBoxExcel.Location = new System.Drawing.Point(73, 33);
            this.xfCheBoxExcel.Name = "xfCheBoxExcel";
            this.xfCheBoxExcel.Size = new System.Drawing.Size(54, 16);
            this.xfCheBoxExcel.TabIndex = 35;
            this.xfCheBoxExcel.Tag = "Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx";
            this.xfCheBoxExcel.Text = "Excel";
            this.xfCheBoxExcel.UseVisualStyleBackColor = true;
            // 
            // xfBtnFilePath
            // 
            this.xfBtnFilePath.Location = new System.Drawing.Point(497, 7);
            this.xfBtnFilePath.Name = "xfBtnFilePath";
            this.xfBtnFilePath.Size = new System.Drawing.Size(75, 23);
            this.xfBtnFilePath.TabIndex = 32;
            this.xfBtnFilePath.Text = "选择...";
            this.xfBtnFilePath.UseVisualStyleBackColor = true;
            this.xfBtnFilePath.Click += new System.EventHandler(this.xfBtnFilePath_Click);
            // 
            // xfCheBoxText
            // 
            this.xfCheBoxText.AutoSize = true;
            this.xfCheBoxText.Checked = true;
            this.xfCheBoxText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxText.Location = new System.Drawing.Point(73, 11);
            this.xfCheBoxText.Name = "xfCheBoxText";
            this.xfCheBoxText.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxText.TabIndex = 34;
            this.xfCheBoxText.Tag = "txt文件|*.txt";
            this.xfCheBoxText.Text = "Text";
            this.xfCheBoxText.UseVisualStyleBackColor = true;
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(10, 13);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(65, 12);
            this.xfLable8.TabIndex = 33;
            this.xfLable8.Text = "文件类型：";
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_AssDisembly, "InWareHouseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(77, 112);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 96;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfComBoxBOMVersions
            // 
            this.xfComBoxBOMVersions.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_AssDisembly, "Versions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxBOMVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBOMVersions.FormattingEnabled = true;
            this.xfComBoxBOMVersions.Location = new System.Drawing.Point(625, 56);
            this.xfComBoxBOMVersions.Name = "xfComBoxBOMVersions";
            this.xfComBoxBOMVersions.Size = new System.Drawing.Size(154, 20);
            this.xfComBoxBOMVersions.TabIndex = 40;
            this.xfComBoxBOMVersions.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // 
            // xfLable5
            // 
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(573, 58);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(48, 21);
            this.xfLable5.TabIndex = 39;
            this.xfLable5.Text = "BOM版本";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(570, 89);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 38;
            this.xfLable7.Text = "完工数量";
            // 
            // xfTxtBoxNumTotalMoney
            // 
            this.xfTxtBoxNumTotalMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "TotalMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNumTotalMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNumTotalMoney.IsInput = true;
            this.xfTxtBoxNumTotalMoney.Location = new System.Drawing.Point(625, 112);
            this.xfTxtBoxNumTotalMoney.Name = "xfTxtBoxNumTotalMoney";
            this.xfTxtBoxNumTotalMoney.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxNumTotalMoney.TabIndex = 36;
            this.xfTxtBoxNumTotalMoney.Text = "0.00";
            // 
            // xfTxtBoxNumPrice
            // 
            this.xfTxtBoxNumPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Price", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxNumPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNumPrice.IsInput = true;
            this.xfTxtBoxNumPrice.Location = new System.Drawing.Point(357, 113);
            this.xfTxtBoxNumPrice.Name = "xfTxtBoxNumPrice";
            this.xfTxtBoxNumPrice.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxNumPrice.TabIndex = 36;
            this.xfTxtBoxNumPrice.Text = "0.00";
            this.xfTxtBoxNumPrice.TextChanged += new System.EventHandler(this.xfTxtBoxNumPrice_TextChanged);
            // 
            // xfDecimalTextBoxVirtualQuantity
            // 
            this.xfDecimalTextBoxVirtualQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "virtualQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDecimalTextBoxVirtualQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecimalTextBoxVirtualQuantity.IsInput = true;
            this.xfDecimalTextBoxVirtualQuantity.Location = new System.Drawing.Point(357, 85);
            this.xfDecimalTextBoxVirtualQuantity.Name = "xfDecimalTextBoxVirtualQuantity";
            this.xfDecimalTextBoxVirtualQuantity.Size = new System.Drawing.Size(161, 21);
            this.xfDecimalTextBoxVirtualQuantity.TabIndex = 36;
            this.xfDecimalTextBoxVirtualQuantity.Text = "0.00";
            this.xfDecimalTextBoxVirtualQuantity.TextChanged += new System.EventHandler(this.xfDecimalTextBoxVirtualQuantity_TextChanged);
            // 
            // xfQuantity
            // 
            this.xfQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_AssDisembly, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfQuantity.IsInput = true;
            this.xfQuantity.Location = new System.Drawing.Point(625, 83);
            this.xfQuantity.Name = "xfQuantity";
            this.xfQuantity.Size = new System.Drawing.Size(154, 21);
            this.xfQuantity.TabIndex = 36;
            this.xfQuantity.Text = "0.00";
            this.xfQuantity.TextChanged += new System.EventHandler(this.xfQuantity_TextChanged);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(590, 117);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 12);
            this.xfLable4.TabIndex = 32;
            this.xfLable4.Text = "金额";
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(292, 116);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(59, 12);
            this.xfLable3.TabIndex = 32;
            this.xfLable3.Text = "价格";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(299, 90);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 32;
            this.xfLable1.Text = "下单数量";
            // 
            // xfComboBoxUnit
            // 
            this.xfComboBoxUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_AssDisembly, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxUnit.FormattingEnabled = true;
            this.xfComboBoxUnit.Location = new System.Drawing.Point(77, 85);
            this.xfComboBoxUnit.Name = "xfComboBoxUnit";
            this.xfComboBoxUnit.Size = new System.Drawing.Size(161, 20);
            this.xfComboBoxUnit.TabIndex = 29;
            // 
            // xfLblUnit
            // 
            this.xfLblUnit.ForeColor = System.Drawing.Color.Blue;
            this.xfLblUnit.Location = new System.Drawing.Point(12, 89);
            this.xfLblUnit.Name = "xfLblUnit";
            this.xfLblUnit.Size = new System.Drawing.Size(59, 12);
            this.xfLblUnit.TabIndex = 28;
            this.xfLblUnit.Text = "单位";
            this.xfLblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_AssDisembly, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(77, 56);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(440, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 26;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(12, 59);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(59, 12);
            this.xfLblInGoodsID.TabIndex = 27;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsCK_AssDisemblyBar
            // 
            this.bsCK_AssDisemblyBar.DataMember = "CK_AssDisemblyBar";
            this.bsCK_AssDisemblyBar.DataSource = this.dsCK_AssDisembly;
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_AssDisembly, "TotalMainMoney", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_AssDisembly, "TotalQuantity", true));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_AssDisembly, "TotalVirtualQuantity", true));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 476);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(792, 33);
            this.ucBillQtyMoney1.TabIndex = 42;
            this.ucBillQtyMoney1.TotalAmountMoney = 0;
            this.ucBillQtyMoney1.TotalFinishQuantity = 0;
            this.ucBillQtyMoney1.TotalGiftMoney = 0;
            this.ucBillQtyMoney1.TotalMainMoney = 0;
            this.ucBillQtyMoney1.TotalQuantity = 0;
            this.ucBillQtyMoney1.TotalTaxMoney = 0;
            this.ucBillQtyMoney1.TotalVirtualQuantity = 0;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_AssDisembly, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_AssDisembly, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_AssDisembly, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_AssDisembly, "AssDisemblyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_AssDisembly, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 21, 16, 14, 51, 437);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 43;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // CK_DisemblyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_DisemblyView";
            this.TabText = "拆卸单";
            this.Text = "拆卸单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_AssDisemblyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_AssDisemblyDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_AssDisemblyBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Public DataSet with the master, detail and two barcode tables; Init hands it to the base
        /// form and to the grid, and scans reload barcode tables into it.
        /// </summary>
        public System.Data.DataSet dsCK_AssDisembly;
        /// <summary>
        /// Master table; the form keeps one row, which the stock procedures read at index 0.
        /// </summary>
        private System.Data.DataTable dtCK_AssDisembly;
        private System.Data.DataColumn InAssDisemblyID0;
        private System.Data.DataColumn AssDisemblyID1;
        private System.Data.DataColumn AssDisemblyDate2;
        private System.Data.DataColumn InWareHouseID3;
        private System.Data.DataColumn Remark4;
        private System.Data.DataColumn InDeptID5;
        private System.Data.DataColumn AssDisemblyUser6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        /// <summary>
        /// Component lines, one per distinct BOM component; SysNo is the line key and Rate the BOM
        /// quantity per finished unit.
        /// </summary>
        private System.Data.DataTable dtCK_AssDisemblyDtl;
        private System.Data.DataColumn SysNo9;
        private System.Data.DataColumn InAssDisemblyID10;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn Quantity12;
        /// <summary>
        /// Child barcodes tied to a component line through ParentSysNo and InGoodsID; DeleteBarCode
        /// marks matching rows deleted when a line is removed.
        /// </summary>
        private System.Data.DataTable dtCK_AssDisemblyBarCode;
        private System.Data.DataColumn SysNo13;
        private System.Data.DataColumn ParentSysNo14;
        private System.Data.DataColumn InGoodsID15;
        private System.Data.DataColumn BarCodeValue16;
        /// <summary>
        /// Its Current row is the bill being edited; most handlers read or commit the master row
        /// through it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCK_AssDisembly;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyDtl;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyBarCode;
        /// <summary>
        /// Tag is bound to InAssDisemblyID and serves as the bill's internal ID for every server
        /// call; Text holds the visible bill number.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssDisemblyID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReceiveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialDate;
        /// <summary>
        /// Component-line grid, bound to bsCK_AssDisemblyDtl in Init rather than in the designer.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_AssDisemblyDtl;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn TotalMoney16;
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
        private System.Data.DataColumn Price;
        private System.Data.DataColumn InBillTypeID;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn PurchaseBatch1;
        private System.Data.DataColumn Quantity1;
        private System.Data.DataColumn Price1;
        private System.Data.DataColumn TotalMoney1;
        /// <summary>
        /// Key is bound to the master InGoodsID, so setting Key from the goods dialog writes the
        /// chosen goods into the bill row.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnit;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxUnit;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNumTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxNumPrice;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfQuantity;
        private System.Data.DataColumn InWareHouseID1;
        private System.Data.DataColumn WareHouseName1;
        private System.Data.DataColumn virtualQuantity1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecimalTextBoxVirtualQuantity;
        private System.Data.DataColumn virtualQuantity11;
        private System.Data.DataColumn Rate1;
        /// <summary>
        /// SelectedValue is bound to the master Versions column; its SelectedIndexChanged rebuilds
        /// the component lines.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBOMVersions;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private System.Data.DataColumn Versions1;
        /// <summary>
        /// The detail table's Remark column.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn CurQty;
        private System.Data.DataColumn OnlyAssemblyBarCode;
        /// <summary>
        /// Master barcodes, filled from text or Excel files and reloaded from the server after a
        /// scan; rows are keyed only by BarCodeValue for duplicate checks.
        /// </summary>
        private System.Data.DataTable dtCK_AssDisemblyBar;
        private System.Data.DataColumn InAssDisemblyID12;
        private System.Data.DataColumn BarCodeValue12;
        private System.Windows.Forms.BindingSource bsCK_AssDisemblyBar;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnImportBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfcombCodeType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxImportFirstRow;
        private System.Windows.Forms.ComboBox comBoxTableName;
        private System.Windows.Forms.Label label7;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxExcel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxText;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFilePath;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFilePath;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFilePath;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private System.Data.DataColumn Length;
        private System.Data.DataColumn Width;
        private System.Data.DataColumn Height;
        private System.Data.DataColumn Weight;
        private System.Data.DataColumn BaseQuantity;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn TotalMainMoney;
        private MELVIMEX.UI.Win.Common.UCBillQtyMoney ucBillQtyMoney1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn BarCodeCount;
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
        private System.Data.DataColumn TotalVirtualQuantity;
        /// <summary>
        /// The detail table's Dr column, a flag that defaults to false on new rows.
        /// </summary>
        private System.Data.DataColumn dataColumn2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnViewMainBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxEncry;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnAssemblyBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxAdd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        /// <summary>
        /// Company of the bill, bound to the company picker; the stock procedures take it as their
        /// first argument.
        /// </summary>
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn BaseUnitName;

        #region 窗体初始化

        /// <summary>
        /// Static, so every form of this type shares one slot; each constructor call overwrites it,
        /// and Instance returns the form stored there.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// View control created per Init and handed to the base form as ViewControl.
        /// </summary>
        private CK_AssDisemblyControl _CK_AssDisemblyControl;
        /// <summary>
        /// Business manager for the bill's server calls (details, barcodes, totals, linked bills);
        /// created in Init or lazily in SetCK_AssDisemblyDtl.
        /// </summary>
        private CK_AssDisemblyManager _CK_AssDisemblyManager;

        /// <summary>
        /// 拆卸单
        /// </summary>
        public CK_DisemblyView()
        {
            // Must come first; the grid and binding fields used below are created inside it.
            InitializeComponent();
            _BaseForm = this;
            // Overrides the designer setting, which leaves row deletion off.
            xfdgCK_AssDisemblyDtl.AllowUserToDeleteRows = true;
            this.xfdgCK_AssDisemblyDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgCK_AssDisemblyDtl_CellValueChanged);
            this.xfdgCK_AssDisemblyDtl.CellButtonClick += new EventHandler(xfdgCK_AssDisemblyDtl_CellButtonClick);
            // Deleting a line first removes its barcodes on the server and locally; the row
            // removal itself is not cancelled.
            this.xfdgCK_AssDisemblyDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_AssDisemblyDtl_UserDeletingRowComplete);
        }

        /// <summary>
        /// Hides the base form's static Instance so callers get a form of this type.
        /// </summary>
        public static new BaseForm Instance
        {
            get
            {
                // One shared form instance; it is recreated only after it has been disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new MELVIMEX.CK.View.View.CK_DisemblyView();
                }
                return _BaseForm;
            }
            // Replaces the shared form outright; a later get creates a new one only if the stored
            // form is null or disposed.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// Sets captions, order, visibility, formats and read-only flags on the detail grid; it is
        /// called from Init after the grid's DataSource is set.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Column lookups below throw if a name is missing, so the grid must already be bound
            // to the detail table.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;

            //设置某一列不动
            xfdgView.Columns["GoodsName"].Frozen = true;
            // Frozen together with DisplayIndex 0 keeps the goods name fixed at the left while the
            // grid scrolls sideways.
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;

            //列标题
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            // Header texts are set one column at a time; a renamed detail column must be renamed
            // here as well.
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            // Hidden because the master row carries the bill's warehouse; InWareHouseID is also
            // hidden further down.
            xfdgView.Columns["WareHouseName"].Visible = false;
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Rate"].HeaderText = "比例数";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Quantity"].HeaderText = "完工数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";

            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            // Price comes from the BOM sale price when lines are built, so it is not edited in the
            // grid.
            xfdgView.Columns["Price"].ReadOnly = true;
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            // Column lookup by name is not case-sensitive, so "length" finds Length.
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

            //设置数字格式
            xfdgView.Columns["Rate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

            //设置自定义字段的栏位
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            // Shared grid styling, applied after the custom-definition columns are set so they are
            // styled too.
            xfdgView.SetDGColumnsStyle();

            //根据参数中的以下栏位格式，设置DataGridView中栏位的显示格式。
            //（单价，金额，促销价，赠送金额，实际单价，实际金额，
            //已审核数量，未审核数量，数量，实际创建数量，实际审核数量，
            //库存系数，税率，折扣,安全库存）
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);

            //根据商品的业务类型（商品，物料）设置单价的显示
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, Name, ucBillQtyMoney1);

            //设置隐藏字段的栏位
            xfdgView.Columns["SysNo"].Visible = false;
            // Key columns stay in the table for saving and filtering but are not shown.
            xfdgView.Columns["InAssDisemblyID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["PurchaseBatch"].Visible = false;
            // virtualQuantity and Rate are written by code (order quantity × Rate, and the BOM
            // quantity), so the user cannot edit them in the grid.
            xfdgView.Columns["virtualQuantity"].ReadOnly = true;
            xfdgView.Columns["Rate"].ReadOnly = true;
            // Caption for the quantity a scan returns for the current pass.
            xfdgView.Columns["CurQty"].HeaderText = "当次已采集数量";

            // 设置列的背景颜色
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        #endregion

        #region BasicView呈现、初始化，新建等

        /// <summary>
        /// 完成初始化操作（可根据需要添加修改其他控制）
        /// 具体包括：
        /// 初始化ViewControl、MainObjectName、InObjectIDName、
        /// ObjectIDName、ObjectDataSet属性
        /// 设置公共方法中隐藏和启用工具栏
        /// 设置单据模块层显示字段、字段显示名称
        /// </summary>
        public override void Init()
        {
            // TabText is copied from the form text before base.Init runs.
            TabText = this.Text;
            base.Init();

            // A new control is made on each Init and bound to this form.
            _CK_AssDisemblyControl = new CK_AssDisemblyControl(this);
            ViewControl = _CK_AssDisemblyControl;

            // Kept across repeated Init calls; SetCK_AssDisemblyDtl applies the same null check.
            if (_CK_AssDisemblyManager == null) _CK_AssDisemblyManager = new CK_AssDisemblyManager();

            // Table, key and number column names the base form uses to load, save and look up this
            // bill type.
            MainObjectName = "CK_AssDisembly";
            InObjectIDName = "InAssDisemblyID";
            ObjectIDName = "AssDisemblyID";
            ObjectDataSet = dsCK_AssDisembly;

            #region 设置相关的totalPanel

            // Shows the order-quantity, quantity and main-money totals, and hides the finish,
            // amount, tax and gift totals that this bill does not use.
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true; //单据数量-显示
            ucBillQtyMoney1.xfPanelTotalQuantity.Visible = true; //数量-显示
            ucBillQtyMoney1.xfLblTotalVirtualQuantity.Text = "单据数量";//下单数量
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false; //完工数量-隐藏
            ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false; //金额合计-隐藏
            ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false; //总税额-隐藏
            ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = true;//总成本-显示
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false; //赠送金额-隐藏

            #endregion

            // The grid gets the same DataSet and names as the form; SubObjectName concatenates to
            // CK_AssDisemblyDtl, the detail table name.
            xfdgCK_AssDisemblyDtl.ObjectDataSet = ObjectDataSet;
            xfdgCK_AssDisemblyDtl.MainObjectName = MainObjectName;
            xfdgCK_AssDisemblyDtl.InObjectIDName = InObjectIDName;
            xfdgCK_AssDisemblyDtl.SubObjectName = "" + MainObjectName + "Dtl";
            xfdgCK_AssDisemblyDtl.SubInIDName = "SysNo";
            xfdgCK_AssDisemblyDtl.UCBillQtyMoney = this.ucBillQtyMoney1;
            xfdgCK_AssDisemblyDtl.FormName = this.Name;
            // DataSource must be set before SetColumnCaption, because the caption code looks
            // columns up by name and returns early when the grid has none.
            xfdgCK_AssDisemblyDtl.DataSource = this.bsCK_AssDisemblyDtl;
            SetColumnCaption(xfdgCK_AssDisemblyDtl);//设置栏位显示的名称
            // Passes the header panel size to the grid.
            xfdgCK_AssDisemblyDtl.XFPanelTopSize = xfPanelTop.Size;
            // Quantities use the system number precision and money boxes the money precision.
            xfQuantity.intDecimal = SysParameter.FormatNumber;
            xfDecimalTextBoxVirtualQuantity.intDecimal = SysParameter.FormatNumber;
            xfTxtBoxNumPrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxNumTotalMoney.intDecimal = SysParameter.FormatNumberMoney;

            // Builds the generated-bill and union-select items in the Execute drop-down.
            SetBillMeun();  //添加生成单据菜单

            // The unit handler is wired here, after InitializeComponent, rather than in the
            // designer code.
            xfComboBoxUnit.SelectedIndexChanged += new System.EventHandler(this.xfComboBoxUnit_SelectedIndexChanged);
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = false;
            // Setting Text on a DropDownList combo selects the matching item, which raises its
            // SelectedIndexChanged and clears and focuses the barcode box.
            this.xfComboBoxEncry.Text = "不解密";
            this.xfcombCodeType.Text = "唯一条码";
            this.xfComboBoxAdd.Text = "+";
        }
        #endregion

        #region 新建单据、打开单据
        /// <summary>
        /// 编辑
        /// </summary>
        public override void EndInit()
        {
            // Called when an edit ends; turns both barcode view buttons on after the base
            // finishes.
            base.EndInit();
            xfBtnEnable();
        }

        public override void RefreshBill()
        {
            // The base refresh rebinds the master row and would fire the BOM-version handler,
            // which clears and rebuilds the detail lines; it reloads through OpenCurrentBill,
            // which detaches it and keeps the loaded details intact.
            base.RefreshBill();
        }

        /// <summary>
        /// 新建
        /// </summary>
        public override void RefreshComplete()
        {
            // Adds nothing to the base completion step.
            base.RefreshComplete();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public override void EndEdit()
        {
            // Base first, then the master row's pending edit is committed so InGoodsID is current
            // when the versions are bound.
            base.EndEdit();
            if (bsCK_AssDisembly.Current != null)
            {
                (bsCK_AssDisembly.Current as DataRowView).EndEdit();
                // Rebinding the version list changes the selection, which would otherwise wipe and
                // rebuild the detail lines of an already loaded bill.
                xfComBoxBOMVersions.SelectedIndexChanged -= new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
                // The version list is rebuilt for the goods on the current row, and the stored
                // version is selected again inside BindBOMVersions.
                BindBOMVersions(QConvert.ToInt32((bsCK_AssDisembly.Current as DataRowView)["InGoodsID"]));
                xfComBoxBOMVersions.SelectedIndexChanged += new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            // Loading a bill moves the bound version list, and the version list of the bill's goods
            // is bound here (the list opens a bill without EndEdit, which binds it too); detaching
            // keeps the loaded details intact.
            xfComBoxBOMVersions.SelectedIndexChanged -= new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // The base call loads the master and detail rows into the DataSet and moves
            // bsCK_AssDisembly to the loaded bill.
            base.OpenCurrentBill(inObjectID);
            DataRowView drvBillMaster = bsCK_AssDisembly.Current as DataRowView;
            if (drvBillMaster != null)
            {
                // BindUnitSource resets SelectedIndex to -1, so the stored unit is selected again
                // right after it.
                BindUnitSource(QConvert.ToInt32(drvBillMaster["InGoodsID"]));
                xfComboBoxUnit.SelectedValue = drvBillMaster["InUnitID"].ToString();
                // Rebinds versions with the handler detached, so the stored details are not
                // replaced.
                BindBOMVersions(QConvert.ToInt32(drvBillMaster["InGoodsID"]));
            }
            xfComBoxBOMVersions.SelectedIndexChanged += new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
        }

        #endregion

        #region 单据操作
        /// <summary>
        /// 执行工具栏命令前先做的操作
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Validates SAVE and prepares NEW before the base runs the command; each check shows
            // one message and returns false at the first failure, so fields are checked in the
            // order written.
            bool flag = true;

            if (commandName.Equals("NEW"))
            {
                // Records the operation so the barcode handler can refuse scans until the bill is
                // saved.
                OperationType = "NEW";
                this.xfTxtBoxBarCode.Text = "";
            }
            else if (commandName.Equals("SAVE"))
            {
                // Checks on the visible bill number text, not the bound column.
                if (xfTxtBoxAssDisemblyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    flag = false;
                    return flag;
                }

                // The unit is checked by combo text, so a unit list bound with no selection fails
                // here.
                if (xfComboBoxUnit.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                    flag = false;
                    return flag;
                }


                // Goods need both a nonzero key and visible text; a key with no matching text
                // still fails.
                if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                    flag = false;
                    return flag;
                }


                // The same key-and-text rule is applied to the warehouse and, below, to company,
                // department and salesman.
                if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("主体信息中的【仓库】不能为空！");
                    flag = false;
                    return flag;
                }

                // ToSingle allows fractional order quantities; only zero, negative or unparsable
                // text is rejected.
                if (QConvert.ToSingle(xfDecimalTextBoxVirtualQuantity.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    flag = false;
                    return flag;
                }
                
                // Pending grid and header edits are committed before blank detail rows are removed
                // and the save runs.
                if (bsCK_AssDisemblyDtl != null) bsCK_AssDisemblyDtl.EndEdit();
                // Header edits are committed too, so the values just checked reach the row that is
                // saved.
                if (bsCK_AssDisembly != null) bsCK_AssDisembly.EndEdit();
                // Drops grid rows with no InGoodsID so blank lines are not saved.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
            }
            // True when the command is not SAVE or when every save check passed.
            return flag;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // Runs after each toolbar command; base completion first, then the NEW stamp, then the
            // grid's read-only formats, which are applied whether or not the command succeeded.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView drbill = bsCK_AssDisembly.Current as DataRowView;
                // A new bill is stamped with the disassembly bill type, which decides the menu
                // rules and stored-procedure arguments.
                if (drbill != null) drbill["InBillTypeID"] = _InBillTypeID;
            }

            // Reapplies the read-only formats after any command, since commands may rebind or
            // refresh the grid.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_AssDisemblyDtl);
        }

        /// <summary>
        /// 入库单据子表明细控制
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // Base rules run first; this method then adjusts row deletion, the barcode inputs and
            // the Execute drop-down for this bill.
            base.ToolStripControlsEnabledVisible();
            // Row deletion in the grid follows the current operation type.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_AssDisemblyDtl, OperationType);
            
            // These two are enabled before the no-current-row return below, so they stay enabled
            // even with no bill loaded.
            tsBtn_Execute.Enabled = true;
            tsmItemUnionSelect.Enabled = true;
            DataRowView drv = bsCK_AssDisembly.Current as DataRowView;
            // With no current bill row, the rest (barcode inputs, per-type menu rules) keeps its
            // earlier state.
            if (drv == null) return;
            // The bill type on the row decides which generated-bill items may be enabled.
            int inBillTypeID = QConvert.ToInt32(drv["InBillTypeID"]);

            tsmItemUnionSelect.Visible = true; //联查菜单显示
            xfTxtBoxBarCode.Enabled = true;
            xfBtnFilePath.Enabled = true;
            xfBtnImportBarCode.Enabled = true;
            // Only opened bills are checked for approval state; new and edited bills go straight
            // to the unapproved rules.
            if (OperationType == "OPEN")
            {
                // An approved bill (state 3) cannot take more scans or imports; only the type-57
                // inbound menu stays enabled for type-62 bills, and cancelling approval is
                // disabled.
                if (BillRatifyState == 3)
                {
                    tsmItemUnionSelect.Enabled = true;
                    xfTxtBoxBarCode.Enabled = false;
                    xfBtnFilePath.Enabled = false;
                    xfBtnImportBarCode.Enabled = false;
                    string billTypeID;

                    #region 根据出入库类型启用相应工具栏
                    // Reads item.Tag.ToString() for every item, so each drop-down item needs a
                    // Tag; the items added in this file all set one.
                    foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                    {
                        // Tag holds the target bill type as text for generated-bill items, or a
                        // fixed word for the shared and union-select items.
                        billTypeID = item.Tag.ToString();
                        if (item.Tag.ToString().Equals("SHAREBILL")
                            || item.Tag.ToString().Equals("UnionSelect"))
                            item.Enabled = true;
                        else
                        {
                            if (inBillTypeID == 62)
                            {
                                if (billTypeID == "57")
                                    item.Enabled = true;
                                else item.Enabled = false;
                            }
                            else
                            {
                                item.Enabled = false;
                            }
                        }
                    }
                    // Looks up the cancel-approval item by name in the Ratify drop-down; a type-62
                    // bill cannot be unapproved from here.
                    if (inBillTypeID == 62)
                        tsBtn_Ratify.DropDownItems["tsMenIte_CancelRatify"].Enabled = false;
                    #endregion
                }
                else
                {
                    ToolStripItemEnabled(inBillTypeID);
                }
            }
            else
            {
                ToolStripItemEnabled(inBillTypeID);
            }

        }

        /// <summary>
        /// Applies the unapproved-bill rules: shared-bill and union-select items are always
        /// enabled, and the rest depend on the bill type.
        /// </summary>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            string billTypeID;
            foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
            {
                billTypeID = item.Tag.ToString();
                if (item.Tag.ToString().Equals("SHAREBILL")
                    || item.Tag.ToString().Equals("UnionSelect"))
                    item.Enabled = true;
                else
                {
                    // Unapproved type-62 bills may create only the type-58 outbound bill; for
                    // other bill types the generated items keep their earlier state.
                    if (inBillTypeID == 62)
                    {
                        if (billTypeID == "58")
                            item.Enabled = true;
                        else item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 重写审核
        /// </summary>
        public override void RatifyBill()
        {
            // Approval needs a finished quantity above zero and an existing linked outbound bill.
            if (QConvert.ToSingle(xfQuantity.Text) <= 0)
            {
                // The finished quantity is read from the header box; a quantity that parses to
                // zero or less blocks approval before any server call.
                MsgBox.ShowMsgOKInformation("【完工数量】不能为空或0！");
                return;
            }

            #region 判断是否生成了出库
            DataTable dataTable = new DataTable("CK_StorageOutBill");
            // The empty table created above is replaced at once by the manager's result, which
            // lists linked CK_StorageOutBill rows for this bill's internal ID.
            dataTable = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageOutBill");
            // No linked outbound row means the user is sent to generate one from the Execute menu
            // first.
            if (!(dataTable.Rows.Count > 0))
            {
                MsgBox.ShowMsgOKInformation("请先点击【单据处理】生成【拆卸出库单】,再审核单据！");
                return;
            }
            #endregion

            // Only after both checks does the base approval run.
            base.RatifyBill();
        }

        #endregion

        #region ADO.NET保存、修改、删除方法

        /// <summary>
        /// Base save first, so the master row holds the saved IDs before the stock procedure reads
        /// them.
        /// </summary>
        public override void SaveComplete()
        {
            base.SaveComplete();
            // After every save the available stock is adjusted with the "-" operation, using the
            // order quantity of the first master row.
            UpdateGoodsAvailableStock("-");
        }

        /// <summary>
        /// 存储过程修改货品可用库存信息
        /// </summary>
        /// <param name="operation">"+""-"等</param>
        private void UpdateGoodsAvailableStock(string operation)
        {
            // Sends six arguments, in this order: company, source table name, internal bill ID,
            // bill type, goods ID and order quantity, all taken from master row 0.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Reads row 0 only; the form keeps one master row. The column is named
            // "virtualQuantity" and it is read as "VirtualQuantity", which DataRow lookup matches
            // because column names are not case-sensitive when no exact match exists.
            dataAccess.ExecuteProc("proc_CKStorageAvailableStockAssDisemblySave",
                new object[]{
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InComID"]),//公司编码
                    "CK_AssDisembly",
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InAssDisemblyID"]),//表内码
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InBillTypeID"]),//单据类型 
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InGoodsID"]),//货品编号
                    QConvert.ToDecimal(dtCK_AssDisembly.Rows[0]["VirtualQuantity"]),//下单数量
                });
        }

        /// <summary>
        /// The base delete runs first, and the stock procedure then reads the same master-row
        /// fields, so row 0 must still exist in dtCK_AssDisembly at that point.
        /// </summary>
        public override void DeleteComplete()
        {
            base.DeleteComplete();
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Deleting runs the ratify procedure with '-' and the same first-row values, so the
            // master row must still be readable after the base delete.
            dataAccess.ExecuteProc("proc_CKStorageAvailableStockAssDisemblyRatify",
               new object[]{
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InComID"]),//公司编码
                    "CK_AssDisembly",
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InAssDisemblyID"]),//表内码
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InBillTypeID"]),//单据类型 
                    QConvert.ToInt32(dtCK_AssDisembly.Rows[0]["InGoodsID"]),//货品编号
                    QConvert.ToDecimal(dtCK_AssDisembly.Rows[0]["VirtualQuantity"]),//下单数量
                    '-',
                });
        }

        #endregion

        #region toolStripMenu

        /// <summary>
        /// Adds one Execute item per bill type configured for this form's Name. The method returns
        /// early when no rows are configured, and in that case CreateUnionSelectMeun is not reached
        /// and no union-select item is added.
        /// </summary>
        private void SetBillMeun()
        {
            // Lets the base hide or show the Execute controls before the items are added.
            base.BillExecuteControlsVisible(); //单据执行按钮隐藏 
            Base_BillDisposeManager billDisposeManager = new Base_BillDisposeManager();
            DataTable dataTable = billDisposeManager.GetBillDisposeFunction(this.Name);
            if (dataTable == null || dataTable.Rows.Count <= 0) return;
            ToolStripMenuItem toolStripMenuItem;

            foreach (DataRow dataRow in dataTable.Rows)
            {
                #region 0.0添加生成单据的链接按钮

                toolStripMenuItem = new ToolStripMenuItem();
                // The Tag holds the bill type the item generates; tsmItem_Click and the enable
                // rules switch on it.
                toolStripMenuItem.Tag = dataRow["InBillTypeID"].ToString();
                toolStripMenuItem.Text = dataRow["BillName"].ToString();
                // The item name comes from the using bill type column, while the Tag comes from
                // InBillTypeID.
                toolStripMenuItem.Name = dataRow["UseInBillTypeID"].ToString();
                toolStripMenuItem.Click += new EventHandler(tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem });
                #endregion
            }

                #region 创建联查菜单
            CreateUnionSelectMeun();
                #endregion
        }

        /// <summary>
        /// Opens the bill matching the clicked item's Tag: 58 creates the outbound bill and 57 the
        /// inbound bill. A Tag that is not a number, or any other value, does nothing; so does a
        /// click with no current bill.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView drv_Bill = bsCK_AssDisembly.Current as DataRowView;
            if (drv_Bill != null)
            {
                // Exact type check, so only plain menu items are handled here.
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int useInBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (useInBillTypeID)
                    {
                        case 58:
                            //生成CK_StorageOutBill形态的表CK_DisStorageOutBill的一条新纪录
                            this.CreateCK_DisStorageOutBill(drv_Bill, useInBillTypeID);
                            break;
                        case 57:
                            //生成CK_StorageInBill形态的表CK_DisStorageInBill的一条新纪录
                            this.CreateCK_DisStorageInBill(drv_Bill, useInBillTypeID);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new outbound bill linked to this one. The create-right check comes first; the
        /// BillRelObject carries this bill's internal ID, number, the target type and the source
        /// table, and the new form runs Init, NewOpenBill and EndEdit in that order before being
        /// docked.
        /// </summary>
        private void CreateCK_DisStorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_DisAssemblyOutBillList")) return;
            CK_DisAssemblyOutBillView newForm = new CK_DisAssemblyOutBillView();
            BillRelObject billRelObject = new BillRelObject();
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InAssDisemblyID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["AssDisemblyID"]);
            billRelObject.InBillTypeIDValue = inBillTypeID;
            billRelObject.ObjectTableName = "CK_AssDisembly";
            newForm.BRO_CK_DisAssDisembly = billRelObject;
            // Function ID set on the new outbound form.
            newForm.FunctionID = "CK_DisemblyView";
            newForm.Init();
            newForm.NewOpenBill();
            newForm.EndEdit();
            newForm.Show(this.DockPanel);
        }

        /// <summary>
        /// Same steps as the outbound case, with the inbound view, its own create right and its own
        /// function ID.
        /// </summary>
        private void CreateCK_DisStorageInBill(DataRowView rowView, int inBillTypeID)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_DisAssemblyInBillList")) return;
            CK_DisAssemblyInBillView newForm = new CK_DisAssemblyInBillView();
            BillRelObject billRelObject = new BillRelObject();
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InAssDisemblyID"]);
            billRelObject.ObjectIDValue = QConvert.ToString(rowView["AssDisemblyID"]);
            billRelObject.InBillTypeIDValue = inBillTypeID;
            billRelObject.ObjectTableName = "CK_AssDisembly";
            newForm.BRO_CK_DisAssDisembly = billRelObject;
            newForm.FunctionID = "CK_DisAssemblyInBillView";
            newForm.Init();
            newForm.NewOpenBill();
            newForm.EndEdit();
            newForm.Show(this.DockPanel);
        }

        /// <summary>
        /// Adds the union-select item to the Execute drop-down.
        /// </summary>
        private void CreateUnionSelectMeun()
        {
            // The union-select item is added only once even if the menu is built again.
            if (!this.tsBtn_Execute.DropDownItems.Contains(tsmItemUnionSelect))
            {
                this.tsmItemUnionSelect.Enabled = true;
                this.tsmItemUnionSelect.Tag = "UnionSelect";
                this.tsmItemUnionSelect.Text = "联查";
                tsmItemUnionSelect.Name = "UnionSelect";
                // Attached inside the guard, so the click handler is added only once.
                this.tsmItemUnionSelect.Click += new EventHandler(tsmItemUnionSelect_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItemUnionSelect });
            }
        }

        /// <summary>
        /// 菜单-联查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItemUnionSelect_Click(object sender, EventArgs e)
        {
            // Opens a view of the outbound and inbound bills linked to this one; each kind is
            // looked up separately, and when none exists the view's fields for it are left unset.
            frmUnionSelect frmUnionSelect = new frmUnionSelect();
            frmUnionSelect.BillName = "拆卸";
            frmUnionSelect.Function1Name = "CK_DisAssemblyOutBillView";
            frmUnionSelect.Function2Name = "CK_DisAssemblyInBillView";
            // The displayed bill number; the lookups below use the internal ID in Tag.
            frmUnionSelect.MainBillID = xfTxtBoxAssDisemblyID.Text;

            #region 拆卸出库单
            DataTable dataTable = new DataTable("CK_AssemblyOutBillView");
            dataTable = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageOutBill");
            // Only the first linked bill of each kind is shown; column 0 is its internal ID and
            // column 1 its number.
            if (dataTable.Rows.Count > 0)
            {
                frmUnionSelect.Next1InBillID = QConvert.ToInt32(dataTable.Rows[0][0]);
                frmUnionSelect.Next1BillID = dataTable.Rows[0][1].ToString();
            }
            #endregion

            #region 拆卸入库单
            DataTable dataTable2 = new DataTable("CK_AssemblyInBillView");
            dataTable2 = _CK_AssDisemblyManager.UnionSelect(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag), "CK_AssDisembly", "CK_StorageInBill");
            if (dataTable2.Rows.Count > 0)
            {
                frmUnionSelect.Next2InBillID = QConvert.ToInt32(dataTable2.Rows[0][0]);
                frmUnionSelect.Next2BillID = dataTable2.Rows[0][1].ToString();
            }
            #endregion

            // Init must come after all properties are set, since the view reads them then.
            frmUnionSelect.Init();
            frmUnionSelect.Show();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 货品编号-双击选定商品
        /// </summary>
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // Modal goods picker; its SelectedDataComplete handler copies the choice into the
            // bill.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog base_goodsCopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            base_goodsCopy.IsCanMultiSelect = false;
            // Only goods flagged for assembly or disassembly are offered.
            base_goodsCopy.Condition = " Base_Goods.IsAssDisembly=1 ";
            base_goodsCopy.Init();
            // The handler is attached to a fresh dialog on each click, so it runs once per
            // selection.
            base_goodsCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            base_goodsCopy.ShowDialog();
        }

        /// <summary>
        /// 货品编号-双击选定商品
        /// </summary>
        /// <param name="rowCopy"></param>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection changes nothing.
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Only the first selected row is used; the dialog is single-select.
            this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            #region 设置默认公司仓库并设置公司ID
            // Group users take the warehouse from the chosen goods row; others get their company's
            // default warehouse, and the warehouse stays unchanged if there is none.
            if (Base_CompanyManager.JudgeIsGroupUser())
                this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
            else
            {
                // Default warehouse lookup for the logged-in user's company.
                Base_WareHouseManager wareManager = new Base_WareHouseManager();
                DataTable dtable = wareManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                if (dtable.Rows.Count > 0)
                    this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(dtable.Rows[0]["InWareHouseID"]);
            }

            #endregion


            //设置下拉绑定货品的单位
            bsCK_AssDisembly.EndEdit();
            // EndEdit first commits the new goods key into the master row; BindUnitSource then
            // loads that goods' units and BindBOMVersions its versions. The version handler stays
            // attached here, so picking goods can rebuild the component lines from the newly
            // selected version.
            BindUnitSource(QConvert.ToInt32(rowCopy[0]["InGoodsID"]));
            BindBOMVersions(this.xfTxtBtnInGoodsID.Key);
        }

        /// <summary>
        /// 绑定「单位」下拉数据源
        /// </summary>
        /// <param name="inGoodsID">货品编号</param>
        private void BindUnitSource(int inGoodsID)
        {
            // Loads the goods' units into a table with the display column 单位, InUnitID and the
            // purchase price column read by the unit handler.
            Base_GoodsManager goodsManager = new Base_GoodsManager();
            dtUnit = goodsManager.GetBase_GoodsUnit(inGoodsID);
            // DisplayMember and ValueMember are set before DataSource so the combo binds once with
            // the right columns.
            this.xfComboBoxUnit.DisplayMember = "单位";
            this.xfComboBoxUnit.ValueMember = "InUnitID";
            // The selection is cleared so the old goods' unit is not carried over while the new
            // list is bound.
            this.xfComboBoxUnit.SelectedIndex = -1;
            this.xfComboBoxUnit.DataSource = dtUnit;
        }

        /// <summary>
        /// 绑定「BOM版本」下拉数据源
        /// </summary>
        /// <param name="inGoodsID">货品编号</param>
        private void BindBOMVersions(int inGoodsID)
        {
            // Assumes a current master row, since Versions is read from it before the list is
            // replaced.
            DataRowView drvMaster = bsCK_AssDisembly.Current as DataRowView;
            // Keeps the version stored on the bill so it can be selected again after the list is
            // replaced; if that version is not in the new list, no version is left selected.
            string BOMVersions = QConvert.ToString(drvMaster["Versions"]);

            // Replacing the list and setting SelectedValue can change the selection and raise
            // SelectedIndexChanged, which is why EndEdit and OpenCurrentBill detach that handler
            // before calling here.
            this.xfComBoxBOMVersions.DataSource = MELVIMEX.PMS.Logic.SC_MPSManager.GetGoods_BOMVersions(inGoodsID);
            this.xfComBoxBOMVersions.DisplayMember = "Versions";
            this.xfComBoxBOMVersions.ValueMember = "Versions";
            // The stored version is matched by value, since both display and value members are
            // Versions.
            this.xfComBoxBOMVersions.SelectedValue = BOMVersions;
        }

        /// <summary>
        /// 单位改变，带出该单位的采购价格
        /// </summary>
        private void xfComboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the unit combo is being bound, SelectedValue can be the row object itself,
            // whose string form is the type name; that case is skipped until a real ID arrives.
            if (QConvert.ToString(xfComboBoxUnit.SelectedValue) == "System.Data.DataRowView") return;
            // An ID that does not convert becomes whatever QConvert returns, and the lookup below
            // then finds no unit and returns.
            int inUnitID = QConvert.ToInt32(xfComboBoxUnit.SelectedValue);
            // dtUnit starts as an empty table with no columns, so this guards the Select before
            // any goods have been chosen.
            if (!dtUnit.Columns.Contains("InUnitID")) return;
            // Filter on the unit ID, e.g. "InUnitID=7"; only the first match is used.
            DataRow[] rows = dtUnit.Select(string.Format("InUnitID={0}", inUnitID));
            if (rows == null || rows.Length <= 0) return;
            // Fills the price from the purchase price of the chosen unit; the price change then
            // recalculates the total money.
            xfTxtBoxNumPrice.Text = QConvert.ToDecimal(rows[0]["采购价格"]).ToString();
        }

        /// <summary>
        /// BOM版本改变，重设明细
        /// </summary>
        private void xfComBoxBOMVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while the details are rebuilt, because changing the
            // details can raise this event again and loop.
            xfComBoxBOMVersions.SelectedIndexChanged -= new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
            // Uses the current goods key and the trimmed version text, so an empty version is
            // passed as an empty string.
            SetCK_AssDisemblyDtl(xfTxtBtnInGoodsID.Key, xfComBoxBOMVersions.Text.Trim());
            xfComBoxBOMVersions.SelectedIndexChanged += new EventHandler(this.xfComBoxBOMVersions_SelectedIndexChanged);
        }

        private void SetCK_AssDisemblyDtl(int inGoodsID, string versions)
        {
            // Replaces the component lines with the BOM of the goods and version. Server-side
            // lines for this bill are deleted first, the local table is cleared, and one row is
            // added per distinct component with its Rate, price, warehouse, batch number and goods
            // attributes.
            Base_BOMManager bomManager = new MELVIMEX.BaseInfo.Logic.Base_BOMManager();
            DataTable dataTable = bomManager.GetGoodsBomDtl(inGoodsID, versions);
            // Existing detail lines, the stored ones too (as the 组装单 does), are always discarded
            // first, so switching goods or version never mixes components from two BOMs.
            if (_CK_AssDisemblyManager == null) _CK_AssDisemblyManager = new CK_AssDisemblyManager();
            // Deletes stored detail lines for the bill's internal ID before the local rows are
            // cleared.
            _CK_AssDisemblyManager.DeleteAssDisemblyDtl(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
            // Clearing the rows discards them without delete marks, so the server delete above is
            // what removes saved lines.
            dtCK_AssDisemblyDtl.Rows.Clear();
            // Commits pending header edits before new rows are added.
            bsCK_AssDisembly.EndEdit();
            Base_GoodsManager goodsManager = new Base_GoodsManager();
            DataRow[] rows;
            DataRow newRow;
            foreach (DataRow dr in dataTable.Rows)
            {
                // A component that appears twice in the BOM is added only once; the later
                // duplicate rows are skipped, not summed.
                rows = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0}", QConvert.ToInt32(dr["InGoodsID"])));
                // A match means the component is already listed.
                if (rows != null && rows.Length > 0)
                {
                    continue;
                }

                // New row with table defaults; the Dr flag starts as false.
                newRow = dtCK_AssDisemblyDtl.NewRow();
                // Each new line takes the next key from the shared sequence for CK_AssDisemblyDtl,
                // so a key is used up even if the line is later dropped.
                newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_AssDisemblyDtl");
                // The detail is tied to the master through the bill's internal ID held in the text
                // box Tag; before the bill has an ID this converts to whatever QConvert gives for
                // null.
                newRow["InAssDisemblyID"] = QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag);
                // Goods and unit fields are copied straight from the BOM row, so each line uses
                // the BOM unit.
                newRow["InGoodsID"] = dr["InGoodsID"];
                newRow["GoodsName"] = dr["GoodsName"];
                newRow["GoodsID"] = dr["GoodsID"];
                newRow["ShortName"] = dr["ShortName"];
                newRow["BarCode"] = dr["BarCode"];
                newRow["Spec"] = dr["Spec"];
                newRow["Model"] = dr["Model"];
                newRow["InUnitID"] = dr["InUnitID"];
                newRow["UnitName"] = dr["UnitName"];
                // The base unit name is set to the BOM unit name.
                newRow["BaseUnitName"] = dr["UnitName"];
                // Rate holds the BOM quantity per finished unit; the quantity handlers multiply by
                // it, e.g. Rate 3 with 4 finished units gives 12.
                newRow["Rate"] = QConvert.ToDecimal(dr["Quantity"]);

                #region 采购流水号
                var isPurchase = false;
                // The out argument and the return value go to the same variable, so the return
                // value is what decides.
                isPurchase = goodsManager.IsExistPurchase(QConvert.ToInt32(dr["InGoodsID"]), out isPurchase);
                // Only goods reported as having purchase history get a batch number; other lines
                // leave PurchaseBatch empty.
                if (isPurchase)
                {
                    // Draws the next value of the PurchaseBatch sequence, then formats it with the
                    // matching ID rule.
                    var inBillID = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                    // Only components with purchase history get a fresh batch number, drawn from
                    // the PurchaseBatch sequence and ID rule.
                    newRow["PurchaseBatch"] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", inBillID);
                }
                #endregion

                // The unit price of a line is the component's sale price from the BOM query.
                newRow["Price"] = dr["SalePrice"];
                // Quantity is still empty on a new row, so TotalMoney starts at whatever QConvert
                // gives for an empty Quantity times the price; it is recomputed when quantities
                // change.
                newRow["TotalMoney"] = QConvert.ToDecimal(newRow["Quantity"]) * QConvert.ToDecimal(newRow["Price"]);
                // The warehouse comes from the BOM row per component, not from the header
                // warehouse.
                newRow["InWareHouseID"] = QConvert.ToInt32(dr["InWareHouseID"]);
                // A new data access object is made for each component line.
                SqlDataAccess sqlDataAccess = new MELVIMEX.DataBaseAccess.SqlDataAccess();
                // Looks up the warehouse name with one query per component line.
                newRow["WareHouseName"] = sqlDataAccess.GetColumnValueObject("InWareHouseID", QConvert.ToInt32(dr["InWareHouseID"]), "WareHouseName", "Base_WareHouse");


                newRow["GoodsTypeName"] = dr["GoodsTypeName"];
                newRow["PassDays"] = dr["PassDays"];
                newRow["MemoryCode"] = dr["MemoryCode"];
                newRow["StockMostCount"] = dr["StockMostCount"];
                newRow["StockLeastCount"] = dr["StockLeastCount"];
                newRow["WorkOperationName"] = dr["WorkOperationName"];
                newRow["ProcessLineName"] = dr["ProcessLineName"];
                newRow["UserDef1"] = dr["UserDef1"];
                newRow["UserDef2"] = dr["UserDef2"];
                newRow["UserDef3"] = dr["UserDef3"];
                newRow["UserDef4"] = dr["UserDef4"];
                newRow["UserDef5"] = dr["UserDef5"];
                newRow["UserDef6"] = dr["UserDef6"];
                newRow["UserDef7"] = dr["UserDef7"];
                newRow["UserDef8"] = dr["UserDef8"];
                newRow["UserDef9"] = dr["UserDef9"];
                newRow["UserDef10"] = dr["UserDef10"];
                newRow["UserDef11"] = dr["UserDef11"];
                newRow["UserDef12"] = dr["UserDef12"];
                newRow["GoodsCustomAName"] = dr["GoodsCustomAName"];
                newRow["GoodsCustomBName"] = dr["GoodsCustomBName"];
                newRow["Length"] = dr["Length"];
                newRow["Width"] = dr["Width"];
                newRow["Height"] = dr["Height"];
                newRow["Weight"] = dr["Weight"];

                // Adding the row makes it appear in the grid through bsCK_AssDisemblyDtl.
                dtCK_AssDisemblyDtl.Rows.Add(newRow);
            }
            // Removes the blank edit row the grid may have added, keyed on an empty InGoodsID.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
        }

        /// <summary>
        /// 选定「仓库」
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Modal warehouse picker for the header; the choice is applied in
            // _Base_WareHouseCopyDialog_SelectedDataComplete2.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog baseWareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            baseWareHouseCopyDialog.IsCanMultiSelect = false;
            baseWareHouseCopyDialog.Init();
            baseWareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete2);
            baseWareHouseCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 选定「仓库」
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete2(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Writing Key updates the bound InWareHouseID column of the master row.
            this.xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        /// <summary>
        /// 下单数量变更事件
        /// </summary>
        private void xfDecimalTextBoxVirtualQuantity_TextChanged(object sender, EventArgs e)
        {
            // Order quantity is spread to every line as value times Rate, e.g. 5 × 2.5 = 12.5.
            decimal val = QConvert.ToDecimal(xfDecimalTextBoxVirtualQuantity.Text);

            // Rewrites every line on every text change, so partial typing such as "1" then "12"
            // recalculates twice.
            foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows)
            {
                dr["VirtualQuantity"] = val * QConvert.ToDecimal(dr["Rate"]);
            }
        }

        /// <summary>
        /// 数量变更事件
        /// </summary>
        private void xfQuantity_TextChanged(object sender, EventArgs e)
        {
            // Finished quantity drives both the header total money and each line's Quantity as
            // value times Rate.
            decimal val = QConvert.ToDecimal(xfQuantity.Text);

            // Header total money is recalculated from the finished quantity and the price.
            xfTxtBoxNumTotalMoney.Text = QConvert.ToFormatNumberMoney(val * QConvert.ToDecimal(xfTxtBoxNumPrice.Text));

            // decVal is read but not used below.
            decimal decVal = QConvert.ToDecimal(xfDecimalTextBoxVirtualQuantity.Text);

            foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows)
            {
                // Each line's finished quantity follows the header, e.g. header 4 and Rate 3 gives
                // 12 for that line.
                dr["Quantity"] = val * QConvert.ToDecimal(dr["Rate"]);
            }
        }

        /// <summary>
        /// 单价改变事件
        /// </summary>
        private void xfTxtBoxNumPrice_TextChanged(object sender, EventArgs e)
        {
            // Total = finished quantity × price, formatted with the system money precision; it is
            // recalculated whenever the price changes.
            xfTxtBoxNumTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(xfQuantity.Text) * QConvert.ToDecimal(xfTxtBoxNumPrice.Text));
        }

        #region 条码操作

        /// <summary>
        /// 条码类型更改事件
        /// </summary>
        private void xfcombCodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the code type clears and focuses the scan box so the next scan uses the new
            // type.
            this.xfTxtBoxBarCode.Text = "";
            this.xfTxtBoxBarCode.Focus();
        }

        /// <summary>
        /// +-更改事件
        /// </summary>
        private void xfComboBoxAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfTxtBoxBarCode.Text = "";
            this.xfTxtBoxBarCode.Focus();
        }

        /// <summary>
        /// 解密更改事件
        /// </summary>
        private void xfComboBoxEncry_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xfTxtBoxBarCode.Text = "";
            this.xfTxtBoxBarCode.Focus();
        }

        /// <summary>
        /// 扫描条码按下enter计算数量
        /// </summary>
        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles every key press in the scan box; the checks below run first, and a barcode
            // is submitted only on Enter.
            if (e == null) return;

            // Scans are stored against the saved bill ID, so a bill must be saved before its
            // barcodes can be collected.
            if (OperationType == "NEW")
            {
                // The scan text is cleared so the scanned code is not submitted later by mistake.
                MsgBox.ShowMsgOK("请先保存单据再扫描条码！");
                xfTxtBoxBarCode.Text = "";
                xfTxtBoxBarCode.Focus();
                return;
            }

            // The same unit, goods, warehouse and order-quantity checks as on save, so scans only
            // reach a bill whose header would save.
            if (xfComboBoxUnit.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                return;
            }

            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                return;
            }


            if (xfTxtBtnInWareHouseID.Key == 0 || xfTxtBtnInWareHouseID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("主体信息中的【仓库】不能为空！");
                return;
            }

            if (QConvert.ToSingle(xfDecimalTextBoxVirtualQuantity.Text) <= 0)
            {
                MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！");
                return;
            }

            // The checks above run on every key press, and only Enter submits the barcode.
            if (e.KeyCode == Keys.Return)
            {
                // The raw scanned text; it may be replaced by its decrypted form below.
                string barCode = xfTxtBoxBarCode.Text;

                #region 解密/不解密
                // Decryption that throws means the code was plain; the mode is reset to no
                // decryption and the scan is dropped, so the user must scan again.
                try
                {
                    // Decryption runs only when 解密 is selected.
                    if (xfComboBoxEncry.Text.Equals("解密"))
                        barCode = EncryptDecrypt.Decrypt(barCode);
                }
                catch (Exception)
                {
                    MsgBox.ShowMsgOK("条码未加密不需要解密！");
                    xfComboBoxEncry.Text = "不解密";
                    return;
                }
                #endregion

                #region 采集，返货货品信息
                // A new data access object and an empty result are made per scan.
                IDataAccess accesss = DALFactory.GetDataAccess();
                DataTable dt = new DataTable();
                // "+" collects a code and "-" reverses one; each mode calls its own stored
                // procedure with a different argument list.
                if (xfComboBoxAdd.Text.Equals("+"))
                {
                    // Collect call: code, internal bill ID, two fixed values, bill type, code type
                    // text, and false; the file import makes the same call with true as the last
                    // argument.
                    dt = accesss.GetDataTableByProc("PDA_ScanOnlyCode_AssDisembly", new object[]
                   {
                      barCode,
                      QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag),
                      1,
                      0,
                      _InBillTypeID,
                      this.xfcombCodeType.Text,
                      false
                   });
                }
                else if (xfComboBoxAdd.Text.Equals("-"))
                {
                    // Reversal call with fewer arguments: code, internal bill ID, bill type and
                    // code type text.
                    dt = accesss.GetDataTableByProc("PDA_ScanOnlyCode_AssDisembly_Cancel", new object[]
                   {
                      barCode,
                     QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag),
                      _InBillTypeID,
                       this.xfcombCodeType.Text,

                   });
                }

                #endregion

                #region 处理采集的货品条码信息
                // dt keeps the empty table from above if the mode text is neither + nor -, and
                // that table has no columns.
                if (dt != null)
                {
                    // The procedure returns either a status table whose first column is
                    // returnValue, or detail rows with updated quantities; the column name tells
                    // the two apart.
                    if (dt.Columns[0].ColumnName.Equals("returnValue"))
                    {
                        // Codes 0–8 each map to a message; code 3 means one finished unit has been
                        // completed, so the total is read back from the server.
                        if (dt.Rows[0]["returnValue"].ToString() == "0")
                        {
                            MessageBox.Show("该条码已经采集，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "1")
                        {
                            MessageBox.Show("该条码不存在于系统，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "2")
                        {
                            MessageBox.Show("不允许采集不在明细中的货品条码，请检查！");

                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "3")
                        {
                            // The finished total for the bill is read back from the server and
                            // shown in the header, which also spreads it to the lines.
                            decimal quantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
                            xfQuantity.Text = quantity.ToString();
                            MessageBox.Show("已完成一个产品操作,请继续下一个！");
                            // Resets the barcode label caption.
                            xfLblBarCode.Text = "条码";
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "4")
                        {
                            MessageBox.Show("已经超过一个组装所需的比例数量，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "5")
                        {
                            MessageBox.Show("不允许采集不是主表的货品条码，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "6")
                        {
                            MessageBox.Show("条码对应的货品不存在单据中，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "7")
                        {
                            MessageBox.Show("条码对应的货品未出库不能进行组装，请检查！");
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "8")
                        {
                            MessageBox.Show("配件条码扫描完毕请扫组装条码！");
                        }
                    }
                    else
                    {
                        // Each returned row carries a line's goods ID, SysNo, new Quantity and
                        // CurQty.
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Lines are matched on goods and SysNo together, because the same
                            // goods could sit on more than one line.
                            DataRow[] drsDtl = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0} and SysNo={1}", QConvert.ToInt32(dr["InGoodsID"]), QConvert.ToInt32(dr["SysNo"])));
                            if (drsDtl != null && drsDtl.Length > 0)
                            {
                                // Quantity and BaseQuantity both take the returned quantity.
                                drsDtl[0]["Quantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                drsDtl[0]["BaseQuantity"] = QConvert.ToDecimal(dr["Quantity"]);
                                drsDtl[0]["CurQty"] = dr["CurQty"];
                            }
                        }
                        // After updating the lines, the header finished quantity is reloaded from
                        // the server total.
                        decimal quantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
                        xfQuantity.Text = quantity.ToString();
                    }
                    // Reloads the barcode tables into the DataSet and points the fields at them
                    // again, because the call may replace the table objects.
                    _CK_AssDisemblyManager.GetCK_AssDisemblyBarCode(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag), dsCK_AssDisembly);//获取当前单据的条码信息的数据
                    // The field references are taken again from the DataSet so later reads use the
                    // reloaded tables.
                    dtCK_AssDisemblyBar = dsCK_AssDisembly.Tables["CK_AssDisemblyBar"];
                    dtCK_AssDisemblyBarCode = dsCK_AssDisembly.Tables["CK_AssDisemblyBarCode"];
                    // The scan box is cleared and refocused for the next code, whichever result
                    // came back.
                    this.xfTxtBoxBarCode.Text = "";
                    this.xfTxtBoxBarCode.Focus();
                }
                #endregion
            }
        }

        /// <summary>
        /// 查看主条码
        /// </summary>
        private void xfBtnViewMainBarCode_Click(object sender, EventArgs e)
        {
            // No internal bill ID means there is no bill to show barcodes for.
            if (xfTxtBoxAssDisemblyID.Tag == null) return;
            CK_StorageBillBarCodeView sbbcView = new CK_StorageBillBarCodeView();
            //表中读取已经保存的信息，用于已打印的情况下获取打印出的信息
            if (!(dtCK_AssDisemblyBar.Rows.Count > 0)) dtCK_AssDisemblyBar = _CK_AssDisemblyManager.GetCK_AssDisemblyBar(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
            // The shown master barcodes come from memory when present, otherwise from the server.
            sbbcView.DtCK_StoragenBillBarCode = dtCK_AssDisemblyBar;
            // The goods shown are the bill's header goods, and the goods code is passed empty.
            sbbcView.InGoodsID = QConvert.ToInt32(xfTxtBtnInGoodsID.Key);
            sbbcView.GoodsID = "";
            sbbcView.GoodsName = QConvert.ToString(xfTxtBtnInGoodsID.Text);
            sbbcView.InStorageBillID = QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag);
            sbbcView.StorageBillID = xfTxtBoxAssDisemblyID.Text;
            sbbcView.RelFunctionID = base.FunctionID;
            sbbcView.FunctionID = "CK_DisemblyView";
            sbbcView.BillRatifyState = base.BillRatifyState;
            sbbcView.Text = "组装拆卸单的条码";
            sbbcView.Init();
            sbbcView.ShowDialog();
        }

        /// <summary>
        /// 查看子条码
        /// </summary>
        private void xfBtnAssemblyBarCode_Click(object sender, EventArgs e)
        {
            // Shows component barcodes; unlike the master view, the table is reloaded from the
            // server on every click.
            if (xfTxtBoxAssDisemblyID.Tag == null) return;
            CK_StorageBillBarCodeView sbbcView = new CK_StorageBillBarCodeView();
            //表中读取已经保存的信息，用于已打印的情况下获取打印出的信息
            dtCK_AssDisemblyBarCode = _CK_AssDisemblyManager.GetCK_AssDisemblyBarCode(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
            sbbcView.DtCK_StoragenBillBarCode = dtCK_AssDisemblyBarCode;
            sbbcView.InStorageBillID = QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag);
            sbbcView.StorageBillID = xfTxtBoxAssDisemblyID.Text;
            sbbcView.RelFunctionID = base.FunctionID;
            sbbcView.FunctionID = "CK_DisemblyView";
            sbbcView.BillRatifyState = base.BillRatifyState;
            sbbcView.Text = "组装拆卸单的条码";
            sbbcView.Init();
            sbbcView.ShowDialog();
        }

        /// <summary>
        /// Opens the file picker and, on OK, records the path and loads Excel sheet names.
        /// </summary>
        private void xfBtnFilePath_Click(object sender, EventArgs e)
        {
            // The cross-thread check is switched off for the whole process.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void ImportDataShow()
        {
            // The filter comes from the checkbox Tag; Text wins when both boxes are ticked, and
            // the filter is empty when neither is.
            string fileTypeString = "";
            if (xfCheBoxText.Checked)
                fileTypeString = xfCheBoxText.Tag.ToString();
            else if (xfCheBoxExcel.Checked)
                fileTypeString = xfCheBoxExcel.Tag.ToString();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = fileTypeString;
            // Nothing changes if the dialog is cancelled.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SelectDataFileFileCompleteDelegate myEventHandler1 = new SelectDataFileFileCompleteDelegate(SelectDataFileFile);

                // Invoke is used only once the form has a window handle; otherwise the chosen path
                // is dropped.
                if (this.IsHandleCreated)
                {
                    this.Invoke(myEventHandler1, openFileDialog1.FileName);
                }
            }
        }

        private void SelectDataFileFile(string filePath)
        {
            // Shows the chosen path; the import button later reads it back from this box.
            this.xfTxtBoxFilePath.Text = filePath;
            if (xfCheBoxExcel.Checked)
            {
                // Only for Excel is the sheet list read, and the first sheet is selected by
                // default.
                DataTable dt = ImportDataFromFile.GetExcelFirstTableName(filePath, xfCheBoxImportFirstRow.Checked);
                if (dt != null && dt.Rows.Count > 0)
                {
                    comBoxTableName.DataSource = dt;
                    comBoxTableName.DisplayMember = "TABLE_NAME";
                    comBoxTableName.ValueMember = "TABLE_NAME";
                    comBoxTableName.SelectedIndex = 0;
                    comBoxTableName.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 导入主码
        /// </summary>
        private void xfBtnImportBarCode_Click(object sender, EventArgs e)
        {
            // Imports master barcodes from the chosen file, then sends every code in
            // dtCK_AssDisemblyBar to the collect procedure one by one and finally reloads the
            // finished total.
            if (QConvert.ToString(xfTxtBoxFilePath.Text).Equals(""))
            {
                MessageBox.Show("请选择你要导入数据的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (QConvert.ToString(xfcombCodeType.Text).Equals(""))
            {
                MessageBox.Show("请先选择条码类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Nothing is read or sent unless the user confirms.
            DialogResult result = MsgBox.ShowMsgOKCancel("确定要导入条码吗？");
            if (result == DialogResult.OK)
            {
                if (xfCheBoxText.Checked)
                {
                    // Text and Excel are checked in that order, so when both boxes are ticked the
                    // text file wins.
                    ReadTextFileBarCode(this.xfTxtBoxFilePath.Text.Trim(), true);
                }
                else if (xfCheBoxExcel.Checked)
                {
                    // SelectedValue is null unless an Excel file has been chosen and its sheets
                    // loaded.
                    if (comBoxTableName.SelectedValue == null)
                    {
                        MessageBox.Show("请选择你要导入数据的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    ReadExcelBarCode(this.xfTxtBoxFilePath.Text.Trim(), comBoxTableName.SelectedValue.ToString());
                }

                // The same collect procedure as a live scan is called for each code, with true as
                // its last argument.
                IDataAccess accesss = DALFactory.GetDataAccess();
                DataTable dt = new DataTable();

                // Every row in the table is sent again, including codes loaded earlier, so codes
                // already collected come back with status 0.
                foreach (DataRow dr in dtCK_AssDisemblyBar.Rows)
                {
                    dt = accesss.GetDataTableByProc("PDA_ScanOnlyCode_AssDisembly", new object[]
                    {
                    	dr["BarCodeValue"].ToString(),
                    	QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag),
                    	1,
                    	0,
                    	_InBillTypeID,
                        this.xfcombCodeType.Text,
                        true
                    });
                    // Answering No to a status prompt stops the remaining codes; codes 6–8 are not
                    // handled here and pass without a message.
                    if (dt.Columns[0].ColumnName.Equals("returnValue"))
                    {
                        if (dt.Rows[0]["returnValue"].ToString() == "0")
                        {
                            if (MessageBox.Show("该条码已经采集，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) break;
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "1")
                        {
                            if (MessageBox.Show("该条码不存在于系统，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) break;
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "2")
                        {
                            if (MessageBox.Show("不允许采集不在明细中的货品条码，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) break;

                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "3")
                        {
                            decimal quantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
                            xfQuantity.Text = quantity.ToString();
                            MessageBox.Show("已完成一个产品操作,请继续下一个！");
                            xfLblBarCode.Text = "条码";
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "4")
                        {
                            if (MessageBox.Show("已经超过一个组装所需的比例数量，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) break;
                        }
                        else if (dt.Rows[0]["returnValue"].ToString() == "5")
                        {
                            if (MessageBox.Show("不允许采集不是主表的货品条码，请检查！是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) break;
                        }
                    }
                    else
                    {
                        foreach (DataRow dr2 in dt.Rows)
                        {
                            DataRow[] drsDtl = dtCK_AssDisemblyDtl.Select(string.Format("InGoodsID={0} and SysNo={1}", QConvert.ToInt32(dr2["InGoodsID"]), QConvert.ToInt32(dr2["SysNo"])));
                            if (drsDtl != null && drsDtl.Length > 0)
                            {
                                drsDtl[0]["Quantity"] = dr2["Quantity"];
                                drsDtl[0]["CurQty"] = dr2["CurQty"];
                                drsDtl[0]["TotalMoney"] = dr2["TotalMoney"];
                            }
                        }
                    }
                }
                // The total is always read back from the server after the loop, even when the
                // import stopped early.
                decimal totalQuantity = _CK_AssDisemblyManager.GetCK_AssDisemblyQuantity(QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
                // The header box shows the server total, which also spreads to the lines.
                this.xfQuantity.Text = totalQuantity.ToString();
                MessageBox.Show("导入条码完成！");
            }
        }

        /// <summary>
        /// Reads a text file line by line into dtCK_AssDisemblyBar; a read error shows a message
        /// and keeps the rows added before it.
        /// </summary>
        private void ReadTextFileBarCode(string filePath, bool isSpliter)
        {
            if (filePath == "") return;
            string[] str = new string[] { };
            try
            {
                // The reader is disposed by the using block even when an exception leaves the
                // loop.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(filePath))
                {
                    string strLine;
                    while ((strLine = reader.ReadLine()) != null)
                    {

                        // Only the first comma-separated field of each line is taken as the
                        // barcode; an empty line gives an empty code.
                        str = strLine.Trim().Split(Convert.ToChar(','));
                        // Single quotes are doubled so a code containing a quote does not break
                        // the Select filter; codes already in the table are skipped.
                        DataRow[] rows = dtCK_AssDisemblyBar.Select(string.Format("BarCodeValue='{0}'", QConvert.ToString(str[0]).Trim().Replace("'", "''")));
                        if (rows.Length > 0)
                        {
                            continue;
                        }
                        else
                        {
                            DataRow newRow = dtCK_AssDisemblyBar.NewRow();
                            newRow["BarCodeValue"] = QConvert.ToString(str[0]).Trim();
                            newRow["InAssDisemblyID"] = QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag);
                            dtCK_AssDisemblyBar.Rows.Add(newRow);
                        }
                    }
                    // Closes the reader before the using block ends.
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取TXT文件错误:" + ex.Message);
            }
        }

        /// <summary>
        /// Reads every row of one Excel sheet through OLE DB and adds each new first-column value
        /// to dtCK_AssDisemblyBar; an empty connection string returns without reading.
        /// </summary>
        private void ReadExcelBarCode(string excelFileName, string tableName)
        {
            string strCom = string.Empty;
            // The first-row checkbox is passed to the connection string builder, which decides
            // whether the first row is treated as data.
            string constr = StringOperation.ExcelConnString(excelFileName, xfCheBoxImportFirstRow.Checked);
            if (string.IsNullOrEmpty(constr))
                return;

            DataTable data = new DataTable();
            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(constr);
            try
            {
                // The sheet name is wrapped in brackets as the table name of the query.
                strCom = string.Format("Select * from [{0}] ", tableName);
                using (System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(strCom, con))
                {
                    // Fill opens and closes the connection itself when it is closed.
                    adapter.Fill(data);
                    foreach (DataRow detailRow in data.Rows)
                    {
                        // Column 0 of each sheet row is the barcode; duplicates within the sheet
                        // and against earlier imports are skipped.
                        DataRow[] rows = dtCK_AssDisemblyBar.Select(string.Format("BarCodeValue='{0}'", QConvert.ToString(detailRow[0]).Trim().Replace("'", "''")));
                        if (rows.Length > 0)
                        {
                            continue;
                        }
                        else
                        {
                            DataRow newRow = dtCK_AssDisemblyBar.NewRow();
                            newRow["BarCodeValue"] = QConvert.ToString(detailRow[0]).Trim();
                            newRow["InAssDisemblyID"] = QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag);
                            dtCK_AssDisemblyBar.Rows.Add(newRow);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("读取表[" + tableName + "]信息出错:" + ex.Message);
            }
            finally
            {
                // Closes the connection whether the read succeeded or not.
                con.Close();
            }
        }
        #endregion

        /// <summary>
        /// Recomputes the edited row's TotalMoney from its Quantity and Price whenever any cell in
        /// it changes; header and row-header events (index below zero) are ignored.
        /// </summary>
        private void xfdgCK_AssDisemblyDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // Commits the pending edit before TotalMoney is recomputed from the current cells.
            Validate();
            // Detached while TotalMoney is written, because that write raises CellValueChanged
            // again.
            xfdgCK_AssDisemblyDtl.CellValueChanged -= new DataGridViewCellEventHandler(this.xfdgCK_AssDisemblyDtl_CellValueChanged);
            // For example, Quantity 12 and Price 2.5 give TotalMoney 30.
            xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["TotalMoney"].Value = QConvert.ToDecimal(xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["Quantity"].Value) * QConvert.ToDecimal(xfdgCK_AssDisemblyDtl.Rows[e.RowIndex].Cells["Price"].Value);
            xfdgCK_AssDisemblyDtl.CellValueChanged += new DataGridViewCellEventHandler(this.xfdgCK_AssDisemblyDtl_CellValueChanged);
        }

        /// <summary>
        /// Runs before the grid removes the row; the event is not cancelled, so the row still goes
        /// after its barcodes are deleted.
        /// </summary>
        private void xfdgCK_AssDisemblyDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e == null) return;
            // Takes the line's SysNo and goods ID from the row about to be removed.
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // Without an internal bill ID there are no stored barcodes to delete.
            if (xfTxtBoxAssDisemblyID.Tag == null) return;

            // Deletes the line's barcodes on the server by line key, goods and bill ID.
            _CK_AssDisemblyManager.DeleteAssDisemblyBarCode(sysNo, inGoodsID, QConvert.ToInt32(xfTxtBoxAssDisemblyID.Tag));
            // The server delete runs first; the local barcode rows for the line are then marked
            // deleted with Delete, not removed with Remove.
            DataRow[] rows = dtCK_AssDisemblyBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            if (rows == null) return;
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// DataGridView控件内的按钮按下的处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCK_AssDisemblyDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Handles button cells in the detail grid; only the WareHouseName column opens a
            // dialog, and other columns do nothing.
            if (e == null || xfdgCK_AssDisemblyDtl.CurrentCell == null) return;
            int rowIndex = xfdgCK_AssDisemblyDtl.CurrentCell.RowIndex;

            if (xfdgCK_AssDisemblyDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog baseWareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
                baseWareHouseCopyDialog.IsCanMultiSelect = false;
                // The warehouse dialog is given the line's goods ID.
                baseWareHouseCopyDialog.InGoodsID = QConvert.ToInt32(xfdgCK_AssDisemblyDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                baseWareHouseCopyDialog.Init();
                baseWareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                baseWareHouseCopyDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the chosen warehouse ID and name into the grid's current row, which the grid
        /// pushes to the bound detail row.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0 || xfdgCK_AssDisemblyDtl.CurrentRow == null) return;
            xfdgCK_AssDisemblyDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
            xfdgCK_AssDisemblyDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];
            // Removes any blank grid row left after the edit, keyed on an empty InGoodsID.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
        }
        /// <summary>
        /// Enables both barcode view buttons; called from EndInit.
        /// </summary>
        private void xfBtnEnable()
        {
            this.xfBtnAssemblyBarCode.Enabled = true;
            this.xfBtnViewMainBarCode.Enabled = true;
        }
        #endregion

    }

}
