/*
 * Edits one sales order as a docked form: a header row and its detail lines are held in a
 * two-table DataSet and bound through two BindingSources to the header controls and an editable
 * goods grid. Init hands the tables, names and grid to the base edit form, builds the execute menu
 * from the follow-up actions set up for this form, and adds a line-stop menu item; showing the
 * form then attaches the discount and stop handlers. Before SAVE, ExecuteToolStripCommandBefore
 * checks required header fields, line quantities, floor prices, the client's credit line and
 * available stock. Lines come from the grid's goods picker, priced by the header discount or a
 * client price, or from an unfinished sales plan that AddXS_SalesOrderDtls copies in with derived
 * money fields. This form enables follow-up actions only on an opened, ratified order, and each
 * stop change saves the bill and then adjusts available stock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.View.View;
using MELVIMEX.XS.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.CK.Logic;
using System.Collections.Generic;

namespace MELVIMEX.XS.View.View
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public class XS_SalesOrderView : EditEnterpriseForm
    {
        #region 变量

        /// <summary>
        /// NewOpenBill reads it: when it is not null there, the new bill is filled from that plan,
        /// and it is then reset to null.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesPlan = null; //记录引用的订单编号

        /// <summary>
        /// Shared by every XS_SalesOrderView. The Instance getter hands it out and rebuilds it when
        /// null or disposed, and each constructor call overwrites it with the form just built.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Built in Init with this form as its owner and handed to the base form as ViewControl; it
        /// stays null until Init runs.
        /// </summary>
        private MELVIMEX.XS.View.Control.XS_SalesOrderControl _XS_SalesOrderControl;
        /// <summary>
        /// The stop item in the grid's context menu. It is null until AddDataGridStopConMen runs at
        /// the end of Init, and SetStopEnable uses it without a check.
        /// </summary>
        private ToolStripMenuItem tsi_Stop;

        #endregion

        /// <summary>
        /// Disposes the designer container, to which the binding sources and most designer controls
        /// are added at construction, and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not on a finalizer pass,
            // which is the standard dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器申明

        /// <summary>
        /// Holds the header table XS_SalesOrder and the detail table XS_SalesOrderDtl. Init passes
        /// it as ObjectDataSet to the base form and to the grid, so every part of the form reads
        /// and writes the same two tables.
        /// </summary>
        public System.Data.DataSet dsXS_SalesOrder;
        /// <summary>
        /// Detail lines. AddXS_SalesOrderDtls adds rows to it directly, and the goods-select,
        /// discount and stop handlers rewrite its rows in place.
        /// </summary>
        private DataTable dtXS_SalesOrderDtl;
        private DataColumn SysNo;
        private DataColumn InSalesOrderID;
        private DataColumn InGoodsID;
        private DataColumn Quantity;
        private DataColumn Price;
        private DataColumn Discount;
        private DataColumn DiscountPrice;
        private DataColumn TaxRate;
        private DataColumn TaxMoney;
        private DataColumn TotalMoney;
        private DataColumn FinishQuantity;
        private DataColumn RelBillID;
        private DataColumn RelBillTableName;
        private DataColumn Remark;
        /// <summary>
        /// Header table. The form normally holds one current row in it, reached through
        /// bsXS_SalesOrder.Current.
        /// </summary>
        private DataTable dtXS_SalesOrder;
        /// <summary>
        /// The header's InSalesOrderID column. The field carries a trailing 1 because
        /// InSalesOrderID is already the detail column with the same column name.
        /// </summary>
        private DataColumn InSalesOrderID1;
        private DataColumn SalesOrderID;
        private DataColumn InClientID;
        private DataColumn CliContacter;
        private DataColumn CliPhone;
        private DataColumn InDeptID;
        private DataColumn SalesMan;
        private DataColumn InPOClearID;
        private DataColumn ContractNO;
        private DataColumn SendTime;
        private DataColumn SendPlace;
        private DataColumn InTransportID;
        private DataColumn RatifyState;
        private DataColumn DoBillUser;
        private DataColumn DoBillDate;
        /// <summary>
        /// The header Remark column, bound to the multi-line remark box; Remark is the field of the
        /// detail column of the same name.
        /// </summary>
        private DataColumn Remark1;
        /// <summary>
        /// Binds the detail table by name; the grid is bound to it only in Init, after the grid's
        /// object names are set.
        /// </summary>
        private BindingSource bsXS_SalesOrderDtl;
        /// <summary>
        /// Binds the header table by name; all header controls, the custom-field block and the two
        /// bottom bars are bound to it at design time.
        /// </summary>
        private BindingSource bsXS_SalesOrder;
        private XFLable xfLblSalesOrderID;
        private XFTextBox xfTxtBoxSalesOrderID;
        private XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private XFLable xfLblCliContacter;
        private XFTextBox xfTxtBoxCliContacter;
        private XFLable xfLblCliPhone;
        private XFTextBox xfTxtBoxCliPhone;
        private XFLable xfLblInPOClearID;
        private XFLable xfLblContractNO;
        private XFTextBox xfTxtBoxContractNO;
        private XFLable xfLblSendTime;
        private XFDateTimePicker xfDatTimPicSendTime;
        private XFLable xfLblSendPlace;
        private XFLable xfLblInTransportID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInTransportID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgXS_SalesOrderDtl;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn Spec;
        private DataColumn UnitName;
        private XFTextBox xfTxtBoxSendPlace;
        private DataColumn RelSysNo;
        public XFLable xfLblTitle;
        private XFDateTimePicker xfDatTimOrderTime;
        private DataColumn OrderTime;
        private XFLable xfLblOrderTime;
        private DataColumn RelInBillID;
        private XFLable xfLable2;
        private XFTextBox xfTxtBoxSalesBatch;
        private DataColumn SalesBatch;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBoxPoClear;
        private DataColumn AmountMoney;
        private XFLable xfLable1;
        private XFDateTimePicker xfTxtBoxPoClearTime;
        private DataColumn POClearTime;
        private XFPanel xfPanelTop;
        private DataColumn InUnitID;
        private DataColumn BarCode;
        private DataColumn GoodsTypeName;
        private DataColumn PassDays;
        private DataColumn MemoryCode;
        private DataColumn StockMostCount;
        private DataColumn StockLeastCount;
        private DataColumn WorkOperationName;
        private DataColumn ProcessLineName;
        private DataColumn UserDef1;
        private DataColumn UserDef2;
        private DataColumn UserDef3;
        private DataColumn UserDef4;
        private DataColumn UserDef5;
        private DataColumn UserDef6;
        private DataColumn UserDef7;
        private DataColumn UserDef8;
        private DataColumn UserDef9;
        private DataColumn UserDef10;
        private DataColumn UserDef11;
        private DataColumn UserDef12;
        private DataColumn ShortName;
        private DataColumn InContactorID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFreightID;
        private XFLable xfLable3;
        private DataColumn InFreightID;
        private DataColumn CliMobile;
        private XFTextBox xfTxtBoxMobile;
        private XFLable xfLblMobile;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        private DataColumn CliFax;
        private DataColumn OtherMoney;
        private DataColumn TotalQuantity;
        private DataColumn TotalDisCount;
        private DataColumn TotalTaxMoney;
        private DataColumn TotalAmountMoney;
        private DataColumn TotalMainMoney;
        /// <summary>
        /// Header column TotalGiftMoney, bound to the gift money total of ucBillQtyMoney1, which
        /// Init makes visible.
        /// </summary>
        private DataColumn dataColumn1;
        /// <summary>
        /// Header column TotalFinishQuantity, bound to the finished-quantity total of
        /// ucBillQtyMoney1.
        /// </summary>
        private DataColumn dataColumn2;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        private DataColumn IsMStop;
        private DataColumn IsSStop;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn OriginalMoney;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        private DataColumn IsGift;
        private XFTextBox xfTxtBoxCliFax;
        private XFLable xfLable4;
        private XFLable xfLable5;
        private XFCheckBox xfChBoxIsMStop;
        private UCBillDefItems ucBillDefItems1;
        private UCBillQtyMoney ucBillQtyMoney1;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePaymentMethod;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTrePayment;
        private XFLable xfLable26;
        private XFLable xfLable8;
        private XFLable xfLable9;
        private DataColumn InPaymentID;
        private DataColumn InPaymentMethodID;
        private DataColumn InDeliveryTermsID;
        /// <summary>
        /// Detail column Dr, a bool that defaults to false on every new line.
        /// </summary>
        private DataColumn dataColumn3;
        /// <summary>
        /// The header RelBillID column. CreateXS_SalesPlan and the plan-pick handler set it to the
        /// referenced plan number; the detail column of the same name is the field RelBillID.
        /// </summary>
        private DataColumn RelBillID1;
        private XFDecimalTextBox xfTxtBoxTotalDiscount;
        private DataColumn InComID;
        private DataColumn BaseQuantity;
        private DataColumn RealPrice;
        private DataColumn LowerSalePrice;
        private DataColumn BaseUnitName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer setup. It builds the two tables with typed columns; new detail rows default
        /// Quantity to 1 and Discount to 10, the full-price value the discount code below relies
        /// on. Most header controls bind to bsXS_SalesOrder with OnPropertyChanged, so the row
        /// changes as the user types, but mobile, fax, discount, batch and ship place use the
        /// default update mode. The top panel is docked at the top, the totals bar and the
        /// company/department/user bar at the bottom, and the detail grid fills the space between.
        /// Picker buttons get their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsXS_SalesOrder = new System.Data.DataSet();
            this.dtXS_SalesOrder = new System.Data.DataTable();
            this.InSalesOrderID1 = new System.Data.DataColumn();
            this.SalesOrderID = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.CliContacter = new System.Data.DataColumn();
            this.CliPhone = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.SalesMan = new System.Data.DataColumn();
            this.InPOClearID = new System.Data.DataColumn();
            this.ContractNO = new System.Data.DataColumn();
            this.SendTime = new System.Data.DataColumn();
            this.SendPlace = new System.Data.DataColumn();
            this.InTransportID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark1 = new System.Data.DataColumn();
            this.OrderTime = new System.Data.DataColumn();
            this.SalesBatch = new System.Data.DataColumn();
            this.POClearTime = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.CliMobile = new System.Data.DataColumn();
            this.CliFax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalDisCount = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.IsMStop = new System.Data.DataColumn();
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.RelBillID1 = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtXS_SalesOrderDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.InSalesOrderID = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Price = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.OriginalMoney = new System.Data.DataColumn();
            this.Discount = new System.Data.DataColumn();
            this.DiscountPrice = new System.Data.DataColumn();
            this.TaxRate = new System.Data.DataColumn();
            this.TaxMoney = new System.Data.DataColumn();
            this.TotalMoney = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.RelInBillID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.RelBillTableName = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.MemoryCode = new System.Data.DataColumn();
            this.StockMostCount = new System.Data.DataColumn();
            this.StockLeastCount = new System.Data.DataColumn();
            this.WorkOperationName = new System.Data.DataColumn();
            this.ProcessLineName = new System.Data.DataColumn();
            this.UserDef1 = new System.Data.DataColumn();
            this.UserDef2 = new System.Data.DataColumn();
            this.UserDef3 = new System.Data.DataColumn();
            this.UserDef4 = new System.Data.DataColumn();
            this.UserDef5 = new System.Data.DataColumn();
            this.UserDef6 = new System.Data.DataColumn();
            this.UserDef7 = new System.Data.DataColumn();
            this.UserDef8 = new System.Data.DataColumn();
            this.UserDef9 = new System.Data.DataColumn();
            this.UserDef10 = new System.Data.DataColumn();
            this.UserDef11 = new System.Data.DataColumn();
            this.UserDef12 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.IsSStop = new System.Data.DataColumn();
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
            this.IsGift = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.LowerSalePrice = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.bsXS_SalesOrderDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_SalesOrder = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblSalesOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesOrderID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblContractNO = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxContractNO = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSendTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSendTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSendPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgXS_SalesOrderDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBoxSendPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimOrderTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxTotalDiscount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfChBoxIsMStop = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCliFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesOrderDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(181, 5);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(239, 5);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgXS_SalesOrderDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgXS_SalesOrderDtl, 0);
            // 
            // dsXS_SalesOrder
            // 
            this.dsXS_SalesOrder.DataSetName = "dsXS_SalesOrder";
            this.dsXS_SalesOrder.Tables.AddRange(new System.Data.DataTable[] {
            this.dtXS_SalesOrder,
            this.dtXS_SalesOrderDtl});
            // 
            // dtXS_SalesOrder
            // 
            this.dtXS_SalesOrder.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSalesOrderID1,
            this.SalesOrderID,
            this.InClientID,
            this.CliContacter,
            this.CliPhone,
            this.InContactorID,
            this.InDeptID,
            this.SalesMan,
            this.InPOClearID,
            this.ContractNO,
            this.SendTime,
            this.SendPlace,
            this.InTransportID,
            this.RatifyState,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark1,
            this.OrderTime,
            this.SalesBatch,
            this.POClearTime,
            this.InFreightID,
            this.CliMobile,
            this.CliFax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalDisCount,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.dataColumn1,
            this.dataColumn2,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.IsMStop,
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.RelBillID1,
            this.InComID});
            this.dtXS_SalesOrder.TableName = "XS_SalesOrder";
            this.InSalesOrderID1.ColumnName = "InSalesOrderID";
            this.InSalesOrderID1.DataType = typeof(int);
            this.SalesOrderID.ColumnName = "SalesOrderID";
            this.SalesOrderID.MaxLength = 30;
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            this.CliContacter.ColumnName = "CliContacter";
            this.CliContacter.MaxLength = 30;
            this.CliPhone.ColumnName = "CliPhone";
            this.CliPhone.MaxLength = 30;
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            this.SalesMan.ColumnName = "SalesMan";
            this.SalesMan.DataType = typeof(int);
            this.InPOClearID.ColumnName = "InPOClearID";
            this.InPOClearID.DataType = typeof(int);
            this.ContractNO.ColumnName = "ContractNO";
            this.ContractNO.MaxLength = 30;
            this.SendTime.ColumnName = "SendTime";
            this.SendTime.DataType = typeof(System.DateTime);
            this.SendPlace.ColumnName = "SendPlace";
            this.SendPlace.MaxLength = 1000;
            this.InTransportID.ColumnName = "InTransportID";
            this.InTransportID.DataType = typeof(int);
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(short);
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            this.Remark1.ColumnName = "Remark";
            this.Remark1.MaxLength = 1000;
            this.OrderTime.ColumnName = "OrderTime";
            this.OrderTime.DataType = typeof(System.DateTime);
            this.SalesBatch.ColumnName = "SalesBatch";
            this.POClearTime.ColumnName = "POClearTime";
            this.POClearTime.DataType = typeof(System.DateTime);
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            this.CliMobile.ColumnName = "CliMobile";
            this.CliFax.ColumnName = "CliFax";
            this.OtherMoney.ColumnName = "OtherMoney";
            this.OtherMoney.DataType = typeof(decimal);
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            this.TotalDisCount.ColumnName = "TotalDisCount";
            this.TotalDisCount.DataType = typeof(decimal);
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            this.dataColumn1.ColumnName = "TotalGiftMoney";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn2.ColumnName = "TotalFinishQuantity";
            this.dataColumn2.DataType = typeof(decimal);
            this.MUserDefString.ColumnName = "MUserDefString";
            this.MUserDefString1.ColumnName = "MUserDefString1";
            this.MUserDefString2.ColumnName = "MUserDefString2";
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            this.IsMStop.ColumnName = "IsMStop";
            this.IsMStop.DataType = typeof(bool);
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            this.InPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.InPaymentMethodID.DataType = typeof(int);
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
            this.RelBillID1.ColumnName = "RelBillID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtXS_SalesOrderDtl
            // 
            this.dtXS_SalesOrderDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.InSalesOrderID,
            this.InGoodsID,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID,
            this.UnitName,
            this.Price,
            this.Quantity,
            this.OriginalMoney,
            this.Discount,
            this.DiscountPrice,
            this.TaxRate,
            this.TaxMoney,
            this.TotalMoney,
            this.RealPrice,
            this.AmountMoney,
            this.FinishQuantity,
            this.RelSysNo,
            this.RelInBillID,
            this.RelBillID,
            this.RelBillTableName,
            this.PassDays,
            this.MemoryCode,
            this.StockMostCount,
            this.StockLeastCount,
            this.WorkOperationName,
            this.ProcessLineName,
            this.UserDef1,
            this.UserDef2,
            this.UserDef3,
            this.UserDef4,
            this.UserDef5,
            this.UserDef6,
            this.UserDef7,
            this.UserDef8,
            this.UserDef9,
            this.UserDef10,
            this.UserDef11,
            this.UserDef12,
            this.Remark,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.IsSStop,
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
            this.IsGift,
            this.dataColumn3,
            this.BaseQuantity,
            this.LowerSalePrice,
            this.BaseUnitName});
            this.dtXS_SalesOrderDtl.TableName = "XS_SalesOrderDtl";
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            this.InSalesOrderID.ColumnName = "InSalesOrderID";
            this.InSalesOrderID.DataType = typeof(int);
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            this.GoodsName.ColumnName = "GoodsName";
            this.GoodsID.ColumnName = "GoodsID";
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            this.ShortName.ColumnName = "ShortName";
            this.BarCode.ColumnName = "BarCode";
            this.Spec.ColumnName = "Spec";
            this.Model.ColumnName = "Model";
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            this.UnitName.ColumnName = "UnitName";
            this.Price.ColumnName = "Price";
            this.Price.DataType = typeof(decimal);
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            this.Quantity.DefaultValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.OriginalMoney.ColumnName = "OriginalMoney";
            this.OriginalMoney.DataType = typeof(decimal);
            this.Discount.ColumnName = "Discount";
            this.Discount.DataType = typeof(decimal);
            this.Discount.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DiscountPrice.ColumnName = "DiscountPrice";
            this.DiscountPrice.DataType = typeof(decimal);
            this.TaxRate.ColumnName = "TaxRate";
            this.TaxRate.DataType = typeof(decimal);
            this.TaxMoney.ColumnName = "TaxMoney";
            this.TaxMoney.DataType = typeof(decimal);
            this.TotalMoney.ColumnName = "TotalMoney";
            this.TotalMoney.DataType = typeof(decimal);
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            this.AmountMoney.ColumnName = "AmountMoney";
            this.AmountMoney.DataType = typeof(decimal);
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof(int);
            this.RelInBillID.ColumnName = "RelInBillID";
            this.RelInBillID.DataType = typeof(int);
            this.RelBillID.ColumnName = "RelBillID";
            this.RelBillID.MaxLength = 30;
            this.RelBillTableName.ColumnName = "RelBillTableName";
            this.RelBillTableName.MaxLength = 30;
            this.PassDays.ColumnName = "PassDays";
            this.PassDays.DataType = typeof(int);
            this.MemoryCode.ColumnName = "MemoryCode";
            this.StockMostCount.ColumnName = "StockMostCount";
            this.StockMostCount.DataType = typeof(decimal);
            this.StockLeastCount.ColumnName = "StockLeastCount";
            this.StockLeastCount.DataType = typeof(decimal);
            this.WorkOperationName.ColumnName = "WorkOperationName";
            this.ProcessLineName.ColumnName = "ProcessLineName";
            this.UserDef1.ColumnName = "UserDef1";
            this.UserDef2.ColumnName = "UserDef2";
            this.UserDef3.ColumnName = "UserDef3";
            this.UserDef4.ColumnName = "UserDef4";
            this.UserDef5.ColumnName = "UserDef5";
            this.UserDef6.ColumnName = "UserDef6";
            this.UserDef7.ColumnName = "UserDef7";
            this.UserDef8.ColumnName = "UserDef8";
            this.UserDef9.ColumnName = "UserDef9";
            this.UserDef9.DataType = typeof(float);
            this.UserDef10.ColumnName = "UserDef10";
            this.UserDef10.DataType = typeof(float);
            this.UserDef11.ColumnName = "UserDef11";
            this.UserDef11.DataType = typeof(float);
            this.UserDef12.ColumnName = "UserDef12";
            this.UserDef12.DataType = typeof(float);
            this.Remark.ColumnName = "Remark";
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            this.IsSStop.ColumnName = "IsSStop";
            this.IsSStop.DataType = typeof(bool);
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            this.SUserDefString.ColumnName = "SUserDefString";
            this.SUserDefString1.ColumnName = "SUserDefString1";
            this.SUserDefString2.ColumnName = "SUserDefString2";
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            this.dataColumn3.ColumnName = "Dr";
            this.dataColumn3.DataType = typeof(bool);
            this.dataColumn3.DefaultValue = false;
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            this.LowerSalePrice.ColumnName = "LowerSalePrice";
            this.LowerSalePrice.DataType = typeof(decimal);
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // bsXS_SalesOrderDtl
            // 
            this.bsXS_SalesOrderDtl.DataMember = "XS_SalesOrderDtl";
            this.bsXS_SalesOrderDtl.DataSource = this.dsXS_SalesOrder;
            // 
            // bsXS_SalesOrder
            // 
            this.bsXS_SalesOrder.DataMember = "XS_SalesOrder";
            this.bsXS_SalesOrder.DataSource = this.dsXS_SalesOrder;
            // 
            // xfLblSalesOrderID
            // 
            this.xfLblSalesOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesOrderID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesOrderID.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesOrderID.Location = new System.Drawing.Point(395, 8);
            this.xfLblSalesOrderID.Name = "xfLblSalesOrderID";
            this.xfLblSalesOrderID.Size = new System.Drawing.Size(30, 21);
            this.xfLblSalesOrderID.TabIndex = 0;
            this.xfLblSalesOrderID.Text = "单号";
            this.xfLblSalesOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesOrderID
            // 
            this.xfTxtBoxSalesOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSalesOrderID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsXS_SalesOrder, "InSalesOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesOrderID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "SalesOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSalesOrderID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSalesOrderID.Location = new System.Drawing.Point(426, 8);
            this.xfTxtBoxSalesOrderID.MaxLength = 30;
            this.xfTxtBoxSalesOrderID.Name = "xfTxtBoxSalesOrderID";
            this.xfTxtBoxSalesOrderID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSalesOrderID.TabIndex = 0;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInClientID.Location = new System.Drawing.Point(35, 46);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInClientID.TabIndex = 1;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(97, 45);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(427, 21);
            this.xfTxtBtnInClientID.TabIndex = 2;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(563, 45);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(57, 21);
            this.xfLblCliContacter.TabIndex = 2;
            this.xfLblCliContacter.Text = "联 系 人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliContacter
            // 
            this.xfTxtBoxCliContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "CliContacter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCliContacter.Location = new System.Drawing.Point(623, 45);
            this.xfTxtBoxCliContacter.MaxLength = 30;
            this.xfTxtBoxCliContacter.Name = "xfTxtBoxCliContacter";
            this.xfTxtBoxCliContacter.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCliContacter.TabIndex = 3;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(35, 71);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(57, 21);
            this.xfLblCliPhone.TabIndex = 3;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliPhone
            // 
            this.xfTxtBoxCliPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "CliPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxCliPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCliPhone.Location = new System.Drawing.Point(97, 71);
            this.xfTxtBoxCliPhone.MaxLength = 30;
            this.xfTxtBoxCliPhone.Name = "xfTxtBoxCliPhone";
            this.xfTxtBoxCliPhone.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxCliPhone.TabIndex = 4;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(35, 123);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInPOClearID.TabIndex = 6;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblContractNO
            // 
            this.xfLblContractNO.Location = new System.Drawing.Point(35, 97);
            this.xfLblContractNO.Name = "xfLblContractNO";
            this.xfLblContractNO.Size = new System.Drawing.Size(57, 21);
            this.xfLblContractNO.TabIndex = 7;
            this.xfLblContractNO.Text = "合 同 号";
            this.xfLblContractNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxContractNO
            // 
            this.xfTxtBoxContractNO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "ContractNO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxContractNO.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContractNO.Location = new System.Drawing.Point(97, 97);
            this.xfTxtBoxContractNO.MaxLength = 30;
            this.xfTxtBoxContractNO.Name = "xfTxtBoxContractNO";
            this.xfTxtBoxContractNO.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxContractNO.TabIndex = 7;
            // 
            // xfLblSendTime
            // 
            this.xfLblSendTime.Location = new System.Drawing.Point(563, 95);
            this.xfLblSendTime.Name = "xfLblSendTime";
            this.xfLblSendTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblSendTime.TabIndex = 8;
            this.xfLblSendTime.Text = "结货日期";
            this.xfLblSendTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSendTime
            // 
            this.xfDatTimPicSendTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "SendTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesOrder, "SendTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendTime.Location = new System.Drawing.Point(623, 97);
            this.xfDatTimPicSendTime.Name = "xfDatTimPicSendTime";
            this.xfDatTimPicSendTime.Size = new System.Drawing.Size(161, 21);
            this.xfDatTimPicSendTime.TabIndex = 9;
            // 
            // xfLblSendPlace
            // 
            this.xfLblSendPlace.Location = new System.Drawing.Point(35, 176);
            this.xfLblSendPlace.Name = "xfLblSendPlace";
            this.xfLblSendPlace.Size = new System.Drawing.Size(57, 21);
            this.xfLblSendPlace.TabIndex = 9;
            this.xfLblSendPlace.Text = "送货地点";
            this.xfLblSendPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(563, 151);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInTransportID.TabIndex = 10;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(623, 149);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInTransportID.TabIndex = 15;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(35, 200);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 15;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 202);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(424, 21);
            this.xfMulTxtBoxRemark.TabIndex = 18;
            // 
            // xfdgXS_SalesOrderDtl
            // 
            this.xfdgXS_SalesOrderDtl.AllowUserToDeleteRows = false;
            this.xfdgXS_SalesOrderDtl.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgXS_SalesOrderDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgXS_SalesOrderDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgXS_SalesOrderDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesOrderDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgXS_SalesOrderDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgXS_SalesOrderDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgXS_SalesOrderDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgXS_SalesOrderDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgXS_SalesOrderDtl.EditShowDropDownGoodsForm = true;
            this.xfdgXS_SalesOrderDtl.EnableHeadersVisualStyles = false;
            this.xfdgXS_SalesOrderDtl.FormName = "";
            this.xfdgXS_SalesOrderDtl.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgXS_SalesOrderDtl.InObjectIDName = "";
            this.xfdgXS_SalesOrderDtl.IsEnterToTab = true;
            this.xfdgXS_SalesOrderDtl.IsOpenGoods = true;
            this.xfdgXS_SalesOrderDtl.IsShowSelectBtn = true;
            this.xfdgXS_SalesOrderDtl.IsUseEditCell = true;
            this.xfdgXS_SalesOrderDtl.IsUserDelete = true;
            this.xfdgXS_SalesOrderDtl.Location = new System.Drawing.Point(0, 314);
            this.xfdgXS_SalesOrderDtl.MainObjectName = "";
            this.xfdgXS_SalesOrderDtl.ModelName = "";
            this.xfdgXS_SalesOrderDtl.ModoleDGName = "";
            this.xfdgXS_SalesOrderDtl.MultiSelect = false;
            this.xfdgXS_SalesOrderDtl.Name = "xfdgXS_SalesOrderDtl";
            this.xfdgXS_SalesOrderDtl.ObjectDataSet = null;
            this.xfdgXS_SalesOrderDtl.OwnerForm = null;
            this.xfdgXS_SalesOrderDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgXS_SalesOrderDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgXS_SalesOrderDtl.RowTemplate.Height = 23;
            this.xfdgXS_SalesOrderDtl.Size = new System.Drawing.Size(794, 164);
            this.xfdgXS_SalesOrderDtl.StatisticsTypeName = "";
            this.xfdgXS_SalesOrderDtl.SubInIDName = "";
            this.xfdgXS_SalesOrderDtl.SubObjectName = "";
            this.xfdgXS_SalesOrderDtl.TabIndex = 11;
            this.xfdgXS_SalesOrderDtl.UCBillDefItems = null;
            this.xfdgXS_SalesOrderDtl.UCBillQtyMoney = null;
            this.xfdgXS_SalesOrderDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBoxSendPlace
            // 
            this.xfTxtBoxSendPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "SendPlace", true));
            this.xfTxtBoxSendPlace.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSendPlace.Location = new System.Drawing.Point(97, 176);
            this.xfTxtBoxSendPlace.MaxLength = 100;
            this.xfTxtBoxSendPlace.Name = "xfTxtBoxSendPlace";
            this.xfTxtBoxSendPlace.Size = new System.Drawing.Size(424, 21);
            this.xfTxtBoxSendPlace.TabIndex = 16;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(21, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 19;
            this.xfLblTitle.Text = "销售订单";
            // 
            // xfDatTimOrderTime
            // 
            this.xfDatTimOrderTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimOrderTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "OrderTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimOrderTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesOrder, "OrderTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimOrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimOrderTime.Location = new System.Drawing.Point(637, 8);
            this.xfDatTimOrderTime.Name = "xfDatTimOrderTime";
            this.xfDatTimOrderTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimOrderTime.TabIndex = 0;
            // 
            // xfLblOrderTime
            // 
            this.xfLblOrderTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblOrderTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblOrderTime.ForeColor = System.Drawing.Color.White;
            this.xfLblOrderTime.Location = new System.Drawing.Point(581, 8);
            this.xfLblOrderTime.Name = "xfLblOrderTime";
            this.xfLblOrderTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblOrderTime.TabIndex = 20;
            this.xfLblOrderTime.Text = "开单日期";
            this.xfLblOrderTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesBatch
            // 
            this.xfTxtBoxSalesBatch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "SalesBatch", true));
            this.xfTxtBoxSalesBatch.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSalesBatch.Location = new System.Drawing.Point(362, 97);
            this.xfTxtBoxSalesBatch.MaxLength = 30;
            this.xfTxtBoxSalesBatch.Name = "xfTxtBoxSalesBatch";
            this.xfTxtBoxSalesBatch.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSalesBatch.TabIndex = 8;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(301, 98);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 7;
            this.xfLable2.Text = "销售批次";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(97, 123);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxPoClear.TabIndex = 10;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(301, 123);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 35;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsXS_SalesOrder, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(362, 123);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 11;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "CliMobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(362, 71);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxMobile.TabIndex = 5;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(301, 71);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(57, 21);
            this.xfLblMobile.TabIndex = 52;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(623, 123);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnInFreightID.TabIndex = 12;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(563, 124);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(57, 21);
            this.xfLable3.TabIndex = 50;
            this.xfLable3.Text = "物流公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxTotalDiscount);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfLable26);
            this.xfPanelTop.Controls.Add(this.xfLable8);
            this.xfPanelTop.Controls.Add(this.xfLable9);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfChBoxIsMStop);
            this.xfPanelTop.Controls.Add(this.xfLable5);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliFax);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfDatTimOrderTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesOrderID);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSalesOrderID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliContacter);
            this.xfPanelTop.Controls.Add(this.xfLblOrderTime);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblContractNO);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSalesBatch);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContractNO);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxCliPhone);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblCliPhone);
            this.xfPanelTop.Controls.Add(this.xfLblSendTime);
            this.xfPanelTop.Controls.Add(this.xfLblSendPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblCliContacter);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSendPlace);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSendTime);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 314);
            this.xfPanelTop.TabIndex = 38;
            // 
            // xfTxtBoxTotalDiscount
            // 
            this.xfTxtBoxTotalDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "TotalDisCount", true));
            this.xfTxtBoxTotalDiscount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxTotalDiscount.IsInput = true;
            this.xfTxtBoxTotalDiscount.Location = new System.Drawing.Point(623, 202);
            this.xfTxtBoxTotalDiscount.Name = "xfTxtBoxTotalDiscount";
            this.xfTxtBoxTotalDiscount.Size = new System.Drawing.Size(47, 21);
            this.xfTxtBoxTotalDiscount.TabIndex = 19;
            this.xfTxtBoxTotalDiscount.Text = "0.00";
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(623, 176);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 17;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(362, 149);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "收款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 14;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsXS_SalesOrder, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(97, 149);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(163, 22);
            this.xfCmbBoxTrePayment.TabIndex = 13;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(563, 179);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(57, 21);
            this.xfLable26.TabIndex = 103;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable8
            // 
            this.xfLable8.Location = new System.Drawing.Point(301, 150);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(57, 21);
            this.xfLable8.TabIndex = 102;
            this.xfLable8.Text = "收款途径";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(35, 148);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(57, 21);
            this.xfLable9.TabIndex = 101;
            this.xfLable9.Text = "结算方式";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsXS_SalesOrder, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsXS_SalesOrder, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsXS_SalesOrder, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsXS_SalesOrder, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsXS_SalesOrder, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsXS_SalesOrder, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsXS_SalesOrder, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 225);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2012, 12, 26, 14, 54, 54, 31);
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
            this.ucBillDefItems1.TabIndex = 87;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfChBoxIsMStop
            // 
            this.xfChBoxIsMStop.AutoSize = true;
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsXS_SalesOrder, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsXS_SalesOrder, "IsMStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChBoxIsMStop.Location = new System.Drawing.Point(728, 207);
            this.xfChBoxIsMStop.Name = "xfChBoxIsMStop";
            this.xfChBoxIsMStop.Size = new System.Drawing.Size(48, 16);
            this.xfChBoxIsMStop.TabIndex = 20;
            this.xfChBoxIsMStop.Text = "中止";
            this.xfChBoxIsMStop.UseVisualStyleBackColor = true;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(563, 205);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(57, 21);
            this.xfLable5.TabIndex = 56;
            this.xfLable5.Text = "折 扣 率";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCliFax
            // 
            this.xfTxtBoxCliFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsXS_SalesOrder, "CliFax", true));
            this.xfTxtBoxCliFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxCliFax.Location = new System.Drawing.Point(623, 71);
            this.xfTxtBoxCliFax.MaxLength = 30;
            this.xfTxtBoxCliFax.Name = "xfTxtBoxCliFax";
            this.xfTxtBoxCliFax.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCliFax.TabIndex = 6;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(563, 71);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(57, 21);
            this.xfLable4.TabIndex = 54;
            this.xfLable4.Text = "传    真";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsXS_SalesOrder, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsXS_SalesOrder, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsXS_SalesOrder, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsXS_SalesOrder, "SalesMan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsXS_SalesOrder, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 14, 54, 54, 125);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 39;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsXS_SalesOrder, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsXS_SalesOrder, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalGiftMoney", this.bsXS_SalesOrder, "TotalGiftMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsXS_SalesOrder, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsXS_SalesOrder, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsXS_SalesOrder, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 40;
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
            // XS_SalesOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "XS_SalesOrderView";
            this.TabText = "销售订单";
            this.Text = "销售订单编辑";
            this.Shown += new System.EventHandler(this.XS_SalesOrderView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsXS_SalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgXS_SalesOrderDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 窗体

        /// <summary>
        /// Credit rating key of the chosen client, read during the SAVE check; 0 means the client
        /// has none and the credit check is skipped.
        /// </summary>
        private int inCreditID = 0;
        /// <summary>
        /// Amount the client still owes, read from the client record during the SAVE credit check
        /// and added to this order's main money.
        /// </summary>
        private decimal needPayMoney = 0;
        /// <summary>
        /// Header discount rate on the scale where 10 means full price. The client pick, the
        /// goods-select handler and the discount-box handler all write it before using it.
        /// </summary>
        private decimal discountRate = 0;
        /// <summary>
        /// Used by the goods-select handler to look up a price for a goods and the chosen client.
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();

        /// <summary>
        /// 销售订单
        /// </summary>
        public XS_SalesOrderView()
        {
            // The designer controls must exist before the grid handler and the Shown handler below
            // can be attached.
            InitializeComponent();

            // The constructor also sets the shared instance, so a form built directly with new
            // replaces whatever Instance handed out before.
            _BaseForm = this;

            //加载后
            xfdgXS_SalesOrderDtl.AllowUserToDeleteRows = true;
            // Prices each line the grid's goods picker adds, using either the header discount rate
            // or a price looked up for the client.
            xfdgXS_SalesOrderDtl.SelectDataComplete += new DataGirdViewSelectDataCompleteEventHander(xfdgXS_SalesOrderDtl_SelectDataComplete);
            this.Shown += new EventHandler(XS_SalesOrderView_Shown);
        }

        /// <summary>
        /// 窗体单一实例
        /// </summary>
        public static new BaseForm Instance
        {
            // Reuses the one live instance; a new form is built only when none exists yet or the
            // last one has been disposed, so closing the form and asking again gives a fresh
            // instance.
            get {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new XS_SalesOrderView();
                }
                return _BaseForm;
            }
            // Setting null, or a form that is later disposed, makes the next get build a new form.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 记录引用的订单编号
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_XS_SalesPlan
        {
            // Plain access to _BRO_XS_SalesPlan; a value set here has effect only if it is in
            // place before NewOpenBill runs.
            get { return _BRO_XS_SalesPlan; }
            set { _BRO_XS_SalesPlan = value; }
        }

        /// <summary>
        /// 窗体激活和状态改变时事件
        /// </summary>
        void XS_SalesOrderView_Shown(object sender, EventArgs e)
        {
            // These handlers are attached only once the form is shown, so values pushed in by data
            // binding and by bill loading before that do not recompute every detail line or stop
            // lines.
            xfTxtBoxTotalDiscount.TextChanged += new EventHandler(xfTxtBoxTotalDiscount_TextChanged);
            this.xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
            // Needs tsi_Stop, which is created in Init through AddDataGridStopConMen; Init must
            // run before the form is shown or this line fails on a null menu item.
            SetStopEnable();
        }


        #endregion

        #region 创建变量

        /// <summary>
        /// 添加DataGirdView右键菜单
        /// </summary>
        private void AddDataGridStopConMen()
        {
            tsi_Stop = new ToolStripMenuItem();
            tsi_Stop.Name = "tsi_Stop";
            tsi_Stop.Text = "中止";
            // Name and Tag both hold "tsi_Stop"; the check below finds an existing entry by Name
            // through Items.ContainsKey.
            tsi_Stop.Tag = "tsi_Stop";
            // Guards against a second "tsi_Stop" entry in the grid's context menu. The item object
            // is still created on every call, but only the first one gets the click handler.
            if (!xfdgXS_SalesOrderDtl.conMenStrDataGrid.Items.ContainsKey("tsi_Stop"))
            {
                xfdgXS_SalesOrderDtl.conMenStrDataGrid.Items.Add(this.tsi_Stop);
                tsi_Stop.Click += new EventHandler(tsi_Stop_Click);
            }
        }

        /// <summary>
        /// 将DataGirdView中列分组，供根据权限隐藏
        /// </summary>
        public void ManageMoney()
        {
            // IsCanSee returns rows for this user and this form's FunctionID; each row carries a
            // ColumnName and an IsCanSee flag.
            Sys_RightGroupManager sys_Rig = new Sys_RightGroupManager();
            DataTable dt = sys_Rig.IsCanSee(UserInfo.InUserID, FunctionID);
            // Looks up the right row whose ColumnName is the total-amount caption; one flag then
            // drives the total, main-money and tax panels together. With no such row the panels
            // keep their current visibility.
            DataRow[] dlow = dt.Select("ColumnName='总金额'");
            if (dlow.Length > 0)
            {
                // All three panels take the same converted flag, so they are always shown or
                // hidden together.
                this.ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(dlow[0]["IsCanSee"]);
                this.ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(dlow[0]["IsCanSee"]);
                this.ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(dlow[0]["IsCanSee"]);
            }
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView)
        {
            // Before the grid is bound there are no columns, so the caption, style and hide
            // settings are skipped rather than failing on a missing column.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // The goods name is frozen and moved to display position 0 so it stays in view while
            // the wide line is scrolled sideways.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            #region
            // Captions are set by column name, so each of these columns must exist in the bound
            // detail table; SetColumnCaption therefore runs only after the grid has its data
            // source.
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["OriginalMoney"].HeaderText = "原价金额";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["IsSStop"].HeaderText = "中止";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            #endregion
            // The shared column helpers run after the captions are set and before the key and link
            // columns are hidden; the hide and read-only settings below come last, so the helpers
            // cannot overwrite them.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
            //隐藏列
            xfdgView.Columns["SysNo"].Visible = false;
            // Internal keys and source-link fields stay in the table so they are saved with the
            // line, but the user never sees them.
            xfdgView.Columns["InSalesOrderID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            // The line stop flag is changed only through the stop menu item or the header stop
            // box, both of which also update stock, so it is never edited in a cell.
            xfdgView.Columns["IsSStop"].ReadOnly = true;
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 设置单据菜单
        /// </summary>
        private void SetBillMeun()
        {
            // The base form sets up the execute controls first; the ratify button is then made
            // visible for this bill.
            BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;
            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager mag = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            // Each returned row describes one follow-up action set up for this form name, with its
            // bill type key, the name shown to the user and a used bill type key.
            DataTable dtData = mag.GetBillDisposeFunction(this.Name);
            if (dtData != null && dtData.Rows.Count > 0)
            {
                DataRow[] rows = null;
                // When the user's menu rights have no entry for the sales bill screen, bill types
                // 12 and 39 are left out of the execute menu; otherwise every follow-up action set
                // up for this form is listed.
                DataRow[] dlt = MELVIMEX.SolveZa.SysParameter.UserMenuRight.Select(string.Format("FunctionID='{0}'", "XS_SalesBillView"));
                if (dlt == null || dlt.Length <= 0)
                    rows = dtData.Select(string.Format("InBillTypeID not in({0},{1})", 12, 39)); //销售订单
                else rows = dtData.Select(); //销售订单
                // Each selected row becomes one item in the execute drop-down, and all items share
                // one click handler, tsmItem_Click.
                foreach (DataRow RW in rows)
                {
                    ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                    // Tag carries InBillTypeID; tsmItem_Click switches on it and
                    // ToolStripItemEnabled compares it with "10", so the value must stay the
                    // numeric bill type as text.
                    tsmItem.Tag = RW["InBillTypeID"].ToString();
                    tsmItem.Text = RW["BillName"].ToString();
                    tsmItem.Name = RW["UseInBillTypeID"].ToString();
                    tsmItem.Click += new EventHandler(tsmItem_Click);
                    tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
                }
            }
        }

        /// <summary>
        /// 根据状态是否可以修改中止
        /// </summary>
        private void SetStopEnable()
        {
            // Both controls start disabled, so any state other than the ratified one leaves them
            // off.
            tsi_Stop.Enabled = false;
            this.xfChBoxIsMStop.Enabled = false;
            // Only a bill in ratify state 3 may be stopped or resumed, whether for the whole order
            // (header box) or for one line (menu item).
            if (BillRatifyState == RatifyedState)
            {
                tsi_Stop.Enabled = true;
                this.xfChBoxIsMStop.Enabled = true;
            }
        }

        #endregion

        #region IView 成员

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from the designer's Text before the base initialisation
            // runs.
            base.TabText = this.Text;
            base.Init();
            // The control object is built after base.Init and must be in place before the object
            // names and the dataset are set below.
            _XS_SalesOrderControl = new MELVIMEX.XS.View.Control.XS_SalesOrderControl(this);
            base.ViewControl = _XS_SalesOrderControl;

            // These names tell the base form which table is the bill header, which column holds
            // the bill number and which holds its internal key; the grid is given the same names a
            // few lines below.
            base.MainObjectName = "XS_SalesOrder";
            base.ObjectIDName = "SalesOrderID";
            base.InObjectIDName = "InSalesOrderID";
            base.ObjectDataSet = dsXS_SalesOrder;
            //自定义列设置
            this.ucBillDefItems1.MainObjectName = base.MainObjectName;
            this.ucBillDefItems1.XFPanelTop = xfPanelTop;
            // 314 matches the designer height of xfPanelTop and is the size the custom-field block
            // works against.
            this.ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 314);
            // Custom header field labels depend on MainObjectName, which is why it is assigned to
            // the block just before this call.
            this.ucBillDefItems1.SetUserDefLabelText();
            // The gift money total is shown on this bill; the other total panels are set by
            // ManageMoney at the end of Init.
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;

            //菜单功能
            xfdgXS_SalesOrderDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgXS_SalesOrderDtl.MainObjectName = base.MainObjectName;
            xfdgXS_SalesOrderDtl.InObjectIDName = base.InObjectIDName;
            // The detail table name is the main table name plus "Dtl", giving "XS_SalesOrderDtl",
            // the same name as the designer table; SysNo is its per-line key.
            xfdgXS_SalesOrderDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgXS_SalesOrderDtl.SubInIDName = "SysNo";
            xfdgXS_SalesOrderDtl.UCBillDefItems = ucBillDefItems1;
            xfdgXS_SalesOrderDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgXS_SalesOrderDtl.FormName = this.Name;
            xfdgXS_SalesOrderDtl.OwnerForm = this;
            // The grid is bound only here, after its object names are set, so SetColumnCaption on
            // the next line finds the generated columns.
            xfdgXS_SalesOrderDtl.DataSource = bsXS_SalesOrderDtl;
            this.SetColumnCaption(xfdgXS_SalesOrderDtl);
            // The grid gets the top panel's current size, while the custom-field block was given
            // the designer height.
            xfdgXS_SalesOrderDtl.XFPanelTopSize = xfPanelTop.Size;
            SetBillMeun();
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = true;
            // Rights-based hiding of the money totals runs after the grid and menus are set, so
            // nothing later in Init shows those panels again.
            ManageMoney();

            // Must run before the first SetStopEnable call, which happens when the form is shown
            // or when a toolbar command completes.
            AddDataGridStopConMen();
        }

        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            //加载后初始化窗体
            base.EndInit();
        }

        /// <summary>
        /// 编辑结束
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes any pending edit on the current header row into the DataTable; base.EndEdit
            // alone does not close it.
            if (bsXS_SalesOrder.Current != null)
            {
                (bsXS_SalesOrder.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 因为执行的方法不参数是否
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Returning false cancels the toolbar command. Each failed check shows its own message
            // and returns at once, so only the first problem found is reported.
            bool IsExecute = true;
            DataRowView cur = (bsXS_SalesOrder.Current as DataRowView);
            // Without a current header row no command goes ahead, not only SAVE.
            if (cur == null) return false;
            // The save checks run only for bills not yet in ratify state 3; saving a bill already
            // in that state skips every check below.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(cur["RatifyState"]) != RatifyedState)
            {
                //判断单据是否为空
                if (xfTxtBoxSalesOrderID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    IsExecute = false;
                    return IsExecute;
                }
                // A picker counts as empty when its key is 0 or its shown text is blank, so a key
                // left behind under cleared text is still refused.
                if ((xfTxtBtnInClientID.Key == 0) || (xfTxtBtnInClientID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【客户名称】不能为空！");
                    IsExecute = false;
                    return IsExecute;
                }
                // Company, department and salesman are read from the bar docked at the bottom of
                // the form, whose bindings write InComID, InDeptID and SalesMan.
                if ((ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0) || (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    IsExecute = false;
                    return IsExecute;
                }
                if ((ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0) || (ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    IsExecute = false;
                    return IsExecute;
                }
                if ((ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0) || (ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【业务人员】不能为空！");
                    IsExecute = false;
                    return IsExecute;
                }
                // Pending edits in the binding sources and the grid are committed first, so the
                // checks below read the values the user typed last.
                if (bsXS_SalesOrderDtl != null)
                    bsXS_SalesOrderDtl.EndEdit();
                if (bsXS_SalesOrder != null)
                    bsXS_SalesOrder.EndEdit();
                xfdgXS_SalesOrderDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Lines with no InGoodsID are dropped before counting. A count of 1 is then either
                // a single real line or only the new-row placeholder with no goods, and the second
                // case is refused.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgXS_SalesOrderDtl, "InGoodsID");
                xfdgXS_SalesOrderDtl.Controls.Clear();
                // Despite its name this is a row count, and it includes the grid's new-row
                // placeholder.
                int iRowIndex = xfdgXS_SalesOrderDtl.Rows.Count;
                int inGoodsId;
                if (iRowIndex == 1)
                {
                    inGoodsId = QConvert.ToInt32(xfdgXS_SalesOrderDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsId == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        IsExecute = false;
                        return IsExecute;
                    }
                }
                // errStr collects lines with a quantity of 0 or less, errStr1 and errStr2 lines
                // under the floor price. Each holds one-based line numbers each followed by a
                // separator, for example "2、5、" for the second and fifth lines.
                int i = 1;
                string errStr = "";
                string errStr1 = "";
                string errStr2 = "";
                foreach (DataGridViewRow DGRow in xfdgXS_SalesOrderDtl.Rows)
                {
                    // The counter i starts at 1, so the last grid row, the new-row placeholder, is
                    // not checked.
                    if (i < xfdgXS_SalesOrderDtl.Rows.Count)
                    {
                        // Reported line numbers are the grid index plus one, matching what the
                        // user sees.
                        if (QConvert.ToDecimal(DGRow.Cells["Quantity"].FormattedValue) <= 0)
                        { errStr += (DGRow.Index + 1) + "、"; }
                        // A gift line is never checked against the floor price. For any other line
                        // whose real price is below LowerSalePrice, the line number goes into
                        // errStr1 when NeedComparePrice (may go on below the floor) is set, and the
                        // user is asked whether to go on; otherwise into errStr2, which refuses the
                        // save.
                        if (!QConvert.ToBoolean(DGRow.Cells["IsGift"].FormattedValue) && QConvert.ToDecimal(DGRow.Cells["RealPrice"].FormattedValue) < QConvert.ToDecimal(DGRow.Cells["LowerSalePrice"].FormattedValue))
                        {
                            if (SysParameter.NeedComparePrice)
                            {
                                errStr1 += (DGRow.Index + 1) + "、";
                            }
                            else
                            { errStr2 += (DGRow.Index + 1) + "、"; }
                        }
                    }
                    i++;
                }
                // Quantity errors block the save outright, and they are reported before any
                // floor-price question is asked.
                if (!errStr.Equals(""))
                {
                    UI.Win.Common.frmMsgBoxOkCancel msgBox = new UI.Win.Common.frmMsgBoxOkCancel("数量不能为空", "第" + errStr + "行记录的【数量】必须大于0且不能为空！", false);
                    msgBox.Init();
                    msgBox.ShowDialog();
                    IsExecute = false;
                    return IsExecute;
                }
                // Cancel in this dialog stops the save; OK lets the credit and stock checks run.
                if (!errStr1.Equals(""))
                {
                    UI.Win.Common.frmMsgBoxOkCancel msgBox1 = new UI.Win.Common.frmMsgBoxOkCancel("销售实际价小于销售限价", "第" + errStr1 + "行记录的货品销售实际价小于销售限价,是否继续？",true);
                    msgBox1.Init();
                    DialogResult msgBoxDialog = msgBox1.ShowDialog();
                    if (msgBoxDialog == DialogResult.Cancel)
                    {
                        IsExecute = false;
                        return IsExecute;
                    }
                }
                // errStr2 holds the lines below the floor price when NeedComparePrice is not set.
                if (!errStr2.Equals(""))
                {
                    UI.Win.Common.frmMsgBoxOkCancel msgBox2 = new UI.Win.Common.frmMsgBoxOkCancel("销售实际价小于销售限价", "第" + errStr2 + "行记录的货品销售实际价小于销售限价,不能开单保存！", false);
                    msgBox2.Init();
                    msgBox2.ShowDialog();
                    IsExecute = false;
                    return IsExecute;
                }
                Base_ClientManager Base_ClientMag = new Base_ClientManager();
                // A client without a credit rating (ID 0) skips the credit check entirely.
                inCreditID = QConvert.ToInt32(Base_ClientMag.GetObject("CreditRatings", this.xfTxtBtnInClientID.Key));
                if (inCreditID != 0)
                {
                    Base_CreditabilityManager Base_CreditabilityMag = new Base_CreditabilityManager();
                    needPayMoney = QConvert.ToDecimal(Base_ClientMag.GetObject("needPayMoney", this.xfTxtBtnInClientID.Key));
                    // The credit line comes from the rating key, not from the client record
                    // itself.
                    decimal creditLine = Base_CreditabilityMag.GetCreditLine(inCreditID);
                    // The amount still owed plus this order's main money is compared with the
                    // credit line. For example, 8,000 owed plus a 3,000 order is 11,000; against a
                    // 10,000 line the check fails.
                    decimal totalMainMoney = needPayMoney + QConvert.ToDecimal(cur["TotalMainMoney"]);
                    if (totalMainMoney > creditLine)
                    {
                        // When EnableOverCreditXSBill is set, going over the credit line only asks
                        // for confirmation; otherwise the save is refused.
                        if (MELVIMEX.SolveZa.SysParameter.EnableOverCreditXSBill)
                        {
                            DialogResult dr = MsgBox.ShowMsgOKCancel("此客户已经超过了设定的信用额度。是否要还继续开销售订单？");
                            if (dr == DialogResult.Cancel)
                            {
                                IsExecute = false;
                                return IsExecute;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMsgOK("此客户已经超过了设定的信用额度。不能继续开单。");
                            IsExecute = false;
                            return IsExecute;
                        }
                    }
                }
                // A scratch table with one row per distinct goods, used only for the stock check
                // and never saved.
                DataTable dt = new DataTable();
                dt.Columns.Add("InGoodsID", typeof(int));
                dt.Columns.Add("Quantity", typeof(decimal));
                dt.Columns.Add("GoodsName", typeof(string));
                CK_GoodsStockManager CK_Mag = new CK_GoodsStockManager();
                // Quantities are added up per goods ID before the stock check, so two lines of the
                // same goods, 3 and 4, are checked as 7 against the available amount.
                foreach (DataGridViewRow DGRow in xfdgXS_SalesOrderDtl.Rows)
                {
                    if (DGRow.IsNewRow)
                    {
                        continue;
                    }
                    // The goods key is read from Value here, while the earlier checks read
                    // FormattedValue.
                    inGoodsId = QConvert.ToInt32(DGRow.Cells["InGoodsID"].Value);
                    if (inGoodsId == 0)
                    {
                        continue;
                    }
                    // 根据商品ID找是否在表中
                    DataRow[] drA = dt.Select(string.Format("InGoodsID={0}", inGoodsId));
                    if (drA == null || drA.Length <= 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = inGoodsId;
                        dr[1] = QConvert.ToDecimal(DGRow.Cells["Quantity"].FormattedValue);
                        // The name is read with .Value.ToString(), so a row with goods but a null
                        // name cell throws here.
                        dr[2] = DGRow.Cells["GoodsName"].Value.ToString();
                        dt.Rows.Add(dr);
                    }
                    else
                    {
                        // Adds this line's quantity to the running total for its goods;
                        // AcceptChanges only resets row state on the scratch table.
                        drA[0][1] = QConvert.ToDecimal(drA[0][1]) + QConvert.ToDecimal(DGRow.Cells["Quantity"].FormattedValue);
                        drA[0].AcceptChanges();
                    }
                    dt.AcceptChanges();
                }
                decimal decAmount = 0;
                string str = "";
                foreach (DataRow dr in dt.Rows)
                {
                    // Available stock is read for the company chosen on the bill, one query per
                    // distinct goods.
                    decAmount = CK_Mag.GetGoodsAvailableAmount(ucBillDeptUserDate1.InCompanyID, QConvert.ToInt32(dr["InGoodsID"]));
                    // Example: 5 available against an ordered total of 7 builds the shortfall
                    // message for that goods.
                    if (decAmount < QConvert.ToDecimal(dr["Quantity"]))
                    {
                        str = dr["GoodsName"] + "的可用量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(decAmount)) + "小于单据数量:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity"]));
                        // When IsEnableAvailableZero is set, a shortfall builds the message but
                        // does not block the save and nothing is shown; only when it is off is the
                        // save refused.
                        if (MELVIMEX.SolveZa.SysParameter.IsEnableAvailableZero == false)
                        {
                            MsgBox.ShowMsgOKWarning(str + ",不能开单!");
                            IsExecute = false;
                            return IsExecute;
                        }
                    }
                }
            }
            // Commands other than SAVE, and SAVE on a bill already in the ratified state, reach
            // here with true.
            return IsExecute;
        }

        /// <summary>
        /// 执行菜单命令后的操作
        /// </summary>
        /// <param name="commandName">执行菜单命令</param>
        /// <param name="isSuccess">是否成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // Runs after every toolbar command whether or not it succeeded; isSuccess is only
            // passed on to the base form.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // "MOFIFY" is the exact command name matched here; if the command text differs the
            // column locks below are never reapplied after the grid rebuilds for editing.
            if ((commandName.Equals("MOFIFY")) || commandName.Equals("NEW"))
            {
                // Price and money column display is applied again for this form name and the
                // totals bar.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgXS_SalesOrderDtl, this.Name, ucBillQtyMoney1);
                // The source link, finished quantity and line stop flag stay read-only, so they
                // change only through the code that sets them; Contains guards against a grid
                // without these columns.
                if (xfdgXS_SalesOrderDtl.Columns.Contains("IsSStop"))
                    xfdgXS_SalesOrderDtl.Columns["IsSStop"].ReadOnly = true;
                if (xfdgXS_SalesOrderDtl.Columns.Contains("RelBillID"))
                    xfdgXS_SalesOrderDtl.Columns["RelBillID"].ReadOnly = true;
                if (xfdgXS_SalesOrderDtl.Columns.Contains("FinishQuantity"))
                    xfdgXS_SalesOrderDtl.Columns["FinishQuantity"].ReadOnly = true;
            }
            // The stop controls are re-evaluated after every command, since a command may change
            // the bill's ratify state.
            SetStopEnable();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgXS_SalesOrderDtl);
        }

        /// <summary>
        /// 执行单据查询工具执行菜单显示，根据权限和业务数据状态显示判断显示
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether grid rows may be deleted follows the current OperationType through the
            // shared helper.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgXS_SalesOrderDtl, this.OperationType);
            // In ratify state 3, or when merely opened, the goods-select button is hidden so lines
            // cannot be added.
            if (this.BillRatifyState == RatifyedState || OperationType == "OPEN")
            {
                xfdgXS_SalesOrderDtl.IsShowSelectBtn = false;
            }
            else
            {
                xfdgXS_SalesOrderDtl.IsShowSelectBtn = true;
            }
            // The execute drop-down itself stays enabled in every state; only its items are
            // switched below.
            tsBtn_Execute.Enabled = true;
            // NEW, and any operation other than OPEN, enable only the plan reference item.
            if (OperationType == "NEW") ToolStripItemEnabled();
            else if (OperationType == "OPEN")
            {
                // A bill in ratify state 3 disables only "reference plan" (tag 10) and enables the
                // follow-up actions; every other state does the reverse through
                // ToolStripItemEnabled.
                if (BillRatifyState == RatifyedState) //通过状态，运行执行报表，关闭等操作
                {
                    foreach (ToolStripItem ts in tsBtn_Execute.DropDownItems)
                    {
                        if (ts.Tag.ToString().Equals("10")) ts.Enabled = false;
                        else ts.Enabled = true;
                    }
                }
                else { ToolStripItemEnabled(); }
            }
            else { ToolStripItemEnabled(); }
        }

        /// <summary>
        /// 单据操作菜单控制
        /// </summary>
        private void ToolStripItemEnabled()
        {
            foreach (ToolStripItem ts in tsBtn_Execute.DropDownItems)
            {
                // Only tag 10, referencing a sales plan, is usable on a new or unratified order;
                // creating follow-up bills needs the ratified state.
                if (ts.Tag.ToString().Equals("10")) ts.Enabled = true;
                else ts.Enabled = false;
            }
        }

        /// <summary>
        /// 新建打开单据
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            // The plan reference is used once and then cleared, so the next new or opened bill
            // does not pull in the same plan again.
            if (_BRO_XS_SalesPlan != null)CreateXS_SalesPlan();
            _BRO_XS_SalesPlan = null;
        }

        /// <summary>
        /// 根据引用的销售计划创建
        /// </summary>
        private void CreateXS_SalesPlan()
        {
            // Returns when there is no reference; a key of 0 or less also loads nothing.
            if (_BRO_XS_SalesPlan == null) return;
            if (_BRO_XS_SalesPlan.InObjectIDValue > 0)
            {
                XS_SalesPlanManager mag = new XS_SalesPlanManager();
                // Header and lines come from the unfinished-plan queries for that plan key.
                DataTable dtMain = mag.GetNoFinishXS_SalesPlan(_BRO_XS_SalesPlan.InObjectIDValue);
                DataTable dtDtl = mag.GetNoFinishXS_SalesPlanDtl(_BRO_XS_SalesPlan.InObjectIDValue);

                // Plan data is copied only when a header row exists, so base.NewOpenBill must have
                // created it first.
                if (dtXS_SalesOrder.Rows.Count > 0)
                {
                    DataRowView currentRow = bsXS_SalesOrder.Current as DataRowView;
                    if (currentRow != null)
                    {
                        currentRow.BeginEdit();
                        foreach (DataColumn dc in dtMain.Columns)
                        {
                            // Every column of the unfinished-plan header is copied by name into
                            // the order row; a column there that this table lacks makes the
                            // assignment throw. Row 0 is read without a check, so an empty result
                            // also throws.
                            currentRow[dc.ColumnName] = dtMain.Rows[0][dc.ColumnName];
                        }
                        // RelBillID is written after the column copy, so a plan column of the same
                        // name cannot overwrite the plan number.
                        currentRow["RelBillID"] = _BRO_XS_SalesPlan.ObjectIDValue;
                        currentRow.EndEdit();
                    }
                    // Lines are added whenever a header row exists, even when no current row view
                    // was found.
                    foreach (DataRow DR in dtDtl.Rows)
                    {
                        // Each line takes only the plan quantity not yet finished, not the full
                        // planned quantity.
                        AddXS_SalesOrderDtls(DR, QConvert.ToDecimal(DR["NoFinishQuantity"]), _BRO_XS_SalesPlan);
                    }
                    // Grid rows without goods are removed once the plan lines are in.
                    MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgXS_SalesOrderDtl, "InGoodsID");
                }
            }
        }

        /// <summary>
        /// 增加明细行记录
        /// </summary>
        /// <param name="row">来表中的明细记录</param>
        /// <param name="quantity"></param>
        private void AddXS_SalesOrderDtls(DataRow row, decimal quantity, MELVIMEX.SolveZa.BillRelObject billRelObject)
        {
            // The row is filled completely and added to the table only at the end, so it enters
            // the table with its derived money fields already set.
            DataRow dr = dtXS_SalesOrderDtl.NewRow();
            // SysNo comes from the shared bill ID counter, not from the local table, so lines
            // added here do not clash with lines saved before.
            dr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesOrderDtl");
            // Goods fields are copied by column name, so the source row must have each of these
            // columns or the read throws.
            dr["InGoodsID"] = row["InGoodsID"];
            dr["GoodsID"] = row["GoodsID"];
            dr["ShortName"] = row["ShortName"];
            dr["GoodsName"] = row["GoodsName"];
            dr["Spec"] = row["Spec"];
            dr["Model"] = row["Model"];
            dr["InUnitID"] = row["InUnitID"];
            dr["UnitName"] = row["UnitName"];
            dr["BarCode"] = row["BarCode"];
            dr["GoodsTypeName"] = row["GoodsTypeName"];
            dr["PassDays"] = row["PassDays"];
            dr["MemoryCode"] = row["MemoryCode"];
            dr["StockMostCount"] = row["StockMostCount"];
            dr["StockLeastCount"] = row["StockLeastCount"];
            dr["WorkOperationName"] = row["WorkOperationName"];
            dr["ProcessLineName"] = row["ProcessLineName"];
            dr["BaseUnitName"] = row["BaseUnitName"];
            dr["Quantity"] = quantity;
            // BaseQuantity is the bill quantity turned into the goods' base unit by the goods'
            // unit setup.
            decimal decQuantity = Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(QConvert.ToInt32(row["InGoodsID"]), QConvert.ToInt32(row["InUnitID"]), QConvert.ToDecimal(quantity));
            dr["BaseQuantity"] = decQuantity;
            dr["Price"] = row["Price"];
            dr["Discount"] = row["Discount"];
            // AmountMoney here is quantity times the list price with the copied discount applied,
            // where 10 means full price and a blank or 0 discount means none.
            decimal discount = QConvert.ToDecimal(row["Discount"]);
            if (discount == 0) discount = 10;
            // Example: quantity 4, price 50 and discount 9 give 4 × 50 × 9 / 10 = 180.
            dr["AmountMoney"] = quantity * QConvert.ToDecimal(row["Price"]) * discount / 10m;
            // A zero or missing tax rate in the source falls back to the system goods tax rate;
            // when the source has no TaxRate column at all, the line's tax rate stays empty.
            if(row.Table.Columns.Contains("TaxRate")) dr["TaxRate"] = QConvert.ToDecimal(row["TaxRate"]) == QConvert.ToDecimal(0) ? MELVIMEX.SolveZa.SysParameter.GoodsTaxRate : QConvert.ToDecimal(row["TaxRate"]);
            // TaxRate is a percentage: 1,000 money at 13 gives 130 tax and 1,130 total.
            dr["TaxMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) * QConvert.ToDecimal(dr["TaxRate"]) / 100;
            // RealPrice is copied from the source, not worked out from the discounted money.
            dr["RealPrice"] = row["RealPrice"];
            // Total is money plus tax: 180 at a tax rate of 13 gives 23.4 tax and 203.4 in total.
            dr["TotalMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) + QConvert.ToDecimal(dr["TaxMoney"]);
            // OriginalMoney ignores the discount: 4 × 50 = 200 in the example above.
            dr["OriginalMoney"] = QConvert.ToDecimal(row["Price"]) * quantity;
            dr["LowerSalePrice"] = row["LowerSalePrice"];
            // The line-level links back to the source (source line, bill key, number, table) are
            // filled only when called with a reference object.
            if (billRelObject != null)
            {
                // The source line's SysNo is read here, so the source row needs a SysNo column
                // whenever a reference object is passed.
                dr["RelSysNo"] = row["SysNo"];
                dr["RelInBillID"] = billRelObject.InObjectIDValue;
                dr["RelBillID"] = billRelObject.ObjectIDValue;
                dr["RelBillTableName"] = billRelObject.ObjectTableName;
            }
            dr["UserDef1"] = row["UserDef1"];
            dr["UserDef2"] = row["UserDef2"];
            dr["UserDef3"] = row["UserDef3"];
            dr["UserDef4"] = row["UserDef4"];
            dr["UserDef5"] = row["UserDef5"];
            dr["UserDef6"] = row["UserDef6"];
            dr["UserDef7"] = row["UserDef7"];
            dr["UserDef8"] = row["UserDef8"];
            dr["UserDef9"] = row["UserDef9"];
            dr["UserDef10"] = row["UserDef10"];
            dr["UserDef11"] = row["UserDef11"];
            dr["UserDef12"] = row["UserDef12"];
            dr["GoodsCustomAName"] = row["GoodsCustomAName"];
            dr["GoodsCustomBName"] = row["GoodsCustomBName"];
            dr["Length"] = row["Length"];
            dr["Width"] = row["Width"];
            dr["Height"] = row["Height"];
            dr["Weight"] = row["Weight"];
            // Total length is length times quantity, for example 2 × 3 pieces = 6.
            dr["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Quantity"]);
            // Area and volume read Width and Height from the new row (already copied) but Length
            // from the source row; for example 2 × 0.5 × 3 pieces gives 3.
            dr["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Width"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(dr["Width"]) * QConvert.ToDecimal(dr["Height"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(dr["Quantity"]);
            dr["SUserDefString"] = row["SUserDefString"];
            dr["SUserDefString1"] = row["SUserDefString1"]; ;
            dr["SUserDefString2"] = row["SUserDefString2"]; ;
            dr["SUserDefNumeric"] = row["SUserDefNumeric"]; ;
            dr["SUserDefNumeric1"] = row["SUserDefNumeric1"]; ;
            dr["SUserDefDateTime"] = row["SUserDefDateTime"]; ;
            // Once added, the line shows in the grid through bsXS_SalesOrderDtl.
            dtXS_SalesOrderDtl.Rows.Add(dr);
        }

        #endregion

        #region 选择事件

        /// <summary>
        /// 物流公司选择
        /// </summary>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a modal freight picker; the chosen rows come back through
            // SelectedDataComplete.
            Base_FreightCopyDialog _CopyDialog = new Base_FreightCopyDialog();
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();
        }
        void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first chosen row is used, and an empty choice leaves the key as it was.
            if (rowCopy.Length <= 0) return;
            // The Key binding carries the value into the header's InFreightID column.
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }

        /// <summary>
        /// 客户档案选择
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // The client dialog returns the client's main row together with its contact rows
            // through SelectedDataComplete2.
            Base_ClientCopyDialog _CopyDialog = new Base_ClientCopyDialog();
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete2 += new UI.Win.Common.SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
            _CopyDialog.ShowDialog();
        }
        void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Nothing changes unless a client and at least one contact row were chosen.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            // The contact key is written straight into the current header row; the other values go
            // through their bound controls.
            DataRowView currentRow = bsXS_SalesOrder.Current as DataRowView;
            // The contact and ship-to fields come from the first chosen contact row, and the
            // payment, delivery and transport defaults from the client's main row.
            currentRow["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            this.xfTxtBoxCliContacter.Text = rowSubCopy[0]["Contacter"].ToString();
            this.xfTxtBoxCliPhone.Text = rowSubCopy[0]["Phone"].ToString();
            this.xfTxtBoxMobile.Text = rowSubCopy[0]["Mobile"].ToString();
            this.xfTxtBoxCliFax.Text = rowSubCopy[0]["Fax"].ToString();
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
            Base_POClearManager BMag = new Base_POClearManager();
            // The day count of the client's settlement term sets the settlement date a few lines
            // below.
            int days = BMag.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            // The settlement date is counted from today, not from the order date: a 30-day term
            // picked now gives today + 30.
            this.xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(days);
            SqlDataAccess SData = new SqlDataAccess();
            // Address and discount rate are read from the client table by the client key just set,
            // not from the dialog rows.
            string Address = QConvert.ToString(SData.GetColumnValueObject("InClientID", xfTxtBtnInClientID.Key, "Address", "Base_Client"));
            xfTxtBoxTotalDiscount.Text = QConvert.ToString(SData.GetColumnValueObject("InClientID", xfTxtBtnInClientID.Key, "discountRate", "Base_Client"));
            // The client's discount rate is kept in discountRate for lines chosen later. Setting
            // the text also fires the discount TextChanged handler once the form is shown, which
            // reprices every line.
            discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
            // The client record's address wins; the contact's ship address is used only when the
            // client address is empty.
            if (Address == "") xfTxtBoxSendPlace.Text = rowSubCopy[0]["SAddress"].ToString();
            else xfTxtBoxSendPlace.Text = Address;
            // The four boxes passed here are the header fields whose bindings use the default
            // update mode, unlike the other fields this handler sets.
            WriteTextBack(xfTxtBoxMobile, xfTxtBoxCliFax, xfTxtBoxTotalDiscount, xfTxtBoxSendPlace); // (the discount rate was saved empty and zeroed the lines on reopening)
        }

        /// <summary>
        /// 回款期限选择
        /// </summary>
        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            Base_POClearCopyDialog _CopyDialog = new Base_POClearCopyDialog();
            // Only one settlement term can be picked.
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();
        }

        void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
                // The date is today plus the chosen term's days, the same rule as in the client
                // pick.
                this.xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(QConvert.ToInt32(rowCopy[0]["POClearDay"]));
            }
        }

        #endregion

        #region 菜单执行方法

        /// <summary>
        /// 进行销售订单引用的转换
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Every action needs a current header row; without one a click does nothing.
            DataRowView cur = (bsXS_SalesOrder.Current as DataRowView);
            if (cur != null)
            {
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    // Tag holds the InBillTypeID set in SetBillMeun. Only 10, 11, 9, 12, 39 and 67
                    // are handled; any other tag does nothing.
                    int iTag = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (iTag)
                    {
                        case 10:
                            //引用订单
                            SelectXS_SalesPlan();
                            break;
                        case 11:
                             if (QConvert.ToBoolean(cur["IsMStop"]))
                            {
                                MsgBox.ShowMsgOK("销售订单已经中止，不能生成生产计划单！");
                                break;
                            }
                             //生产计划单
                            CreateSC_MPS(cur);
                            break;
                        case 9:
                            #region 销售发货出库

                            if (QConvert.ToBoolean(cur["IsMStop"]))
                            {
                                MsgBox.ShowMsgOK("销售订单已经中止，不能生成销售发货出库开单！");
                                break;
                            }
                            // The data access object from DALFactory runs the stored procedure
                            // that finds saved but unratified follow-up bills.
                            IDataAccess idc = DALFactory.CreateDataAccess();
                            // A follow-up bill already saved but not yet ratified for this order
                            // is listed first, so the user can continue with it instead of making
                            // a second one.
                            DataTable dtNoBill = idc.GetDataTableByProc("proc_GetSaveButNoRatifyBill", "XS_SalesOrder", "CK_StorageOutBill", xfTxtBoxSalesOrderID.Text);
                            if (dtNoBill != null && dtNoBill.Rows.Count > 0)
                            {
                                ShowViewNoRatifyShowDialog showView = new ShowViewNoRatifyShowDialog();
                                showView.TableName = "XS_SalesOrder";
                                showView.BillID = xfTxtBoxSalesOrderID.Text;
                                showView.NextTableName = "CK_StorageOutBill";
                                showView.FunctionName = "CK_StorageOutBillView";
                                showView.Init();
                                // When the dialog raises CreateContinueDataComplete, a
                                // shipment-out bill is still created from the current order.
                                showView.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_OutShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                                showView.ShowDialog();
                            }
                            else
                            {
                                // No unratified shipment-out bill exists for this order, so the
                                // new form opens at once.
                                CreateCK_StorageOutBill(cur);
                            }
                            #endregion
                            break;
                        case 12:
                            #region 销售开单

                            // This case reads the stop flag from the header check box, while the
                            // other cases read the IsMStop value of the current row.
                            if (xfChBoxIsMStop.Checked)
                            {
                                MsgBox.ShowMsgOK("销售订单已经中止，则不能再继续生成销售开单！");
                                break;
                            }
                            idc = DALFactory.CreateDataAccess();
                            // The same check as in case 9, here for sales bills instead of
                            // shipment-out bills.
                            dtNoBill = idc.GetDataTableByProc("proc_GetSaveButNoRatifyBill", "XS_SalesOrder", "XS_SalesBill", xfTxtBoxSalesOrderID.Text);
                            if (dtNoBill != null && dtNoBill.Rows.Count > 0)
                            {
                                ShowViewNoRatifyShowDialog showView = new ShowViewNoRatifyShowDialog();
                                showView.TableName = "XS_SalesOrder";
                                showView.BillID = xfTxtBoxSalesOrderID.Text;
                                showView.FunctionName = "XS_SalesBillView";
                                showView.NextTableName = "XS_SalesBill";
                                showView.Init();
                                showView.CreateContinueDataComplete += new CreateContinueDataCompleteEventHander(_ShowViewNoRatifyShowDialog_CreateContinueDataComplete);
                                showView.ShowDialog();
                            }
                            else
                            {
                                //新建或者打开销售开单
                                CreateXS_SalesBill(cur, iTag);
                            }
                            #endregion
                            break;
                        case 39:
                            #region 销售订单进度查看

                            // The progress view and the out-storage view both work on the grid's
                            // current line.
                            ViewXS_SalesOrderViewProcess(cur, iTag);

                            #endregion
                            break;
                        case 67:
                            #region 销售订单出库明细

                            ViewXS_SalesOrderOutStorageViewProcess(cur, iTag);

                            #endregion
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 引用订单
        /// </summary>
        private void SelectXS_SalesPlan()
        {
            // Opens the plan picker; chosen plan headers and plan lines come back through
            // SelectedDataComplete.
            XS_SalesPlanCopyDialog _CopyDialog = new XS_SalesPlanCopyDialog();
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new UI.Win.Common.SelectedDataComplete3EventHander(_XS_SalesPlanCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();
        }
        void _XS_SalesPlanCopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Nothing is copied unless at least one plan header and one plan line were chosen.
            if (rowMainCopy.Length <= 0 || rowCopy == null || rowCopy.Length <= 0) return;
            // Custom header fields are taken from the first chosen plan header only, and are set
            // through the custom-field controls rather than the row.
            ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
            // A single reference object is reused for every line, so after the loop it holds the
            // last line's plan, and that plan number becomes the header's RelBillID.
            MELVIMEX.SolveZa.BillRelObject trs = new MELVIMEX.SolveZa.BillRelObject();
            foreach (DataRow dr in rowCopy)
            {
                bool iscontinue = false;
                foreach (DataGridViewRow row in xfdgXS_SalesOrderDtl.Rows)
                {
                    // A plan line is skipped when a line with the same goods and the same plan
                    // number is already on the order, so picking the same plan twice adds no
                    // duplicates.
                    if (QConvert.ToString(row.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())
                        && QConvert.ToString(row.Cells["RelBillID"].FormattedValue).Equals(dr["SalesPlanID"].ToString()))
                    {
                        iscontinue = true;
                        break;
                    }
                }
                if (!iscontinue)
                {
                    // trs is filled only for lines that are actually added, so a line skipped as
                    // already present leaves the previous line's plan in it.
                    trs.InObjectIDValue = QConvert.ToInt32(dr["InSalesPlanID"]);
                    trs.ObjectIDValue = QConvert.ToString(dr["SalesPlanID"]);
                    trs.ObjectTableName = "XS_SalesPlan";
                    // Each added line takes its plan's unfinished quantity and is linked back to
                    // the plan through trs.
                    AddXS_SalesOrderDtls(dr, QConvert.ToDecimal(dr["NoFinishQuantity"]), trs);
                }
            }
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgXS_SalesOrderDtl, "InGoodsID");
            DataRowView cur;
            if (bsXS_SalesOrder != null)
            {
                cur = (bsXS_SalesOrder.Current as DataRowView);
                // No null check on cur; with no current header row this throws.
                cur["RelBillID"] = trs.ObjectIDValue;
                // EndEdit commits the header's RelBillID change into the table.
                bsXS_SalesOrder.EndEdit();
            }
        }


        /// <summary>
        /// 创建销售开单
        /// </summary>
        void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView cur = (bsXS_SalesOrder.Current as DataRowView);
            if (cur == null) return;
            // Continuing from the dialog opens a sales bill with tag 12, the same bill type the
            // menu case uses.
            CreateXS_SalesBill(cur, 12);
        }
        /// <summary>
        /// 新建或者打开销售开单
        /// </summary>
        private void CreateXS_SalesBill(DataRowView rowView, int tag)
        {
            // Returns without a row, or without create rights on the sales bill list.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("XS_SalesBillList")) return;
            XS_SalesBillView _XS_SalesBillView = new XS_SalesBillView();
            // The reference object tells the new form which order, by key and number, it is built
            // from and with which bill type.
            MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesOrder = new MELVIMEX.SolveZa.BillRelObject();
            _BRO_XS_SalesOrder.InObjectIDValue = QConvert.ToInt32(rowView["InSalesOrderID"]);
            _BRO_XS_SalesOrder.ObjectIDValue = QConvert.ToString(rowView["SalesOrderID"]);
            _BRO_XS_SalesOrder.InBillTypeIDValue = tag;
            _BRO_XS_SalesOrder.ObjectTableName = "XS_SalesOrder";
            // The reference is set before Init and NewOpenBill run, and the new form is shown
            // docked in this form's DockPanel.
            _XS_SalesBillView.BRO_XS_SalesOrder = _BRO_XS_SalesOrder;
            _XS_SalesBillView.FunctionID = "XS_SalesBillView";
            _XS_SalesBillView.Init();
            _XS_SalesBillView.NewOpenBill();
            _XS_SalesBillView.EndEdit();
            _XS_SalesBillView.Show(this.DockPanel);
        }
        /// <summary>
        /// 新建或者打开销售退货入库开单
        /// </summary>
        private void CreateCK_SalesReturnInBill(DataRowView rowView, int tag)
        {
            // The same steps as CreateXS_SalesBill, aimed at the sales-return-in form and its list
            // right.
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_SalesReturnInBillList")) return;
            CK_SalesReturnInBillView _CK_SalesReturnInBillView = new CK_SalesReturnInBillView();
            MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesOrder = new MELVIMEX.SolveZa.BillRelObject();
            _BRO_XS_SalesOrder.InObjectIDValue = QConvert.ToInt32(rowView["InSalesOrderID"]);
            _BRO_XS_SalesOrder.ObjectIDValue = QConvert.ToString(rowView["SalesOrderID"]);
            _BRO_XS_SalesOrder.InBillTypeIDValue = tag;
            _BRO_XS_SalesOrder.ObjectTableName = "XS_SalesOrder";
            _CK_SalesReturnInBillView.BRO_XS_SalesOrder = _BRO_XS_SalesOrder;
            _CK_SalesReturnInBillView.FunctionID = "CK_SalesReturnInBillView";
            _CK_SalesReturnInBillView.Init();
            _CK_SalesReturnInBillView.NewOpenBill();
            _CK_SalesReturnInBillView.EndEdit();
            _CK_SalesReturnInBillView.Show(this.DockPanel);
        }

        /// <summary>
        /// 创建出库
        /// </summary>
        void _OutShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            DataRowView cur = (bsXS_SalesOrder.Current as DataRowView);
            if (cur == null) return;
            // Continuing from the dialog opens a shipment-out bill for the current order.
            CreateCK_StorageOutBill(cur);
        }
        /// <summary>
        /// 新建或者打开销售发货出库
        /// </summary>
        private void CreateCK_StorageOutBill(DataRowView rowView)
        {
            if (rowView == null) return;
            if (!RightControl.IsEnableCreate("CK_StorageOutBillList")) return;
            CK_StorageOutBillView _Ck_StorageOutBillView = new CK_StorageOutBillView();
            MELVIMEX.SolveZa.BillRelObject _BRO_XS_SalesOrder = new MELVIMEX.SolveZa.BillRelObject();
            // Shipment-out bills are always linked with bill type 14, not with the menu tag.
            _BRO_XS_SalesOrder.InBillTypeIDValue = 14;
            _BRO_XS_SalesOrder.InObjectIDValue = QConvert.ToInt32(rowView["InSalesOrderID"]);
            _BRO_XS_SalesOrder.ObjectIDValue = QConvert.ToString(rowView["SalesOrderID"]);
            _BRO_XS_SalesOrder.ObjectTableName = "XS_SalesOrder";
            _Ck_StorageOutBillView.BRO_XS_SalesOrder = _BRO_XS_SalesOrder;
            _Ck_StorageOutBillView.FunctionID = "CK_StorageOutBillView";
            _Ck_StorageOutBillView.Init();
            _Ck_StorageOutBillView.NewOpenBill();
            _Ck_StorageOutBillView.EndEdit();
            _Ck_StorageOutBillView.Show(this.DockPanel);
        }

        /// <summary>
        /// 新建生产计划单
        /// </summary>
        private void CreateSC_MPS(DataRowView rowView)
        {
            // Needs at least one grid row, and create rights on the production plan list.
            if (!(xfdgXS_SalesOrderDtl.Rows.Count > 0)) return;
            if (!RightControl.IsEnableCreate("SC_MPSList")) return;
            // The production plan is built from the grid's current line only; CurrentCell is read
            // without a null check.
            int rowIndex2 = xfdgXS_SalesOrderDtl.CurrentCell.RowIndex;
            int rowsysno = QConvert.ToInt32(xfdgXS_SalesOrderDtl.Rows[rowIndex2].Cells["SysNo"].Value);
            // A line without a SysNo has no stored key to link the production plan to, so nothing
            // is opened.
            if (rowsysno != 0)
            {
                // The production plan form is loaded by assembly and type name and used through
                // dynamic, so the members set below are checked only at run time.
                dynamic _SC_MPSView = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_MPSView");
                _SC_MPSView.FunctionID = "SC_MPSView";
                // The order line's SysNo is what ties the new production plan to this sales order
                // line.
                _SC_MPSView.SaleOrderSysNo = rowsysno;
                _SC_MPSView.Init();
                _SC_MPSView.NewOpenBill();
                _SC_MPSView.EndInit();
                // Shown with Show() on its own, not in this form's DockPanel as the other
                // follow-up forms are.
                _SC_MPSView.Show();
            }
        }

        //销售订单进度查看
        private void ViewXS_SalesOrderViewProcess(DataRowView rowView, int tag)
        {
            // Without a valid current cell there is no line to report on, so nothing opens.
            if (xfdgXS_SalesOrderDtl.CurrentCell == null || xfdgXS_SalesOrderDtl.CurrentCell.RowIndex < 0 || xfdgXS_SalesOrderDtl.CurrentCell.ColumnIndex < 0) return;
            XS_SalesOrderViewProcess _XS_SalesOrderViewProcess = new XS_SalesOrderViewProcess();
            // The progress view is always given bill type 12, and the out-storage view below is
            // given 1, whatever tag was clicked.
            _XS_SalesOrderViewProcess.InBillTypeID = 12;
            // The view gets the order number plus the goods key, name and quantity of the current
            // line.
            _XS_SalesOrderViewProcess.RelBillID = QConvert.ToString(rowView["SalesOrderID"]);
            _XS_SalesOrderViewProcess.FunctionID = "XS_SalesOrderViewProcess";
            _XS_SalesOrderViewProcess.InGoodsID = QConvert.ToInt32(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);
            _XS_SalesOrderViewProcess.GoodsName = QConvert.ToString(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value);
            _XS_SalesOrderViewProcess.Quantity = QConvert.ToDecimal(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);
            _XS_SalesOrderViewProcess.Init();
            // Opened modally, so this form waits until the view is closed.
            _XS_SalesOrderViewProcess.ShowDialog();
        }

        //销售订单出库明细
        private void ViewXS_SalesOrderOutStorageViewProcess(DataRowView rowView, int tag)
        {
            // Same guard and same current-line values as the progress view, for the out-storage
            // view.
            if (xfdgXS_SalesOrderDtl.CurrentCell == null || xfdgXS_SalesOrderDtl.CurrentCell.RowIndex < 0 || xfdgXS_SalesOrderDtl.CurrentCell.ColumnIndex < 0) return;
            XS_SalesOrderOutStorageViewProcess _XS_SalesOrderViewProcess = new XS_SalesOrderOutStorageViewProcess();
            _XS_SalesOrderViewProcess.InBillTypeID = 1;
            _XS_SalesOrderViewProcess.RelBillID = QConvert.ToString(rowView["SalesOrderID"]);
            _XS_SalesOrderViewProcess.FunctionID = "XS_SalesOrderOutStorageViewProcess";
            _XS_SalesOrderViewProcess.InGoodsID = QConvert.ToInt32(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["InGoodsID"].Value);
            _XS_SalesOrderViewProcess.GoodsName = QConvert.ToString(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["GoodsName"].Value); ;
            _XS_SalesOrderViewProcess.Quantity = QConvert.ToDecimal(xfdgXS_SalesOrderDtl.Rows[xfdgXS_SalesOrderDtl.CurrentCell.RowIndex].Cells["Quantity"].Value);
            _XS_SalesOrderViewProcess.Init();
            _XS_SalesOrderViewProcess.ShowDialog();
        }
        #endregion

        #region 选择货品后事件

        /// <summary>
        /// 根据折扣率相应刷新折扣、税额、金额、总金额
        /// </summary>
        private void xfdgXS_SalesOrderDtl_SelectDataComplete(object sender, List<int> list)
        {
            // A discount rate above 0 and other than 10 reprices new lines at the header rate,
            // where 10 means full price: rate 8 on 5 × 20 gives 80 money and 20 discount.
            // Otherwise each new line's price is looked up for the goods and the client.
            if (QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) > 0 && QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) != 10m)
            {
                // The rate is stored so that later handlers work with the same value.
                discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
                foreach (int sysNo in list)
                {
                    // The list holds SysNo values of the newly added lines, not grid row indexes.
                    DataRow[] drs = dtXS_SalesOrderDtl.Select(string.Format("SysNo={0}", sysNo));
                    if (drs == null || drs.Length <= 0) continue;
                    drs[0]["Discount"] = discountRate;
                    // DiscountPrice holds the amount taken off the whole line, not a per-unit
                    // price.
                    drs[0]["DiscountPrice"] = (10m - discountRate) / 10m * QConvert.ToDecimal(drs[0]["Quantity"]) * QConvert.ToDecimal(drs[0]["Price"]);
                    drs[0]["AmountMoney"] = discountRate / 10m * QConvert.ToDecimal(drs[0]["Quantity"]) * QConvert.ToDecimal(drs[0]["Price"]);
                    // Tax is worked out on the discounted money, with TaxRate as a percentage.
                    drs[0]["TaxMoney"] = QConvert.ToDecimal(drs[0]["AmountMoney"]) * QConvert.ToDecimal(drs[0]["TaxRate"]) / 100m;
                    drs[0]["TotalMoney"] = QConvert.ToDecimal(drs[0]["AmountMoney"]) + QConvert.ToDecimal(drs[0]["TaxMoney"]);
                    drs[0]["OriginalMoney"] = QConvert.ToDecimal(drs[0]["Price"]) * QConvert.ToDecimal(drs[0]["Quantity"]);
                }
            }
            else
            {
                // In this branch Discount, DiscountPrice and RealPrice are left as they are; only
                // the price and money fields change.
                foreach (int sysNo in list)
                {
                    DataRow[] drs = dtXS_SalesOrderDtl.Select(string.Format("SysNo={0}", sysNo));
                    if (drs == null || drs.Length <= 0) continue;
                    decimal price = 0;
                    // The value returned for the goods and client becomes Price; the out parameter
                    // is not used.
                    drs[0]["Price"] = _Base_GoodsManager.GetPriceByInGoodsID(QConvert.ToInt32(drs[0]["InGoodsID"]), xfTxtBtnInClientID.Key,out price);
                    // Money is quantity times the looked-up price with no discount, for example 5
                    // × 18 = 90.
                    drs[0]["AmountMoney"] = QConvert.ToDecimal(drs[0]["Quantity"]) * QConvert.ToDecimal(drs[0]["Price"]);
                    drs[0]["TaxMoney"] = QConvert.ToDecimal(drs[0]["AmountMoney"]) * QConvert.ToDecimal(drs[0]["TaxRate"]) / 100m;
                    drs[0]["TotalMoney"] = QConvert.ToDecimal(drs[0]["AmountMoney"]) + QConvert.ToDecimal(drs[0]["TaxMoney"]);
                    drs[0]["OriginalMoney"] = QConvert.ToDecimal(drs[0]["Price"]) * QConvert.ToDecimal(drs[0]["Quantity"]);
                }
            }
        }
        private void xfTxtBoxTotalDiscount_TextChanged(object sender, EventArgs e)
        {
            // Once a bill reaches ratify state 3, discount changes no longer touch its lines.
            if(BillRatifyState==RatifyedState) return;//已通过的单据不受影响
            discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
            // An empty box or 0 means no discount, the same as 10 (full price).
            if (discountRate == 0) discountRate = 10;
            foreach (DataRow dr in dtXS_SalesOrderDtl.Rows)
            {
                dr["Discount"] = discountRate;
                // The header discount overwrites the discount of every line, including lines added
                // by hand with their own discount.
                dr["DiscountPrice"] = (10m - discountRate) / 10m * QConvert.ToDecimal(dr["Quantity"]) * QConvert.ToDecimal(dr["Price"]);
                // Example: rate 9, quantity 2 and price 100 give DiscountPrice 20 and AmountMoney
                // 180; with a tax rate of 10 the tax is 18 and the total 198.
                dr["AmountMoney"] = discountRate / 10m * QConvert.ToDecimal(dr["Quantity"]) * QConvert.ToDecimal(dr["Price"]);
                dr["TaxMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) * QConvert.ToDecimal(dr["TaxRate"]) / 100m;
                dr["TotalMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) + QConvert.ToDecimal(dr["TaxMoney"]);
                dr["OriginalMoney"] = QConvert.ToDecimal(dr["Price"]) * QConvert.ToDecimal(dr["Quantity"]);
                // RealPrice becomes the tax-included total per unit, 198 / 2 = 99 in the example;
                // lines with no quantity keep their old RealPrice, which avoids dividing by zero.
                if (QConvert.ToDecimal(dr["Quantity"]) > 0)
                    dr["RealPrice"] = QConvert.ToDecimal(dr["TotalMoney"]) / QConvert.ToDecimal(dr["Quantity"]);
            }
        }

        private void xfChBoxIsMStop_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is detached while it runs and attached again at the end, so changes it
            // causes cannot call it again.
            xfChBoxIsMStop.CheckedChanged -= new EventHandler(xfChBoxIsMStop_CheckedChanged);
            foreach (DataRow dr in dtXS_SalesOrderDtl.Rows)
            {
                // Stock is updated only for lines whose stop state actually changes; the flag is
                // still written on every line.
                bool wasSStop = QConvert.ToBoolean(dr["IsSStop"]);
                dr["IsSStop"] = xfChBoxIsMStop.Checked;
                if (!wasSStop && xfChBoxIsMStop.Checked)
                    AvailableStockStopBill(true, QConvert.ToInt32(dr["SysNo"]));
                if (wasSStop && !xfChBoxIsMStop.Checked)
                    AvailableStockStopBill(false, QConvert.ToInt32(dr["SysNo"]));
            }
            xfChBoxIsMStop.CheckedChanged += new EventHandler(xfChBoxIsMStop_CheckedChanged);
        }
        private void tsi_Stop_Click(object sender, EventArgs e)
        {
            if (xfdgXS_SalesOrderDtl.CurrentRow == null) return;
            // The menu item toggles the current line's stop flag; the name isMStop holds the new
            // line state.
            bool isMStop = !QConvert.ToBoolean(xfdgXS_SalesOrderDtl.CurrentRow.Cells["IsSStop"].Value);
            // The flag is changed on the line before the save and stock update in
            // AvailableStockStopBill run.
            xfdgXS_SalesOrderDtl.CurrentRow.Cells["IsSStop"].Value = isMStop;
            AvailableStockStopBill(isMStop, QConvert.ToInt32(xfdgXS_SalesOrderDtl.CurrentRow.Cells["SysNo"].Value));
        }
        private void AvailableStockStopBill(bool isStopBill, int dtlSysNo)
        {
            // Each stop change saves the whole bill first, and stock is adjusted only if that save
            // succeeds. Stopping several lines therefore saves once per line.
            bool returnComplete = this.Save();
            if (returnComplete)
            {
                CK_GoodsStockManager CKStockMag = new CK_GoodsStockManager();
                // Stock is adjusted by the saved bill's key, the line's SysNo, the stop direction
                // and the header table name.
                CKStockMag.CKStorageAvailableStockStopBill(this.CurrInObjectIDValue, dtlSysNo, isStopBill,this.MainObjectName);
            }
        }
        #endregion
    }
}
