/*
 * Edits a daily requisition bill in one form whose header, detail lines and serial codes live in
 * three tables of one data set, each bound to the controls through its own binding source. Init
 * must run after construction: it creates the view control and the manager, points the detail grid
 * at the data set and table names, sets the bill type to 46, selects the first receive type and
 * builds the execute menu from the bill-dispose table. Before SAVE the header fields and detail
 * quantities are checked, and after NEW the bill type is stamped on the new header. Execute menu
 * items open a return bill or a stock-out bill form that is given the current header's keys. The
 * receive-type combo shows or hides the client panel, the grid's batch button fills batch and
 * price, and deleting a detail line also deletes its serial codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.CW.Logic;
namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 日常领用单
    /// </summary>
    public class CK_DailyReceiveView : EditEnterpriseForm
    {
        #region 声明
        #region 数据集
        /// <summary>
        /// Holds the CK_DailyReceive header, CK_DailyReceiveDtl detail and CK_DailyReceiveBarCode
        /// serial-code tables; Init hands it to the base form and the grid as ObjectDataSet, and
        /// the tables are matched only by column values such as InDailyReceiveID, SysNo and
        /// ParentSysNo.
        /// </summary>
        public DataSet dsCK_DailyReceive;
        /// <summary>
        /// Header table; the form edits its current row through bsCK_DailyReceive, which every
        /// header control binds to.
        /// </summary>
        private DataTable dtCK_DailyReceive;
        /// <summary>
        /// Internal header key, bound to the Tag of the bill-number box; DeleteBarCode reads the
        /// key back from that Tag.
        /// </summary>
        private DataColumn InDailyReceiveID0;
        private DataColumn DailyReceiveID1;
        private DataColumn ReceiveDate2;
        private DataColumn InWareHouseID3;
        private DataColumn Remark4;
        private DataColumn InDeptID5;
        private DataColumn ReceiveMan6;
        private DataColumn DoBillUser7;
        private DataColumn DoBillDate8;
        /// <summary>
        /// Detail lines; a line counts as used only when InGoodsID is filled, because empty rows
        /// are found by that column before saving.
        /// </summary>
        private DataTable dtCK_DailyReceiveDtl;
        private DataColumn SysNo9;
        private DataColumn InDailyReceiveID10;
        private DataColumn InGoodsID11;
        private DataColumn Quantity12;
        /// <summary>
        /// Serial codes per detail line, tied to a line by ParentSysNo, which holds the line's
        /// SysNo, together with InGoodsID.
        /// </summary>
        private DataTable dtCK_DailyReceiveBarCode;
        private DataColumn SysNo13;
        private DataColumn ParentSysNo14;
        private DataColumn InGoodsID15;
        private DataColumn BarCodeValue16;
        private BindingSource bsCK_DailyReceive;
        private BindingSource bsCK_DailyReceiveDtl;
        private BindingSource bsCK_DailyReceiveBarCode;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDailyReceiveID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicReceiveDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareInitialDate;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_DailyReceiveDtl;
        private DataColumn GoodsID;
        private DataColumn GoodsName;
        private DataColumn Spec;
        private DataColumn UnitName;
        private DataColumn RatifyState;
        private DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private DataColumn InUnitID9;
        private DataColumn TotalMoney16;
        private DataColumn GoodsTypeName19;
        private DataColumn PassDays20;
        private DataColumn MemoryCode21;
        private DataColumn StockMostCount22;
        private DataColumn StockLeastCount23;
        private DataColumn WorkOperationName24;
        private DataColumn ProcessLineName25;
        private DataColumn UserDef126;
        private DataColumn UserDef227;
        private DataColumn UserDef328;
        private DataColumn UserDef429;
        private DataColumn UserDef530;
        private DataColumn UserDef631;
        private DataColumn UserDef732;
        private DataColumn UserDef833;
        private DataColumn UserDef934;
        private DataColumn UserDef1035;
        private DataColumn UserDef1136;
        private DataColumn UserDef1237;
        private DataColumn ShortName;
        private DataColumn Price;
        private DataColumn Remark;
        private DataColumn InBillTypeID;
        private DataColumn PurchaseBatch;
        /// <summary>
        /// Column named ValidityDate, captioned as the expiry date in the grid.
        /// </summary>
        private DataColumn dataColumn2;
        private DataColumn ManuDate;
        private DataColumn RelSysNo;
        private DataColumn RelInBillID;
        private DataColumn RelBillID;
        private DataColumn RelBillTableName;
        private DataColumn BaseQuantity;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        private DataColumn FinishQuantity;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        private DataColumn TotalFinishQuantity;
        private DataColumn TotalQuantity;
        private DataColumn TotalMainMoney;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        private UCBillDefItems ucBillDefItems1;
        private UCBillQtyMoney ucBillQtyMoney1;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn BackQuantity;
        /// <summary>
        /// Column named Dr, a boolean that defaults to false in each new detail row.
        /// </summary>
        private DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private DataColumn InClientID;
        private DataColumn Phone;
        private DataColumn Mobile;
        private DataColumn Contacter;
        private DataColumn Fax;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFax;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private DataColumn InContactorID;
        private DataColumn InComID;
        private DataColumn BackBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoTime;
        private DataColumn BaseUnitName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlClient;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfdtPicStartTime;
        /// <summary>
        /// SendTime has no DataType set, so it stores strings; the time picker binds both its Text
        /// and its Value to it.
        /// </summary>
        private DataColumn SendTime;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbReceiveType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Bound to the combo's Text, so the header row stores the chosen item text rather than its
        /// index.
        /// </summary>
        private DataColumn ReceiveType;
        private DataColumn TotalBackQuantity;
        #endregion
        //单例
        private static BaseForm _BaseForm;
        /// <summary>
        /// Bill type of this screen; Init sets it to 46, and it is written into each new header and
        /// compared by the menu enable rules.
        /// </summary>
        private int _inBillTypeID;
        /// <summary>
        /// Created anew in each Init call and handed to the base form as ViewControl.
        /// </summary>
        private CK_DailyReceiveControl _CK_DailyReceiveControl;
        /// <summary>
        /// Made once in Init and kept afterwards; DeleteBarCode calls it, so it relies on Init
        /// having run first.
        /// </summary>
        private CK_DailyReceiveManager _CK_DailyReceiveManager;
        #endregion
        #region 窗体初始化
        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the controls created
        /// with it, before the base form releases its own resources.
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
        /// Builds the data set schema, the binding sources and the layout; the BeginInit and
        /// SuspendLayout calls bracket the setup so tables, bindings and controls are completed
        /// together by the matching EndInit and ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_DailyReceive = new System.Data.DataSet();
            this.dtCK_DailyReceive = new System.Data.DataTable();
            this.InDailyReceiveID0 = new System.Data.DataColumn();
            this.DailyReceiveID1 = new System.Data.DataColumn();
            this.InBillTypeID = new System.Data.DataColumn();
            this.ReceiveDate2 = new System.Data.DataColumn();
            this.InWareHouseID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.InDeptID5 = new System.Data.DataColumn();
            this.ReceiveMan6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.TotalFinishQuantity = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.BackBillTime = new System.Data.DataColumn();
            this.SendTime = new System.Data.DataColumn();
            this.ReceiveType = new System.Data.DataColumn();
            this.dtCK_DailyReceiveDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InDailyReceiveID10 = new System.Data.DataColumn();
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
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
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
            this.ManuDate = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.RelInBillID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.RelBillTableName = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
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
            this.BackQuantity = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.dtCK_DailyReceiveBarCode = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.ParentSysNo14 = new System.Data.DataColumn();
            this.InGoodsID15 = new System.Data.DataColumn();
            this.BarCodeValue16 = new System.Data.DataColumn();
            this.bsCK_DailyReceive = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_DailyReceiveDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_DailyReceiveBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxDailyReceiveID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicReceiveDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblWareInitialDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCK_DailyReceiveDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCmbReceiveType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdtPicStartTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPnlClient = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.TotalBackQuantity = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_DailyReceiveDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.xfPnlClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(207, 6);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(266, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_DailyReceiveDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_DailyReceiveDtl, 0);
            // 
            // dsCK_DailyReceive
            // 
            this.dsCK_DailyReceive.DataSetName = "dsCK_DailyReceive";
            this.dsCK_DailyReceive.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_DailyReceive,
            this.dtCK_DailyReceiveDtl,
            this.dtCK_DailyReceiveBarCode});
            // 
            // dtCK_DailyReceive
            // 
            this.dtCK_DailyReceive.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDailyReceiveID0,
            this.DailyReceiveID1,
            this.InBillTypeID,
            this.ReceiveDate2,
            this.InWareHouseID3,
            this.Remark4,
            this.InDeptID5,
            this.ReceiveMan6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.TotalFinishQuantity,
            this.TotalQuantity,
            this.TotalMainMoney,
            this.InClientID,
            this.Phone,
            this.Mobile,
            this.Contacter,
            this.Fax,
            this.InContactorID,
            this.InComID,
            this.BackBillTime,
            this.SendTime,
            this.ReceiveType,
            this.TotalBackQuantity});
            this.dtCK_DailyReceive.TableName = "CK_DailyReceive";
            // 
            // InDailyReceiveID0
            // 
            this.InDailyReceiveID0.ColumnName = "InDailyReceiveID";
            this.InDailyReceiveID0.DataType = typeof(int);
            // 
            // DailyReceiveID1
            // 
            this.DailyReceiveID1.ColumnName = "DailyReceiveID";
            this.DailyReceiveID1.MaxLength = 30;
            // 
            // InBillTypeID
            // 
            this.InBillTypeID.ColumnName = "InBillTypeID";
            this.InBillTypeID.DataType = typeof(int);
            // 
            // ReceiveDate2
            // 
            this.ReceiveDate2.ColumnName = "ReceiveDate";
            this.ReceiveDate2.DataType = typeof(System.DateTime);
            // 
            // InWareHouseID3
            // 
            this.InWareHouseID3.ColumnName = "InWareHouseID";
            this.InWareHouseID3.DataType = typeof(int);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.MaxLength = 100;
            // 
            // InDeptID5
            // 
            this.InDeptID5.ColumnName = "InDeptID";
            this.InDeptID5.DataType = typeof(int);
            // 
            // ReceiveMan6
            // 
            this.ReceiveMan6.ColumnName = "ReceiveMan";
            this.ReceiveMan6.DataType = typeof(int);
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
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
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
            // TotalFinishQuantity
            // 
            this.TotalFinishQuantity.ColumnName = "TotalFinishQuantity";
            this.TotalFinishQuantity.DataType = typeof(decimal);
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
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // BackBillTime
            // 
            this.BackBillTime.ColumnName = "BackBillTime";
            this.BackBillTime.DataType = typeof(System.DateTime);
            // 
            // SendTime
            // 
            this.SendTime.ColumnName = "SendTime";
            // 
            // ReceiveType
            // 
            this.ReceiveType.ColumnName = "ReceiveType";
            // 
            // dtCK_DailyReceiveDtl
            // 
            this.dtCK_DailyReceiveDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InDailyReceiveID10,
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
            this.PurchaseBatch,
            this.Quantity12,
            this.BaseQuantity,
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
            this.ManuDate,
            this.dataColumn2,
            this.Remark,
            this.RelSysNo,
            this.RelInBillID,
            this.RelBillID,
            this.RelBillTableName,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.FinishQuantity,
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
            this.BackQuantity,
            this.dataColumn1,
            this.BaseUnitName});
            this.dtCK_DailyReceiveDtl.TableName = "CK_DailyReceiveDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InDailyReceiveID10
            // 
            this.InDailyReceiveID10.ColumnName = "InDailyReceiveID";
            this.InDailyReceiveID10.DataType = typeof(int);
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
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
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
            // ManuDate
            // 
            this.ManuDate.ColumnName = "ManuDate";
            this.ManuDate.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ValidityDate";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // RelSysNo
            // 
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof(int);
            // 
            // RelInBillID
            // 
            this.RelInBillID.ColumnName = "RelInBillID";
            this.RelInBillID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // RelBillTableName
            // 
            this.RelBillTableName.ColumnName = "RelBillTableName";
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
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
            // BackQuantity
            // 
            this.BackQuantity.ColumnName = "BackQuantity";
            this.BackQuantity.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // dtCK_DailyReceiveBarCode
            // 
            this.dtCK_DailyReceiveBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.ParentSysNo14,
            this.InGoodsID15,
            this.BarCodeValue16});
            this.dtCK_DailyReceiveBarCode.TableName = "CK_DailyReceiveBarCode";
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
            // bsCK_DailyReceive
            // 
            this.bsCK_DailyReceive.DataMember = "CK_DailyReceive";
            this.bsCK_DailyReceive.DataSource = this.dsCK_DailyReceive;
            // 
            // bsCK_DailyReceiveDtl
            // 
            this.bsCK_DailyReceiveDtl.DataMember = "CK_DailyReceiveDtl";
            this.bsCK_DailyReceiveDtl.DataSource = this.dsCK_DailyReceive;
            // 
            // bsCK_DailyReceiveBarCode
            // 
            this.bsCK_DailyReceiveBarCode.DataMember = "CK_DailyReceiveBarCode";
            this.bsCK_DailyReceiveBarCode.DataSource = this.dsCK_DailyReceive;
            // 
            // xfTxtBoxDailyReceiveID
            // 
            this.xfTxtBoxDailyReceiveID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxDailyReceiveID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_DailyReceive, "InDailyReceiveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDailyReceiveID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "DailyReceiveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDailyReceiveID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDailyReceiveID.Location = new System.Drawing.Point(437, 9);
            this.xfTxtBoxDailyReceiveID.MaxLength = 30;
            this.xfTxtBoxDailyReceiveID.Name = "xfTxtBoxDailyReceiveID";
            this.xfTxtBoxDailyReceiveID.Size = new System.Drawing.Size(136, 21);
            this.xfTxtBoxDailyReceiveID.TabIndex = 0;
            // 
            // xfDatTimPicReceiveDate
            // 
            this.xfDatTimPicReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicReceiveDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_DailyReceive, "ReceiveDate", true));
            this.xfDatTimPicReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicReceiveDate.Location = new System.Drawing.Point(652, 9);
            this.xfDatTimPicReceiveDate.Name = "xfDatTimPicReceiveDate";
            this.xfDatTimPicReceiveDate.Size = new System.Drawing.Size(129, 21);
            this.xfDatTimPicReceiveDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(34, 76);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(56, 21);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 76);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(689, 21);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "日常领用单";
            // 
            // xfLblWareInitialID
            // 
            this.xfLblWareInitialID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblWareInitialID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblWareInitialID.ForeColor = System.Drawing.Color.White;
            this.xfLblWareInitialID.Location = new System.Drawing.Point(403, 8);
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
            // xfdgCK_DailyReceiveDtl
            // 
            this.xfdgCK_DailyReceiveDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_DailyReceiveDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_DailyReceiveDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity";
            this.xfdgCK_DailyReceiveDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCK_DailyReceiveDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_DailyReceiveDtl.DataFilter = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_DailyReceiveDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_DailyReceiveDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_DailyReceiveDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_DailyReceiveDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_DailyReceiveDtl.FormName = "";
            this.xfdgCK_DailyReceiveDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_DailyReceiveDtl.InObjectIDName = "";
            this.xfdgCK_DailyReceiveDtl.IsEnterToTab = true;
            this.xfdgCK_DailyReceiveDtl.IsOpenGoods = true;
            this.xfdgCK_DailyReceiveDtl.IsShowSelectBtn = true;
            this.xfdgCK_DailyReceiveDtl.IsUseEditCell = true;
            this.xfdgCK_DailyReceiveDtl.IsUserDelete = true;
            this.xfdgCK_DailyReceiveDtl.Location = new System.Drawing.Point(0, 240);
            this.xfdgCK_DailyReceiveDtl.MainObjectName = "";
            this.xfdgCK_DailyReceiveDtl.ModelName = "";
            this.xfdgCK_DailyReceiveDtl.ModoleDGName = "";
            this.xfdgCK_DailyReceiveDtl.MultiSelect = false;
            this.xfdgCK_DailyReceiveDtl.Name = "xfdgCK_DailyReceiveDtl";
            this.xfdgCK_DailyReceiveDtl.ObjectDataSet = null;
            this.xfdgCK_DailyReceiveDtl.OwnerForm = null;
            this.xfdgCK_DailyReceiveDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_DailyReceiveDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCK_DailyReceiveDtl.RowTemplate.Height = 23;
            this.xfdgCK_DailyReceiveDtl.Size = new System.Drawing.Size(792, 236);
            this.xfdgCK_DailyReceiveDtl.StatisticsTypeName = "";
            this.xfdgCK_DailyReceiveDtl.SubInIDName = "";
            this.xfdgCK_DailyReceiveDtl.SubObjectName = "";
            this.xfdgCK_DailyReceiveDtl.TabIndex = 37;
            this.xfdgCK_DailyReceiveDtl.UCBillDefItems = null;
            this.xfdgCK_DailyReceiveDtl.UCBillQtyMoney = null;
            this.xfdgCK_DailyReceiveDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfCmbReceiveType);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfdtPicStartTime);
            this.xfPanelTop.Controls.Add(this.xfPnlClient);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDoTime);
            this.xfPanelTop.Controls.Add(this.xfLblDoTime);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicReceiveDate);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDailyReceiveID);
            this.xfPanelTop.Controls.Add(this.xfLblWareInitialDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 240);
            this.xfPanelTop.TabIndex = 39;
            // 
            // xfCmbReceiveType
            // 
            this.xfCmbReceiveType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "ReceiveType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbReceiveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbReceiveType.FormattingEnabled = true;
            this.xfCmbReceiveType.Items.AddRange(new object[] {
            "内部领用",
            "外部领用"});
            this.xfCmbReceiveType.Location = new System.Drawing.Point(96, 49);
            this.xfCmbReceiveType.Name = "xfCmbReceiveType";
            this.xfCmbReceiveType.Size = new System.Drawing.Size(164, 20);
            this.xfCmbReceiveType.TabIndex = 64;
            this.xfCmbReceiveType.SelectedIndexChanged += new System.EventHandler(this.xfCmbReceiveType_SelectedIndexChanged);
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(38, 49);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 21);
            this.xfLable1.TabIndex = 63;
            this.xfLable1.Text = "领用类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdtPicStartTime
            // 
            this.xfdtPicStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "SendTime", true));
            this.xfdtPicStartTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_DailyReceive, "SendTime", true));
            this.xfdtPicStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.xfdtPicStartTime.Location = new System.Drawing.Point(523, 49);
            this.xfdtPicStartTime.Name = "xfdtPicStartTime";
            this.xfdtPicStartTime.Size = new System.Drawing.Size(82, 21);
            this.xfdtPicStartTime.TabIndex = 62;
            // 
            // xfPnlClient
            // 
            this.xfPnlClient.BackColor = System.Drawing.Color.Transparent;
            this.xfPnlClient.Controls.Add(this.xfTxtBoxContacter);
            this.xfPnlClient.Controls.Add(this.xfLblInClientID);
            this.xfPnlClient.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPnlClient.Controls.Add(this.xfTxtBoxFax);
            this.xfPnlClient.Controls.Add(this.xfLblMobile);
            this.xfPnlClient.Controls.Add(this.xfLable2);
            this.xfPnlClient.Controls.Add(this.xfTxtBoxPhone);
            this.xfPnlClient.Controls.Add(this.xfLblCliContacter);
            this.xfPnlClient.Controls.Add(this.xfTxtBoxMobile);
            this.xfPnlClient.Controls.Add(this.xfLblCliPhone);
            this.xfPnlClient.Location = new System.Drawing.Point(0, 99);
            this.xfPnlClient.Name = "xfPnlClient";
            this.xfPnlClient.Size = new System.Drawing.Size(790, 57);
            this.xfPnlClient.TabIndex = 61;
            this.xfPnlClient.Visible = false;
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Contacter", true));
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(621, 3);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContacter.TabIndex = 51;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInClientID.Location = new System.Drawing.Point(38, 4);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInClientID.TabIndex = 27;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_DailyReceive, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(96, 4);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(427, 21);
            this.xfTxtBtnInClientID.TabIndex = 28;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Fax", true));
            this.xfTxtBoxFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFax.Location = new System.Drawing.Point(621, 30);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxFax.TabIndex = 54;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(298, 32);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(54, 21);
            this.xfLblMobile.TabIndex = 56;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(559, 30);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(57, 21);
            this.xfLable2.TabIndex = 58;
            this.xfLable2.Text = "传真";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Phone", true));
            this.xfTxtBoxPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(96, 32);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPhone.TabIndex = 52;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(559, 4);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(57, 21);
            this.xfLblCliContacter.TabIndex = 55;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "Mobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxMobile.TabIndex = 53;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(20, 32);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(70, 21);
            this.xfLblCliPhone.TabIndex = 57;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_DailyReceive, "BackBillTime", true));
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_DailyReceive, "BackBillTime", true));
            this.xfDatTimPicDoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(353, 49);
            this.xfDatTimPicDoTime.Name = "xfDatTimPicDoTime";
            this.xfDatTimPicDoTime.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoTime.TabIndex = 59;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Location = new System.Drawing.Point(290, 50);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 60;
            this.xfLblDoTime.Text = "归还日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_DailyReceive, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_DailyReceive, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_DailyReceive, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_DailyReceive, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_DailyReceive, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_DailyReceive, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_DailyReceive, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 154);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 2, 1, 11, 11, 38, 609);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 85);
            this.ucBillDefItems1.TabIndex = 26;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_DailyReceive, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_DailyReceive, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_DailyReceive, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_DailyReceive, "ReceiveMan", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_DailyReceive, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 3, 11, 16, 52, 9, 171);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 509);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 40;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalFinishQuantity", this.bsCK_DailyReceive, "TotalFinishQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_DailyReceive, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_DailyReceive, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 476);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(792, 33);
            this.ucBillQtyMoney1.TabIndex = 41;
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
            // TotalBackQuantity
            // 
            this.TotalBackQuantity.ColumnName = "TotalBackQuantity";
            this.TotalBackQuantity.DataType = typeof(int);
            // 
            // CK_DailyReceiveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_DailyReceiveView";
            this.TabText = "日常领用单";
            this.Text = "日常领用单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_DailyReceiveBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_DailyReceiveBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_DailyReceiveDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.xfPnlClient.ResumeLayout(false);
            this.xfPnlClient.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 属性
        /// <summary>
        /// Container given to the designer-created components and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts at -1 so the first real selection (index 0, set in Init) is treated as a change
        /// and resizes the top panel.
        /// </summary>
        private int selectedIndex = -1;// 存储combobox中选中项的Index

        /// <summary>
        /// Builds the controls and hooks the grid events only; Init, called separately, wires the
        /// data, the grid settings and the menus.
        /// </summary>
        public CK_DailyReceiveView()
        {
            InitializeComponent();
            // Registers this form as the shared instance returned by Instance.
            _BaseForm = this;
            // Deletion is switched on again after the designer turned it off;
            // ToolStripControlsEnabledVisible later sets it again from the operation type.
            xfdgCK_DailyReceiveDtl.AllowUserToDeleteRows = true;       
            // Button clicks in grid cells go to the batch lookup, which acts only when the clicked
            // cell is in the PurchaseBatch column.
            this.xfdgCK_DailyReceiveDtl.CellButtonClick += new EventHandler(xfdgCK_DailyReceiveDtl_CellButtonClick);
            // UserDeletingRow fires before the row leaves the grid, so its SysNo and InGoodsID
            // cells can still be read.
            this.xfdgCK_DailyReceiveDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_DailyReceiveDtl_UserDeletingRowComplete);
        }

        /// <summary>
        /// The form is kept as one shared instance; a new one is made only when none exists or the
        /// previous one has been disposed.
        /// </summary>
        static public BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_DailyReceiveView();
                }
                return _BaseForm;
            }
            // Assigning null here makes the next get build a fresh form.
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 本窗体单据的类型（关联表Base_BillType中的一个主键）
        /// </summary>
        public int _InBillTypeID
        {
            get
            {
                return _inBillTypeID;
            }
            // Init overwrites the field with 46, so a value assigned here before Init does not
            // last.
            set
            {
                _inBillTypeID = value;
            }
        }
        #endregion
        
        #region 私有方法
        /// <summary>
        /// 给dategridview设定列标题
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView) 
        {
            // Returns when the grid has no columns yet, since every lookup below indexes columns
            // by name.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Goods name is frozen and moved to the first position so it stays visible while the
            // grid scrolls sideways.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;

            // Each caption is looked up by column name, so every name used here must exist among
            // the grid columns generated from CK_DailyReceiveDtl.
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Quantity"].HeaderText = "数量";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            // The batch column is hidden here; its value is filled through the batch stock dialog.
            xfdgView.Columns["PurchaseBatch"].Visible = false;           
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["Remark"].HeaderText = "备注";

            // Price is read-only because it is filled from the selected batch rather than typed
            // in.
            xfdgView.Columns["Price"].ReadOnly = true;
            // Price and TotalMoney stay in the data while hidden; the batch dialog still writes
            // Price into the current row.
            xfdgView.Columns["Price"].Visible = false;
            xfdgView.Columns["TotalMoney"].Visible = false;
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["FinishQuantity"].HeaderText = "已完成数量";
            xfdgView.Columns["BackQuantity"].HeaderText = "退还数量";
            xfdgView.Columns["Width"].HeaderText = "宽度";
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
            //退还数量为可编辑却未显示设置，以下可实现该效果
            xfdgView.Columns["BackQuantity"].ReadOnly = false;
            // Return quantity uses the system number format, for example N2 when the format
            // parameter is 2.
            xfdgView.Columns["BackQuantity"].DefaultCellStyle.Format = "N" + MELVIMEX.SolveZa.SysParameter.FormatNumber;
            // The shared helpers run after the captions and the BackQuantity settings, and receive
            // this form's name and totals control for the price and money display.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
            // Key and link columns are hidden after the shared style helpers run, so those helpers
            // cannot make them visible again.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InDailyReceiveID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            // The source bill number is shown but cannot be edited.
            xfdgView.Columns["RelBillID"].ReadOnly = true;           
            // Back colour is applied last, after all visibility and read-only changes above.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 给单据设定菜单
        /// </summary>
        private void SetBillMeun()
        {
            // Prepares the execute button before any items are added to its drop-down.
            this.BillExecuteControlsVisible();
            Base_BillDisposeManager disposeMeg = new Base_BillDisposeManager();
            // Fetches the follow-up bill entries for this form's name; with a null or empty result
            // the drop-down gets no items.
            DataTable dt = disposeMeg.GetBillDisposeFunction(this.Name);
            if (dt == null || dt.Rows.Count <= 0) return;

            ToolStripMenuItem tsmItem;
            foreach (DataRow dr in dt.Rows)
            {
                tsmItem = new ToolStripMenuItem();
                // Tag holds the bill type as a string; the click handler and enable rules compare
                // it against type numbers or SHAREBILL.
                tsmItem.Tag = dr["InBillTypeID"].ToString();
                tsmItem.Text = dr["BillName"].ToString();
                // Name carries the UseInBillTypeID value, while Tag carries the target type that
                // the click handler converts.
                tsmItem.Name = dr["UseInBillTypeID"].ToString();
                // Every item shares one click handler, which tells the items apart by Tag.
                tsmItem.Click += new EventHandler(tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmItem });
            }
        }
        #endregion

        #region 重写EditBaseForm方法
        public override void Init()
        {
            // TabText copies the window title before the base setup runs.
            this.TabText = this.Text;
            base.Init();
            // A new control object is made on every Init, whereas the manager below is kept when
            // it already exists.
            _CK_DailyReceiveControl = new CK_DailyReceiveControl(this);
            this.ViewControl = _CK_DailyReceiveControl;
            if (_CK_DailyReceiveManager == null) _CK_DailyReceiveManager = new CK_DailyReceiveManager();
            //本窗体编辑的主表
            this.MainObjectName = CK_DailyReceive.TABLENAME;
            //主表的主键
            this.ObjectIDName = CK_DailyReceive.ObjectID;
            //主表的自动生成主键
            this.InObjectIDName = CK_DailyReceive.INObjectID;
            //本窗体编辑的数据集
            this.ObjectDataSet = dsCK_DailyReceive;
            //(日常领用单出仓)类型
            _inBillTypeID = 46;
            //单据自定义项目 
            ucBillDefItems1.MainObjectName = this.MainObjectName;
            ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            // The height 240 matches the designer height of the top panel, which the receive-type
            // handler later changes by the client panel height.
            ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 240);
            ucBillDefItems1.SetUserDefLabelText();

            // The grid gets the data set and key names before its DataSource is set, and
            // SetColumnCaption runs only after binding, once the detail columns exist.
            xfdgCK_DailyReceiveDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCK_DailyReceiveDtl.MainObjectName = this.MainObjectName;
            xfdgCK_DailyReceiveDtl.InObjectIDName = this.InObjectIDName;
            // The detail table name is the main table name followed by Dtl, and detail rows are
            // keyed by SysNo.
            xfdgCK_DailyReceiveDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCK_DailyReceiveDtl.SubInIDName = "SysNo";
            xfdgCK_DailyReceiveDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_DailyReceiveDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_DailyReceiveDtl.FormName = this.Name;
            xfdgCK_DailyReceiveDtl.DataSource = bsCK_DailyReceiveDtl;
            SetColumnCaption(xfdgCK_DailyReceiveDtl);
            // The grid records the top panel size here, at 240 high, before the receive-type
            // selection below changes that height.
            xfdgCK_DailyReceiveDtl.XFPanelTopSize = xfPanelTop.Size;

            // This bill shows only total quantities; the gift, tax, virtual quantity and money
            // totals are hidden.
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = false;
            ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = false;
            // Report and copy buttons are shown for this bill.
            tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = true;
            //设置默认选中内部领用
            xfCmbReceiveType.SelectedIndex = 0;
            // The menu is built after the form is set up so each item carries the target bill type
            // in Tag, its text in Text and the used type in Name.
            SetBillMeun();
        }

        /// <summary>
        /// Adds nothing beyond the base class.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Runs after the base class has processed a toolbar command, for both successful and
        /// failed commands.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // A new bill gets the type of this screen, set to 46 in Init, so the execute menu
            // rules above can tell it apart from other bill types.
            if (commandName.Equals("NEW"))
            {
                // No type is stamped when there is no current header row.
                DataRowView drvMain = bsCK_DailyReceive.Current as DataRowView;
                if (drvMain != null)
                {
                    drvMain["InBillTypeID"] = _inBillTypeID;
                }
            }
            // Read-only formatting is reapplied after every command, whatever its name and whether
            // it succeeded.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_DailyReceiveDtl);
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // The current header row is committed after the base class finishes editing so its
            // values are final before they are used.
            if (bsCK_DailyReceive.Current != null)
            {
                (bsCK_DailyReceive.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returning false cancels the command; the checks stop at the first failure and show one
        /// message.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is checked here; every other command passes through with true.
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                //判定单号输入                  
                if (this.xfTxtBoxDailyReceiveID.Text.Trim().Length == 0)
                {
                    // The checks run in the order bill number, company, department, salesperson,
                    // and only the first failing one is reported.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    result = false;
                    return result;
                }
                //判定公司输入                  
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    // A company counts as missing when its key is 0 or its text is blank, so
                    // either alone refuses the save; the department and salesperson checks use the
                    // same rule.
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                //判定业务部门输入                  
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                //判定业务员输入                  
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }

                // Pending grid and header edits are pushed into the data tables before empty rows
                // are removed and quantities are read, so the checks see what the user typed.
                if (bsCK_DailyReceiveDtl != null) bsCK_DailyReceiveDtl.EndEdit();
                if (bsCK_DailyReceive != null) bsCK_DailyReceive.EndEdit();
                // CommitEdit pushes the value of a cell still being edited into the grid before
                // the rows are scanned.
                xfdgCK_DailyReceiveDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                //去除DataGridView的空行
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_DailyReceiveDtl, "InGoodsID");
                // Child controls hosted on the grid are cleared before its rows are counted.
                this.xfdgCK_DailyReceiveDtl.Controls.Clear();
                // The count is taken after empty rows have been removed.
                int count = this.xfdgCK_DailyReceiveDtl.Rows.Count;
                int inGoodsID;
                // After empty rows are removed, a single remaining row with no goods means the
                // bill has no lines and must not be saved.
                if (count == 1)
                {
                    // Reads the formatted goods key of the one remaining row; a result of 0 means
                    // no goods were chosen.
                    inGoodsID = QConvert.ToInt32(this.xfdgCK_DailyReceiveDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        result = false;
                        return result;
                    }
                }

                //保证单据表体每行记录的数量要大于0                 
                Base_GoodsManager goodsManager = new Base_GoodsManager();
                CK_GoodsStockManager ckGoodsStock = new CK_GoodsStockManager();
                int rowIndex = 1;
                    // rowIndex counts from 1 and only rows with rowIndex below Rows.Count are
                    // checked, so the last grid row is always skipped; with 3 rows, rows 1 and 2
                    // are checked and row 3 is not.
                    foreach (DataGridViewRow dgvR in this.xfdgCK_DailyReceiveDtl.Rows)
                    {
                        //此判断主要是表格中输入了货品名称，但没做相应其他操做的时候跳出数据进一步判断
                        if (rowIndex < this.xfdgCK_DailyReceiveDtl.Rows.Count)
                        {
                            // A quantity of 0 or below fails; for example a quantity of 0 in the
                            // row at index 1 stops the save with a message naming row 2, since the
                            // message adds 1 to the index.
                            if (QConvert.ToDecimal(dgvR.Cells["Quantity"].FormattedValue) <= 0)
                            {
                                System.Windows.Forms.MessageBox.Show("第" + (dgvR.Index + 1) + "行记录的【" + "数量" + "】必须大于0且不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                result = false;
                                // Stops at the first row with a non-positive quantity, so only
                                // that row is reported and the save is refused.
                                break;
                            }
                        }
                            rowIndex++;
                        
                    }                 
            }

            // Stays true unless one of the checks above failed.
            return result;
        }

        /// <summary>
        /// Runs the base rules first and then sets row deletion and the execute menu for the
        /// current bill.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether rows can be deleted depends on the current operation type, which overrides
            // the setting made in the constructor.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_DailyReceiveDtl, this.OperationType);
            // Execute stays enabled in every state; only its drop-down items are switched.
            this.tsBtn_Execute.Enabled = true;
            DataRowView drv = this.bsCK_DailyReceive.Current as DataRowView;
            // With no current header row the menu items keep whatever state they already had.
            if (drv == null) return;
            // The header's own type decides the menu, so a bill loaded with a type other than 46
            // follows different rules.
            int inBillTypeID = QConvert.ToInt32(drv["InBillTypeID"]);
            // When an opened bill has ratify state 3, follow-up items are enabled by the bill's
            // own type: type 46 enables items tagged 47 or 44, type 47 enables only item 45. In
            // every other case ToolStripItemEnabled decides.
            if (this.OperationType == "OPEN")
            {
                string name;
                // Only ratify state 3 reaches the per-type rules below; any other state of an
                // opened bill goes to ToolStripItemEnabled.
                if (this.BillRatifyState == 3)
                {
                    foreach (ToolStripItem tsmItem in this.tsBtn_Execute.DropDownItems)
                    {
                        name = tsmItem.Tag.ToString();
                        // Items tagged SHAREBILL stay enabled whatever the bill type or state.
                        if (tsmItem.Tag.ToString().Equals("SHAREBILL")) tsmItem.Enabled = true;
                        else if (inBillTypeID == 46)
                        {
                            if (name == "47" || name == "44") tsmItem.Enabled = true; else tsmItem.Enabled = false;
                        }
                        else if (inBillTypeID == 47)
                        {
                            if (name == "45") tsmItem.Enabled = true; else tsmItem.Enabled = false;
                        }
                    }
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




        #endregion
        #region private 菜单的单击事件
        /// <summary>
        /// 根据单据类型设定执行菜单项的可用状态
        /// </summary>
        /// <param name="inBillTypeID">单据类型</param>
        private void ToolStripItemEnabled(int inBillTypeID)
        {
            // Tag is read as text for each item, and items made in SetBillMeun always carry one.
            string name;
            foreach (ToolStripItem tsmItem in this.tsBtn_Execute.DropDownItems)
            {
                name = tsmItem.Tag.ToString();
                if (tsmItem.Tag.ToString().Equals("SHAREBILL")) tsmItem.Enabled = true;
                else
                {
                    // For type 46 in any non-ratified or non-opened state every follow-up item
                    // except SHAREBILL is disabled; other types leave the items as they are.
                    if (inBillTypeID == 46)
                    {
                        tsmItem.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 菜单的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no header row is current.
            DataRowView drv = this.bsCK_DailyReceive.Current as DataRowView;
            if (drv != null)
            {
                // Only menu items built in SetBillMeun get here; the bill type in their Tag
                // selects the follow-up bill.
                if (sender.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
                {
                    // The Tag string is converted to an int to choose the branch; a Tag that
                    // matches neither case leaves the switch without any action.
                    int inBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    switch (inBillTypeID)
                    {
                        case MELVIMEX.SolveZa.BillType.CK_DailyReceiveIn:
                            //新建日常领用退库单
                            CreateCK_DailyReceiveIn(drv, inBillTypeID);
                            break;
                        case MELVIMEX.SolveZa.BillType.CK_DailyReceiveOutBill:
                            //生成领用出仓之前先判定是否存在未审核状态的出库单,如果有弹出选择框
                            IDataAccess da = DALFactory.CreateDataAccess();
                            // Looks for saved but unratified stock-out bills that already
                            // reference this requisition number; if any exist, the user chooses in
                            // a dialog before a new one is made.
                            DataTable dt = da.GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CK_DailyReceive", "", this.xfTxtBoxDailyReceiveID.Text });
                            // Any returned row sends the user through the dialog; a null or empty
                            // result creates the stock-out bill at once from the row captured at
                            // the click.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                ShowViewNoRatifyShowDialog frm = new ShowViewNoRatifyShowDialog();
                                frm.TableName = "CK_DailyReceive";
                                frm.BillID = this.xfTxtBoxDailyReceiveID.Text;
                                frm.FunctionName = "CK_DailyReceiveOutBillView";
                                // Init runs after the table, bill number and function name are
                                // set, and the completion handler is attached before the modal
                                // ShowDialog.
                                frm.Init();
                                // When the dialog finishes, the stock-out bill is created from the
                                // header that is current at that moment, not from the row captured
                                // when the menu was clicked.
                                frm.CreateContinueDataComplete += _ShowViewNoRatifyShowDialog_CreateContinueDataComplete; 
                                frm.ShowDialog();
                            }
                            else
                            {
                                //生成领用出库单
                                CreateCK_StorageOutBill(drv, inBillTypeID);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 新建日常领用退库单
        /// </summary>
        private void CreateCK_DailyReceiveIn(DataRowView rowView, int inBillTypeID)
        {
            // Does nothing without a header row.
            if (rowView == null) return;
            // Without create permission for the return list nothing happens and no message is
            // shown; the stock-out path below behaves the same way.
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_DailyReceiveBackList")) return;
            CK_DailyReceiveBackView frm = new CK_DailyReceiveBackView();
            MELVIMEX.SolveZa.BillRelObject DailyReceive = new MELVIMEX.SolveZa.BillRelObject();
            // The new form receives the internal key, the bill number, the bill type and the
            // source table name so it can link back to this requisition.
            DailyReceive.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InDailyReceiveID"]);
            DailyReceive.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowView["DailyReceiveID"]);
            DailyReceive.InBillTypeIDValue = inBillTypeID;
            DailyReceive.ObjectTableName = "CK_DailyReceive";
            frm.BRO_CK_DailyReceive = DailyReceive;
            frm.FunctionID = "CK_DailyReceiveBackView";
            // Init and NewOpenBill run after the link object and FunctionID are set, and Show then
            // docks the new form in the same DockPanel as this one.
            frm.Init();
            frm.NewOpenBill();
            frm.EndEdit();
            frm.Show(this.DockPanel);
        }
        /// <summary>
        /// 选择出未审核出库单继续开单完成后调用生成领用出库单
        /// </summary>
        private void _ShowViewNoRatifyShowDialog_CreateContinueDataComplete()
        {
            // Reads the header that is current when the dialog finishes; with none, no bill is
            // created.
            DataRowView drvCurrent = bsCK_DailyReceive.Current as DataRowView;
            if (drvCurrent == null) return;
            CreateCK_StorageOutBill(drvCurrent, MELVIMEX.SolveZa.BillType.CK_DailyReceiveOutBill);
        }
        /// <summary>
        /// 生成领用出库单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void CreateCK_StorageOutBill(DataRowView rowView, int inBillTypeID)
        {
            // Needs create permission on the stock-out bill list; without it the method returns
            // without a message.
            if (rowView == null) return;
            if (!MELVIMEX.UI.Win.Common.RightControl.IsEnableCreate("CK_DailyReceiveOutBillList")) return;
            // Builds the same link data as the return path, but opens the stock-out bill form with
            // the bill type passed in.
            CK_DailyReceiveOutBillView frm = new CK_DailyReceiveOutBillView();
            MELVIMEX.SolveZa.BillRelObject DailyReceive = new MELVIMEX.SolveZa.BillRelObject();
            DailyReceive.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowView["InDailyReceiveID"]);
            DailyReceive.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowView["DailyReceiveID"]);
            DailyReceive.InBillTypeIDValue = inBillTypeID;
            DailyReceive.ObjectTableName = "CK_DailyReceive";
            frm.BRO_CK_DailyReceive = DailyReceive;
            frm.FunctionID = "CK_DailyReceiveView";
            frm.Init();
            frm.NewOpenBill();
            frm.EndEdit();
            frm.Show(this.DockPanel);
        }
        #endregion

        #region 事件绑定
        /// <summary>
        /// MultiSelect is false on the grid, so one detail row is deleted at a time.
        /// </summary>
        private void xfdgCK_DailyReceiveDtl_UserDeletingRowComplete(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Removes the serial codes of a deleted detail line from the database and from the
            // local barcode table.
            if (e == null) return;
            //删除条码
            DeleteBarCode(MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["SysNo"].Value), MELVIMEX.SolveZa.QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        /// <summary>
        /// 删除货品的序列号
        /// </summary>
        /// <param name="sysNo">表体自增编号</param>
        /// <param name="inGoodsID">货品编号</param>
        private void DeleteBarCode(int sysNo, int inGoodsID)
        {
            // With no header key loaded there is no stored bill to delete serial codes from.
            if (this.xfTxtBoxDailyReceiveID.Tag == null) return;//如果主表编号不存在
            //调用逻辑删除数据库
            _CK_DailyReceiveManager.DeleteDailyReceiveBarCode(sysNo, inGoodsID, QConvert.ToInt32(this.xfTxtBoxDailyReceiveID.Tag));
            // Serial codes belong to a detail line through ParentSysNo plus InGoodsID, so both
            // must match; Delete only marks the rows, which are removed when the data set is
            // saved.
            DataRow[] drs = dtCK_DailyReceiveBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
            if (drs == null) return;
            //删除dtCK_DailyReceiveBarCode
            foreach (DataRow drTemp in drs)
            {
                // A row added since the data was loaded is removed at once by Delete, while a
                // loaded row stays in the table as Deleted until the change is saved.
                drTemp.Delete();
            }
        }

        private void xfdgCK_DailyReceiveDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Returns when there is no current cell, since both the column check and the row index
            // come from it.
            if (e == null || xfdgCK_DailyReceiveDtl.CurrentCell == null) return;
            if (xfdgCK_DailyReceiveDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                // The row index is captured before the dialog opens and is used to read the
                // warehouse and goods keys.
                int rowIndex = xfdgCK_DailyReceiveDtl.CurrentCell.RowIndex;
                CK_BatchStock frm = new CK_BatchStock();
                // Looks up the batch stock for the warehouse and goods of the current detail row.
                frm.InWareHouseID = QConvert.ToInt32(xfdgCK_DailyReceiveDtl.Rows[rowIndex].Cells["InWareHouseID"].Value);
                frm.InGoodsID = QConvert.ToInt32(xfdgCK_DailyReceiveDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                // The selection handler writes to whatever row is current when the dialog reports,
                // which is this row while the modal dialog holds focus.
                frm.SelectedDataComplete += _CK_BatchStock_SelectedDataComplete;
                frm.ShowDialog();
            }
        }

        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Returns without change when the dialog reports no rows.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first selected batch row is used; its batch number and price fill the
            // current detail line.
            xfdgCK_DailyReceiveDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
            // Price can be written here although the column is read-only, because ReadOnly only
            // blocks editing by the user.
            xfdgCK_DailyReceiveDtl.CurrentRow.Cells["Price"].Value = rowCopy[0]["单价"];
        }

        /// <summary>
        /// 客户点击按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientCopyDialog frm = new Base_ClientCopyDialog();
            // Init runs before the handler is attached and the dialog is shown.
            frm.Init();
            frm.SelectedDataComplete2 += _Base_ClientCopyDialog_SelectedDataComplete2;
            frm.ShowDialog();
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete2(System.Data.DataRow rowMainCopy, System.Data.DataRow[] rowSubCopy)
        {
            // Needs both the client row and at least one contact row; only the first contact row
            // is used.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            // The client key comes from the first contact row, not from the client row.
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
            this.xfTxtBoxFax.Text = QConvert.ToString(rowSubCopy[0]["Fax"]);
            this.xfTxtBoxMobile.Text = QConvert.ToString(rowSubCopy[0]["Mobile"]);
            this.xfTxtBoxPhone.Text = QConvert.ToString(rowSubCopy[0]["Phone"]);
            DataRowView drv = this.bsCK_DailyReceive.Current as DataRowView;
            if (drv != null)
            {
                // Values are written both to the controls and to the current header row, then
                // committed, so the bound row holds them even when the bindings do not push the
                // change.
                drv["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
                // InContactorID above takes the contact row's SysNo, and InClientID repeats the
                // key set on the button control.
                drv["InClientID"] = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
                drv["Contacter"] = QConvert.ToString(rowSubCopy[0]["Contacter"]);
                drv["Fax"] = QConvert.ToString(rowSubCopy[0]["Fax"]);
                drv["Mobile"] = QConvert.ToString(rowSubCopy[0]["Mobile"]);
                drv["Phone"] = QConvert.ToString(rowSubCopy[0]["Phone"]);
                // EndEdit commits the header row so the client and contact values are kept in the
                // table.
                bsCK_DailyReceive.EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// Shows the client panel for the second item and hides it for the first, changing the top
        /// panel height by the client panel height in step.
        /// </summary>
        private void xfCmbReceiveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the cleared state (-1) and re-selection of the current item, so the panel
            // height is only adjusted on a real change; otherwise repeated events would grow or
            // shrink the top panel by the client panel height each time.
            if (this.xfCmbReceiveType.SelectedIndex == -1 || this.xfCmbReceiveType.SelectedIndex == this.selectedIndex) return;
            if (this.xfCmbReceiveType.SelectedIndex == 0)
            {
                this.xfPnlClient.Visible = false;
                // The client panel starts hidden and the top panel starts at 240, so the first
                // call with index 0 (from Init) subtracts 57 and leaves the top panel at 183;
                // index 1 adds 57 back to 240.
                this.xfPanelTop.Height = this.xfPanelTop.Height - this.xfPnlClient.Height;
            }
            else
            {
                // Index 1 makes the client fields visible before the panel grows to hold them.
                this.xfPnlClient.Visible = true;
                this.xfPanelTop.Height = this.xfPanelTop.Height + this.xfPnlClient.Height;
            }
            // Remembered after the resize so that the next change knows the panel is already in
            // the matching state.
            this.selectedIndex = this.xfCmbReceiveType.SelectedIndex;
        }

    }
}
