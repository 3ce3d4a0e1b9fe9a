/*
 * Edits one barcode application bill. The bill is a header row, one row per packaging level, and
 * one rule element row per level, all held in a single dataset that the form's controls and two
 * grids bind to. Choosing a product or a coding rule rebuilds the level and element tables.
 * Clicking a level filters the element grid to that level's rule through the InDefRuleID they
 * share, and editing a level's count recomputes the other levels from their rates. The base form
 * drives the order of calls: Init wires the dataset and lookups, EndInit applies the first filter,
 * ExecuteToolStripCommandBefore checks a save, and CreateBarCode opens the generation form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using System.Drawing;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using System.Data;
using MELVIMEX.DataBaseAccess;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 此代码由代码生成工具生成
    /// </summary>
    public class Code_ApplyBarCodeView : MELVIMEX.UI.Win.Common.EditStardardForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the header, element and level tables together. Init hands it to the base form as
        /// ObjectDataSet, so the base form loads and saves through this dataset.
        /// </summary>
        public System.Data.DataSet dsCode_ApplyBarCode;
        /// <summary>
        /// Header table with one row per bill. Most header controls bind to its columns through
        /// bsCode_ApplyBarCode with update on property change, so typed values reach the row before
        /// a save.
        /// </summary>
        private System.Data.DataTable dtCode_ApplyBarCode;
        private System.Data.DataColumn InApplyBarCodeID0;
        private System.Data.DataColumn ApplyBarCodeID1;
        private System.Data.DataColumn InGoodsID3;
        private System.Data.DataColumn ApplyBatch4;
        private System.Data.DataColumn Amount5;
        private System.Data.DataColumn ApplyUser8;
        private System.Data.DataColumn ApplyDate9;
        private System.Data.DataColumn RatifyState10;
        private System.Data.DataColumn InRelCodeTypeID11;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn DoBillUser16;
        private System.Data.DataColumn DoBillDate17;
        private System.Data.DataColumn IsExecute18;
        private System.Data.DataColumn OutCompCount19;
        private System.Data.DataColumn ActiveCount20;
        private System.Data.DataColumn OffCount21;
        private System.Data.DataColumn PrintCount22;
        /// <summary>
        /// Its Current row is the bill being edited. ToolStripControlsEnabledVisible,
        /// EnableOperation, EndEdit and the save check all read or write that row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCode_ApplyBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyDate;
        /// <summary>
        /// No DataType is set, so this is a string column and its default is the string "0",
        /// although the expiry days up-down binds its numeric Value to it.
        /// </summary>
        private System.Data.DataColumn PassDay21;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn PackLevel28;
        private System.Data.DataColumn CreateCodeDate29;
        private System.Data.DataColumn CreateCodeUser30;
        private DataTable dtCode_DefRuleDtl = new DataTable();
        /// <summary>
        /// Element table with one row per rule element per level. ParentSysNo points to the level's
        /// SysNo and InDefRuleID to the rule, and the grid shows it only through the filtered
        /// bsCode_ApplyBarCodeDtl.
        /// </summary>
        private System.Data.DataTable dtCode_ApplyBarCodeDtl;
        private System.Data.DataColumn SysNo;
        private System.Windows.Forms.BindingSource bsCode_ApplyBarCodeDtl;
        /// <summary>
        /// Level table with one row per packaging unit. Packlevel orders the levels, Rate is the
        /// unit's exchange rate, Count is how many codes to make, and IsCreate marks the levels
        /// used at save.
        /// </summary>
        private System.Data.DataTable dtCode_ApplyBarCodeLevel;
        /// <summary>
        /// SysNo of a level has no DataType, so it is a string. The count recalculation compares it
        /// with ToString to find the edited row.
        /// </summary>
        private System.Data.DataColumn SysNo1;
        private System.Data.DataColumn InApplyBarCodeID2;
        private System.Data.DataColumn Packlevel1;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Rate;
        private System.Data.DataColumn IsCreate;
        private System.Windows.Forms.BindingSource bsCode_ApplyBarCodeLevel;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxInRelCodeTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblApplyBatch;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable17;
        private MELVIMEX.UI.Win.Controls.XFNumericUpDown xfNumUpDowBarCodePassDays;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private System.Data.DataColumn ParentSysNo;
        private System.Data.DataColumn InItemID;
        private System.Data.DataColumn ItemName;
        private System.Data.DataColumn Sequences;
        private System.Data.DataColumn ItemPara;
        private System.Data.DataColumn ItemLenght;
        private System.Data.DataColumn ItemFomat;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn DefRuleName;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn InDefRuleID;
        private System.Data.DataColumn InDefRuleID1;
        private System.Data.DataColumn IsRemainder;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCode_ApplyBarCodeDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCode_ApplyBarCodeLevel;
        private System.Data.DataColumn ApplyType;
        /// <summary>
        /// Supplies rule names for messages and each rule's element definitions when element rows
        /// are built.
        /// </summary>
        private MELVIMEX.BarCodeManager.Logic.Code_DefRuleManager _Code_DefRuleManager = new MELVIMEX.BarCodeManager.Logic.Code_DefRuleManager();
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicApplyDate;
        /// <summary>
        /// Set by CellEnter to the last cell entered in the element grid.
        /// </summary>
        private int colIndex = 0;
        private int rowIndex = 0;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        /// <summary>
        /// Column named Dr in the level table. It defaults to false, so new level rows get false
        /// without being set.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn Dr;
        private System.Data.DataColumn UnitQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxUnitQuantity;
        private System.Data.DataColumn InDeptID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private System.Data.DataColumn InClientID;
        private System.Data.DataColumn InSupplierID;
        private System.Data.DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInDefRuleID;
        /// <summary>
        /// Set by EnableOperation to the header's Amount when a bill is shown.
        /// </summary>
        private int applyCount = 0;

        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmboBoxOPType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private DataColumn OPType;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsRemaider;
        /// <summary>
        /// Created in Init with a reference to this form and handed to the base form as
        /// ViewControl.
        /// </summary>
        private MELVIMEX.BarCodeManager.View.Control.Code_ApplyBarCodeControl _Code_ApplyBarCodeControl;

        /// <summary>
        /// The constructor stores itself as the shared instance returned by Instance and subscribes
        /// to the footer's selection event. That event keeps the department and user element rows
        /// in step with the footer.
        /// </summary>
        public Code_ApplyBarCodeView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.ucBillDeptUserDate1.UCBillDeptUserDateSelectComplete += new UI.Win.Common.UCBillDeptUserDateSelectCompleteEventHander(ucBillDeptUserDate1_UCBillDeptUserDateSelectComplete);
        }

        /// <summary>
        /// Only the designer container is disposed here. Everything else is left to base.Dispose,
        /// which always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the three table schemas, the bindings from header columns to controls, and the
        /// grid styles. The two grids get no DataSource here; Init binds them later. The expiry
        /// days up-down is limited to 1..36500 and starts at 365. The unit quantity box starts at
        /// "0.00" until a bound row replaces it.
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
            this.dsCode_ApplyBarCode = new System.Data.DataSet();
            this.dtCode_ApplyBarCode = new System.Data.DataTable();
            this.InApplyBarCodeID0 = new System.Data.DataColumn();
            this.ApplyBarCodeID1 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.ApplyBatch4 = new System.Data.DataColumn();
            this.Amount5 = new System.Data.DataColumn();
            this.ApplyUser8 = new System.Data.DataColumn();
            this.ApplyDate9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.InRelCodeTypeID11 = new System.Data.DataColumn();
            this.Remark15 = new System.Data.DataColumn();
            this.DoBillUser16 = new System.Data.DataColumn();
            this.DoBillDate17 = new System.Data.DataColumn();
            this.IsExecute18 = new System.Data.DataColumn();
            this.OutCompCount19 = new System.Data.DataColumn();
            this.ActiveCount20 = new System.Data.DataColumn();
            this.OffCount21 = new System.Data.DataColumn();
            this.PrintCount22 = new System.Data.DataColumn();
            this.PassDay21 = new System.Data.DataColumn();
            this.PackLevel28 = new System.Data.DataColumn();
            this.CreateCodeDate29 = new System.Data.DataColumn();
            this.CreateCodeUser30 = new System.Data.DataColumn();
            this.IsRemainder = new System.Data.DataColumn();
            this.ApplyType = new System.Data.DataColumn();
            this.UnitQuantity = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InClientID = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.OPType = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeDtl = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.ParentSysNo = new System.Data.DataColumn();
            this.InItemID = new System.Data.DataColumn();
            this.ItemName = new System.Data.DataColumn();
            this.Sequences = new System.Data.DataColumn();
            this.ItemPara = new System.Data.DataColumn();
            this.ItemLenght = new System.Data.DataColumn();
            this.ItemFomat = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.InDefRuleID1 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.dtCode_ApplyBarCodeLevel = new System.Data.DataTable();
            this.SysNo1 = new System.Data.DataColumn();
            this.InApplyBarCodeID2 = new System.Data.DataColumn();
            this.DefRuleName = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InDefRuleID = new System.Data.DataColumn();
            this.Packlevel1 = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Rate = new System.Data.DataColumn();
            this.IsCreate = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsCode_ApplyBarCode = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblApplyDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsCode_ApplyBarCodeDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCode_ApplyBarCodeLevel = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxApplyBatch = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxInRelCodeTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblApplyBatch = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowBarCodePassDays = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgCode_ApplyBarCodeLevel = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgCode_ApplyBarCodeDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicApplyDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChkBoxIsRemaider = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCmboBoxOPType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInDefRuleID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(156, 7);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(232, 7);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfdgCode_ApplyBarCodeLevel);
            this.pnlBaseInfo.Controls.Add(this.xfdgCode_ApplyBarCodeDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCode_ApplyBarCodeDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCode_ApplyBarCodeLevel, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsCode_ApplyBarCode
            // 
            this.dsCode_ApplyBarCode.DataSetName = "dsCode_ApplyBarCode";
            this.dsCode_ApplyBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_ApplyBarCode,
            this.dtCode_ApplyBarCodeDtl,
            this.dtCode_ApplyBarCodeLevel});
            // 
            // dtCode_ApplyBarCode
            // 
            this.dtCode_ApplyBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.InApplyBarCodeID0,
            this.ApplyBarCodeID1,
            this.InGoodsID3,
            this.ApplyBatch4,
            this.Amount5,
            this.ApplyUser8,
            this.ApplyDate9,
            this.RatifyState10,
            this.InRelCodeTypeID11,
            this.Remark15,
            this.DoBillUser16,
            this.DoBillDate17,
            this.IsExecute18,
            this.OutCompCount19,
            this.ActiveCount20,
            this.OffCount21,
            this.PrintCount22,
            this.PassDay21,
            this.PackLevel28,
            this.CreateCodeDate29,
            this.CreateCodeUser30,
            this.IsRemainder,
            this.ApplyType,
            this.UnitQuantity,
            this.InDeptID,
            this.InClientID,
            this.InSupplierID,
            this.InComID,
            this.OPType});
            this.dtCode_ApplyBarCode.TableName = "Code_ApplyBarCode";
            // 
            // InApplyBarCodeID0
            // 
            this.InApplyBarCodeID0.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID0.DataType = typeof(int);
            // 
            // ApplyBarCodeID1
            // 
            this.ApplyBarCodeID1.ColumnName = "ApplyBarCodeID";
            this.ApplyBarCodeID1.MaxLength = 30;
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // ApplyBatch4
            // 
            this.ApplyBatch4.ColumnName = "ApplyBatch";
            this.ApplyBatch4.MaxLength = 30;
            // 
            // Amount5
            // 
            this.Amount5.ColumnName = "Amount";
            this.Amount5.DataType = typeof(int);
            // 
            // ApplyUser8
            // 
            this.ApplyUser8.ColumnName = "ApplyUser";
            this.ApplyUser8.DataType = typeof(int);
            // 
            // ApplyDate9
            // 
            this.ApplyDate9.ColumnName = "ApplyDate";
            this.ApplyDate9.DataType = typeof(System.DateTime);
            // 
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.MaxLength = 8;
            // 
            // InRelCodeTypeID11
            // 
            this.InRelCodeTypeID11.ColumnName = "InRelCodeTypeID";
            this.InRelCodeTypeID11.DataType = typeof(int);
            this.InRelCodeTypeID11.DefaultValue = 0;
            // 
            // Remark15
            // 
            this.Remark15.ColumnName = "Remark";
            this.Remark15.MaxLength = 100;
            // 
            // DoBillUser16
            // 
            this.DoBillUser16.ColumnName = "DoBillUser";
            this.DoBillUser16.DataType = typeof(int);
            // 
            // DoBillDate17
            // 
            this.DoBillDate17.ColumnName = "DoBillDate";
            this.DoBillDate17.DataType = typeof(System.DateTime);
            // 
            // IsExecute18
            // 
            this.IsExecute18.ColumnName = "IsExecute";
            this.IsExecute18.DataType = typeof(bool);
            // 
            // OutCompCount19
            // 
            this.OutCompCount19.ColumnName = "OutCompCount";
            this.OutCompCount19.DataType = typeof(int);
            this.OutCompCount19.DefaultValue = 0;
            // 
            // ActiveCount20
            // 
            this.ActiveCount20.ColumnName = "ActiveCount";
            this.ActiveCount20.DataType = typeof(int);
            this.ActiveCount20.DefaultValue = 0;
            // 
            // OffCount21
            // 
            this.OffCount21.ColumnName = "OffCount";
            this.OffCount21.DataType = typeof(int);
            this.OffCount21.DefaultValue = 0;
            // 
            // PrintCount22
            // 
            this.PrintCount22.ColumnName = "PrintCount";
            this.PrintCount22.DataType = typeof(int);
            this.PrintCount22.DefaultValue = 0;
            // 
            // PassDay21
            // 
            this.PassDay21.ColumnName = "PassDay";
            this.PassDay21.DefaultValue = "0";
            // 
            // PackLevel28
            // 
            this.PackLevel28.ColumnName = "PackLevel";
            this.PackLevel28.DataType = typeof(int);
            // 
            // CreateCodeDate29
            // 
            this.CreateCodeDate29.ColumnName = "CreateCodeDate";
            this.CreateCodeDate29.DataType = typeof(System.DateTime);
            // 
            // CreateCodeUser30
            // 
            this.CreateCodeUser30.ColumnName = "CreateCodeUser";
            this.CreateCodeUser30.DataType = typeof(int);
            // 
            // IsRemainder
            // 
            this.IsRemainder.ColumnName = "IsRemainder";
            this.IsRemainder.DataType = typeof(bool);
            // 
            // ApplyType
            // 
            this.ApplyType.ColumnName = "ApplyType";
            this.ApplyType.DataType = typeof(int);
            // 
            // UnitQuantity
            // 
            this.UnitQuantity.ColumnName = "UnitQuantity";
            this.UnitQuantity.DataType = typeof(decimal);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // OPType
            // 
            this.OPType.Caption = "OPType";
            this.OPType.ColumnName = "OPType";
            this.OPType.DataType = typeof(short);
            // 
            // dtCode_ApplyBarCodeDtl
            // 
            this.dtCode_ApplyBarCodeDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.ParentSysNo,
            this.InItemID,
            this.ItemName,
            this.Sequences,
            this.ItemPara,
            this.ItemLenght,
            this.ItemFomat,
            this.Remark,
            this.InDefRuleID1,
            this.Dr});
            this.dtCode_ApplyBarCodeDtl.TableName = "Code_ApplyBarCodeDtl";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // ParentSysNo
            // 
            this.ParentSysNo.ColumnName = "ParentSysNo";
            this.ParentSysNo.DataType = typeof(int);
            // 
            // InItemID
            // 
            this.InItemID.ColumnName = "InItemID";
            this.InItemID.DataType = typeof(int);
            // 
            // ItemName
            // 
            this.ItemName.ColumnName = "ItemName";
            // 
            // Sequences
            // 
            this.Sequences.ColumnName = "Sequences";
            // 
            // ItemPara
            // 
            this.ItemPara.ColumnName = "ItemPara";
            // 
            // ItemLenght
            // 
            this.ItemLenght.ColumnName = "ItemLenght";
            // 
            // ItemFomat
            // 
            this.ItemFomat.ColumnName = "ItemFomat";
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // InDefRuleID1
            // 
            this.InDefRuleID1.ColumnName = "InDefRuleID";
            this.InDefRuleID1.DataType = typeof(int);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // dtCode_ApplyBarCodeLevel
            // 
            this.dtCode_ApplyBarCodeLevel.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo1,
            this.InApplyBarCodeID2,
            this.DefRuleName,
            this.InUnitID,
            this.UnitName,
            this.InDefRuleID,
            this.Packlevel1,
            this.Count,
            this.Rate,
            this.IsCreate,
            this.dataColumn1});
            this.dtCode_ApplyBarCodeLevel.TableName = "Code_ApplyBarCodeLevel";
            // 
            // SysNo1
            // 
            this.SysNo1.ColumnName = "SysNo";
            // 
            // InApplyBarCodeID2
            // 
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            // 
            // DefRuleName
            // 
            this.DefRuleName.ColumnName = "DefRuleName";
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InDefRuleID
            // 
            this.InDefRuleID.ColumnName = "InDefRuleID";
            this.InDefRuleID.DataType = typeof(int);
            // 
            // Packlevel1
            // 
            this.Packlevel1.ColumnName = "Packlevel";
            this.Packlevel1.DataType = typeof(int);
            // 
            // Count
            // 
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            // 
            // Rate
            // 
            this.Rate.ColumnName = "Rate";
            this.Rate.DataType = typeof(int);
            // 
            // IsCreate
            // 
            this.IsCreate.ColumnName = "IsCreate";
            this.IsCreate.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // bsCode_ApplyBarCode
            // 
            this.bsCode_ApplyBarCode.DataMember = "Code_ApplyBarCode";
            this.bsCode_ApplyBarCode.DataSource = this.dsCode_ApplyBarCode;
            // 
            // xfLblApplyBarCodeID
            // 
            this.xfLblApplyBarCodeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblApplyBarCodeID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblApplyBarCodeID.ForeColor = System.Drawing.Color.White;
            this.xfLblApplyBarCodeID.Location = new System.Drawing.Point(416, 11);
            this.xfLblApplyBarCodeID.Name = "xfLblApplyBarCodeID";
            this.xfLblApplyBarCodeID.Size = new System.Drawing.Size(29, 21);
            this.xfLblApplyBarCodeID.TabIndex = 0;
            this.xfLblApplyBarCodeID.Text = "单号";
            this.xfLblApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxApplyBarCodeID
            // 
            this.xfTxtBoxApplyBarCodeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxApplyBarCodeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCode_ApplyBarCode, "InApplyBarCodeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxApplyBarCodeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "ApplyBarCodeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxApplyBarCodeID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxApplyBarCodeID.Location = new System.Drawing.Point(449, 11);
            this.xfTxtBoxApplyBarCodeID.MaxLength = 30;
            this.xfTxtBoxApplyBarCodeID.Name = "xfTxtBoxApplyBarCodeID";
            this.xfTxtBoxApplyBarCodeID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxApplyBarCodeID.TabIndex = 0;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(19, 55);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsID.TabIndex = 2;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_ApplyBarCode, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(78, 53);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(170, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 2;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblApplyDate
            // 
            this.xfLblApplyDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblApplyDate.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblApplyDate.ForeColor = System.Drawing.Color.White;
            this.xfLblApplyDate.Location = new System.Drawing.Point(581, 11);
            this.xfLblApplyDate.Name = "xfLblApplyDate";
            this.xfLblApplyDate.Size = new System.Drawing.Size(55, 21);
            this.xfLblApplyDate.TabIndex = 8;
            this.xfLblApplyDate.Text = "生码日期";
            this.xfLblApplyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(29, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 22;
            this.xfLblTitle.Text = "生码单";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(78, 133);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(439, 32);
            this.xfMulTxtBoxRemark.TabIndex = 75;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(19, 133);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 21);
            this.xfLblRemark.TabIndex = 74;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsCode_ApplyBarCodeDtl
            // 
            this.bsCode_ApplyBarCodeDtl.DataMember = "Code_ApplyBarCodeDtl";
            this.bsCode_ApplyBarCodeDtl.DataSource = this.dsCode_ApplyBarCode;
            // 
            // bsCode_ApplyBarCodeLevel
            // 
            this.bsCode_ApplyBarCodeLevel.DataMember = "Code_ApplyBarCodeLevel";
            this.bsCode_ApplyBarCodeLevel.DataSource = this.dsCode_ApplyBarCode;
            // 
            // xfTxtBoxApplyBatch
            // 
            this.xfTxtBoxApplyBatch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "ApplyBatch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxApplyBatch.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxApplyBatch.Location = new System.Drawing.Point(78, 80);
            this.xfTxtBoxApplyBatch.MaxLength = 30;
            this.xfTxtBoxApplyBatch.Name = "xfTxtBoxApplyBatch";
            this.xfTxtBoxApplyBatch.Size = new System.Drawing.Size(170, 21);
            this.xfTxtBoxApplyBatch.TabIndex = 71;
            // 
            // xfComBoxInRelCodeTypeID
            // 
            this.xfComBoxInRelCodeTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCode_ApplyBarCode, "InRelCodeTypeID", true));
            this.xfComBoxInRelCodeTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxInRelCodeTypeID.Location = new System.Drawing.Point(347, 79);
            this.xfComBoxInRelCodeTypeID.Name = "xfComBoxInRelCodeTypeID";
            this.xfComBoxInRelCodeTypeID.Size = new System.Drawing.Size(170, 20);
            this.xfComBoxInRelCodeTypeID.TabIndex = 77;
            // 
            // xfLable16
            // 
            this.xfLable16.ForeColor = System.Drawing.Color.Blue;
            this.xfLable16.Location = new System.Drawing.Point(267, 79);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(79, 21);
            this.xfLable16.TabIndex = 78;
            this.xfLable16.Text = "包装关联顺序";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblApplyBatch
            // 
            this.xfLblApplyBatch.ForeColor = System.Drawing.Color.Blue;
            this.xfLblApplyBatch.Location = new System.Drawing.Point(19, 80);
            this.xfLblApplyBatch.Name = "xfLblApplyBatch";
            this.xfLblApplyBatch.Size = new System.Drawing.Size(54, 21);
            this.xfLblApplyBatch.TabIndex = 70;
            this.xfLblApplyBatch.Text = "批次";
            this.xfLblApplyBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable17
            // 
            this.xfLable17.Location = new System.Drawing.Point(755, 79);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(41, 20);
            this.xfLable17.TabIndex = 80;
            this.xfLable17.Text = "天过期";
            this.xfLable17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfNumUpDowBarCodePassDays
            // 
            this.xfNumUpDowBarCodePassDays.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_ApplyBarCode, "PassDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowBarCodePassDays.Location = new System.Drawing.Point(614, 78);
            this.xfNumUpDowBarCodePassDays.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumUpDowBarCodePassDays.Name = "xfNumUpDowBarCodePassDays";
            this.xfNumUpDowBarCodePassDays.Size = new System.Drawing.Size(143, 21);
            this.xfNumUpDowBarCodePassDays.TabIndex = 81;
            this.xfNumUpDowBarCodePassDays.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(546, 78);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 21);
            this.xfLable1.TabIndex = 76;
            this.xfLable1.Text = "条码";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgCode_ApplyBarCodeLevel
            // 
            this.xfdgCode_ApplyBarCodeLevel.AllowUserToAddRows = false;
            this.xfdgCode_ApplyBarCodeLevel.AllowUserToDeleteRows = false;
            this.xfdgCode_ApplyBarCodeLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgCode_ApplyBarCodeLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.xfdgCode_ApplyBarCodeLevel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCode_ApplyBarCodeLevel.CellClickColumnName = "";
            this.xfdgCode_ApplyBarCodeLevel.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCode_ApplyBarCodeLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCode_ApplyBarCodeLevel.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCode_ApplyBarCodeLevel.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCode_ApplyBarCodeLevel.EditShowDropDownGoodsForm = false;
            this.xfdgCode_ApplyBarCodeLevel.EnableHeadersVisualStyles = false;
            this.xfdgCode_ApplyBarCodeLevel.FormName = "";
            this.xfdgCode_ApplyBarCodeLevel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCode_ApplyBarCodeLevel.InObjectIDName = "";
            this.xfdgCode_ApplyBarCodeLevel.IsEnterToTab = true;
            this.xfdgCode_ApplyBarCodeLevel.IsOpenGoods = true;
            this.xfdgCode_ApplyBarCodeLevel.IsShowSelectBtn = true;
            this.xfdgCode_ApplyBarCodeLevel.IsUseEditCell = true;
            this.xfdgCode_ApplyBarCodeLevel.IsUserDelete = true;
            this.xfdgCode_ApplyBarCodeLevel.Location = new System.Drawing.Point(11, 178);
            this.xfdgCode_ApplyBarCodeLevel.MainObjectName = "";
            this.xfdgCode_ApplyBarCodeLevel.ModelName = "";
            this.xfdgCode_ApplyBarCodeLevel.ModoleDGName = "";
            this.xfdgCode_ApplyBarCodeLevel.MultiSelect = false;
            this.xfdgCode_ApplyBarCodeLevel.Name = "xfdgCode_ApplyBarCodeLevel";
            this.xfdgCode_ApplyBarCodeLevel.ObjectDataSet = null;
            this.xfdgCode_ApplyBarCodeLevel.OwnerForm = null;
            this.xfdgCode_ApplyBarCodeLevel.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeLevel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCode_ApplyBarCodeLevel.RowTemplate.Height = 23;
            this.xfdgCode_ApplyBarCodeLevel.Size = new System.Drawing.Size(770, 135);
            this.xfdgCode_ApplyBarCodeLevel.StatisticsTypeName = "";
            this.xfdgCode_ApplyBarCodeLevel.SubInIDName = "";
            this.xfdgCode_ApplyBarCodeLevel.SubObjectName = "";
            this.xfdgCode_ApplyBarCodeLevel.TabIndex = 82;
            this.xfdgCode_ApplyBarCodeLevel.UCBillDefItems = null;
            this.xfdgCode_ApplyBarCodeLevel.UCBillQtyMoney = null;
            this.xfdgCode_ApplyBarCodeLevel.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCode_ApplyBarCodeLevel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCode_ApplyBarCodeLevel_CellValueChanged);
            this.xfdgCode_ApplyBarCodeLevel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCode_ApplyBarCodeLevel_CellClick);
            // 
            // xfdgCode_ApplyBarCodeDtl
            // 
            this.xfdgCode_ApplyBarCodeDtl.AllowUserToAddRows = false;
            this.xfdgCode_ApplyBarCodeDtl.AllowUserToDeleteRows = false;
            this.xfdgCode_ApplyBarCodeDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgCode_ApplyBarCodeDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCode_ApplyBarCodeDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCode_ApplyBarCodeDtl.CellClickColumnName = "";
            this.xfdgCode_ApplyBarCodeDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCode_ApplyBarCodeDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCode_ApplyBarCodeDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCode_ApplyBarCodeDtl.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCode_ApplyBarCodeDtl.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCode_ApplyBarCodeDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCode_ApplyBarCodeDtl.EnableHeadersVisualStyles = false;
            this.xfdgCode_ApplyBarCodeDtl.FormName = "";
            this.xfdgCode_ApplyBarCodeDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCode_ApplyBarCodeDtl.InObjectIDName = "";
            this.xfdgCode_ApplyBarCodeDtl.IsEnterToTab = true;
            this.xfdgCode_ApplyBarCodeDtl.IsOpenGoods = true;
            this.xfdgCode_ApplyBarCodeDtl.IsShowSelectBtn = true;
            this.xfdgCode_ApplyBarCodeDtl.IsUseEditCell = true;
            this.xfdgCode_ApplyBarCodeDtl.IsUserDelete = true;
            this.xfdgCode_ApplyBarCodeDtl.Location = new System.Drawing.Point(11, 321);
            this.xfdgCode_ApplyBarCodeDtl.MainObjectName = "";
            this.xfdgCode_ApplyBarCodeDtl.ModelName = "";
            this.xfdgCode_ApplyBarCodeDtl.ModoleDGName = "";
            this.xfdgCode_ApplyBarCodeDtl.MultiSelect = false;
            this.xfdgCode_ApplyBarCodeDtl.Name = "xfdgCode_ApplyBarCodeDtl";
            this.xfdgCode_ApplyBarCodeDtl.ObjectDataSet = null;
            this.xfdgCode_ApplyBarCodeDtl.OwnerForm = null;
            this.xfdgCode_ApplyBarCodeDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCode_ApplyBarCodeDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgCode_ApplyBarCodeDtl.RowTemplate.Height = 23;
            this.xfdgCode_ApplyBarCodeDtl.Size = new System.Drawing.Size(770, 189);
            this.xfdgCode_ApplyBarCodeDtl.StatisticsTypeName = "";
            this.xfdgCode_ApplyBarCodeDtl.SubInIDName = "";
            this.xfdgCode_ApplyBarCodeDtl.SubObjectName = "";
            this.xfdgCode_ApplyBarCodeDtl.TabIndex = 83;
            this.xfdgCode_ApplyBarCodeDtl.UCBillDefItems = null;
            this.xfdgCode_ApplyBarCodeDtl.UCBillQtyMoney = null;
            this.xfdgCode_ApplyBarCodeDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCode_ApplyBarCodeDtl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCode_ApplyBarCodeDtl_CellClick);
            this.xfdgCode_ApplyBarCodeDtl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCode_ApplyBarCodeDtl_CellEnter);
            // 
            // xfDatTimPicApplyDate
            // 
            this.xfDatTimPicApplyDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicApplyDate.CustomFormat = "";
            this.xfDatTimPicApplyDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_ApplyBarCode, "ApplyDate", true));
            this.xfDatTimPicApplyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicApplyDate.Location = new System.Drawing.Point(638, 11);
            this.xfDatTimPicApplyDate.Name = "xfDatTimPicApplyDate";
            this.xfDatTimPicApplyDate.Size = new System.Drawing.Size(143, 21);
            this.xfDatTimPicApplyDate.TabIndex = 84;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfChkBoxIsRemaider);
            this.xfPanelTop.Controls.Add(this.xfCmboBoxOPType);
            this.xfPanelTop.Controls.Add(this.xfLable9);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInDefRuleID);
            this.xfPanelTop.Controls.Add(this.xfLable17);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxUnitQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicApplyDate);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblApplyDate);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxApplyBarCodeID);
            this.xfPanelTop.Controls.Add(this.xfLblApplyBarCodeID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxApplyBatch);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfComBoxInRelCodeTypeID);
            this.xfPanelTop.Controls.Add(this.xfNumUpDowBarCodePassDays);
            this.xfPanelTop.Controls.Add(this.xfLable16);
            this.xfPanelTop.Controls.Add(this.xfLblApplyBatch);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 172);
            this.xfPanelTop.TabIndex = 85;
            // 
            // xfChkBoxIsRemaider
            // 
            this.xfChkBoxIsRemaider.AutoSize = true;
            this.xfChkBoxIsRemaider.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsCode_ApplyBarCode, "IsRemainder", true));
            this.xfChkBoxIsRemaider.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsCode_ApplyBarCode, "IsRemainder", true));
            this.xfChkBoxIsRemaider.Location = new System.Drawing.Point(615, 136);
            this.xfChkBoxIsRemaider.Name = "xfChkBoxIsRemaider";
            this.xfChkBoxIsRemaider.Size = new System.Drawing.Size(96, 16);
            this.xfChkBoxIsRemaider.TabIndex = 96;
            this.xfChkBoxIsRemaider.Text = "产生尾箱条码";
            this.xfChkBoxIsRemaider.UseVisualStyleBackColor = true;
            // 
            // xfCmboBoxOPType
            // 
            this.xfCmboBoxOPType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCode_ApplyBarCode, "OPType", true));
            this.xfCmboBoxOPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmboBoxOPType.FormattingEnabled = true;
            this.xfCmboBoxOPType.Location = new System.Drawing.Point(614, 51);
            this.xfCmboBoxOPType.Name = "xfCmboBoxOPType";
            this.xfCmboBoxOPType.Size = new System.Drawing.Size(143, 20);
            this.xfCmboBoxOPType.TabIndex = 93;
            // 
            // xfLable9
            // 
            this.xfLable9.BackColor = System.Drawing.Color.Transparent;
            this.xfLable9.ForeColor = System.Drawing.Color.Blue;
            this.xfLable9.Location = new System.Drawing.Point(558, 50);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(53, 21);
            this.xfLable9.TabIndex = 94;
            this.xfLable9.Text = "操作类型";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInDefRuleID
            // 
            this.xfTxtBtnInDefRuleID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInDefRuleID.BtnShow = true;
            this.xfTxtBtnInDefRuleID.FunctionName = "Code_DefRuleView";
            this.xfTxtBtnInDefRuleID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInDefRuleID.InObjectIDName = "InDefRuleID";
            this.xfTxtBtnInDefRuleID.IsMaxShow = true;
            this.xfTxtBtnInDefRuleID.Key = 0;
            this.xfTxtBtnInDefRuleID.Location = new System.Drawing.Point(347, 52);
            this.xfTxtBtnInDefRuleID.Name = "xfTxtBtnInDefRuleID";
            this.xfTxtBtnInDefRuleID.ObjectIDName = "DefRuleID";
            this.xfTxtBtnInDefRuleID.objectIDValue = null;
            this.xfTxtBtnInDefRuleID.ObjectName = "DefRuleName";
            this.xfTxtBtnInDefRuleID.objectNameValue = null;
            this.xfTxtBtnInDefRuleID.Size = new System.Drawing.Size(170, 21);
            this.xfTxtBtnInDefRuleID.TabIndex = 92;
            this.xfTxtBtnInDefRuleID.TableNameOrViewName = "Code_DefRule";
            this.xfTxtBtnInDefRuleID.ButtonClick += new System.EventHandler(this.xfTxtBtnInDefRuleID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(272, 53);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(72, 21);
            this.xfLable3.TabIndex = 91;
            this.xfLable3.Text = "条码规则";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_ApplyBarCode, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(347, 105);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(170, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 90;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(272, 106);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInSupplierID.TabIndex = 89;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_ApplyBarCode, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(78, 106);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(170, 21);
            this.xfTxtBtnInClientID.TabIndex = 88;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInClientID.Location = new System.Drawing.Point(19, 107);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInClientID.TabIndex = 87;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitQuantity
            // 
            this.xfTxtBoxUnitQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_ApplyBarCode, "UnitQuantity", true));
            this.xfTxtBoxUnitQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxUnitQuantity.IsInput = true;
            this.xfTxtBoxUnitQuantity.Location = new System.Drawing.Point(614, 105);
            this.xfTxtBoxUnitQuantity.Name = "xfTxtBoxUnitQuantity";
            this.xfTxtBoxUnitQuantity.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxUnitQuantity.TabIndex = 86;
            this.xfTxtBoxUnitQuantity.Text = "0.00";
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(546, 106);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(65, 21);
            this.xfLable2.TabIndex = 85;
            this.xfLable2.Text = "单位数量";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCode_ApplyBarCode, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCode_ApplyBarCode, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCode_ApplyBarCode, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCode_ApplyBarCode, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCode_ApplyBarCode, "ApplyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 11, 9, 30, 38, 46);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // Code_ApplyBarCodeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_ApplyBarCodeView";
            this.TabText = "生码单";
            this.Text = "生码单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCode_ApplyBarCodeDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        // BaseForm
        private static BaseForm _BaseForm;
        /// <summary>
        /// One shared instance per process. A new form is created only when none exists or the old
        /// one was closed and disposed.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Code_ApplyBarCodeView();
                }
                return _BaseForm;
            }
            // Replacing or clearing the shared form is allowed. Setting null makes the next get
            // build a new form.
            set { _BaseForm = value; }
        }
        /// <summary>
        /// Runs on every activation once Init has subscribed it. It switches off the empty add row
        /// on both grids and sets fill sizing, which replaces the designer's AllCells sizing on the
        /// level grid.
        /// </summary>
        private void Code_ApplyBarCodeView_Activated(object sender, EventArgs e)
        {
            this.xfdgCode_ApplyBarCodeLevel.AllowUserToAddRows = false;
            this.xfdgCode_ApplyBarCodeDtl.AllowUserToAddRows = false;
            this.xfdgCode_ApplyBarCodeDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgCode_ApplyBarCodeLevel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #region 设置列头显示信息
        /// <summary>
        /// 设置列头显示信息
        /// </summary>
        public void setColumnCaption()
        {
            // Only the level grid's column count is tested, but the element grid's columns are
            // also set inside this branch, so both grids must already be bound.
            if (this.xfdgCode_ApplyBarCodeLevel.Columns.Count > 0)
            {
                this.xfdgCode_ApplyBarCodeLevel.Columns["SysNo"].Visible = false;
                this.xfdgCode_ApplyBarCodeLevel.Columns["InApplyBarCodeID"].Visible = false;
                // These names differ in case from the table's Packlevel and Count. DataGridView
                // column lookup by name ignores case, so they still resolve.
                this.xfdgCode_ApplyBarCodeLevel.Columns["PackLevel"].HeaderText = "包装级别";
                this.xfdgCode_ApplyBarCodeLevel.Columns["Count"].HeaderText = "生码数量";
                this.xfdgCode_ApplyBarCodeLevel.Columns["Rate"].HeaderText = "比例";
                this.xfdgCode_ApplyBarCodeLevel.Columns["IsCreate"].HeaderText = "生成条码";
                this.xfdgCode_ApplyBarCodeLevel.Columns["InDefRuleID"].Visible = false;
                this.xfdgCode_ApplyBarCodeLevel.Columns["DefRuleName"].HeaderText = "条码规则";
                this.xfdgCode_ApplyBarCodeLevel.Columns["DefRuleName"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeLevel.Columns["UnitName"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeLevel.Columns["InUnitID"].Visible = false;
                this.xfdgCode_ApplyBarCodeLevel.Columns["PackLevel"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeLevel.Columns["Rate"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeLevel.Columns["UnitName"].HeaderText = "单位";
                // DisplayIndex moves the rule name to the left on screen only. Index-based access
                // still uses the table's column order.
                this.xfdgCode_ApplyBarCodeLevel.Columns["DefRuleName"].DisplayIndex = 0;
                this.xfdgCode_ApplyBarCodeLevel.Columns["Dr"].Visible = false;

                this.xfdgCode_ApplyBarCodeDtl.Columns["Sequences"].HeaderText = "序号";
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemPara"].HeaderText = "参数值";
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemLenght"].HeaderText = "长度";
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemName"].HeaderText = "码元素";
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemFomat"].HeaderText = "格式";
                this.xfdgCode_ApplyBarCodeDtl.Columns["InDefRuleID"].Visible = false;

                this.xfdgCode_ApplyBarCodeDtl.Columns["SysNo"].Visible = false;
                this.xfdgCode_ApplyBarCodeDtl.Columns["ParentSysNo"].Visible = false;
                this.xfdgCode_ApplyBarCodeDtl.Columns["InItemID"].Visible = false;
                this.xfdgCode_ApplyBarCodeDtl.Columns["Remark"].Visible = false;
                // Sequences is shown first, but by index ItemName stays at 3 and ItemPara at 5.
                // CellEnter, CellClick and btn_Click read those positions.
                this.xfdgCode_ApplyBarCodeDtl.Columns["Sequences"].DisplayIndex = 0;
                this.xfdgCode_ApplyBarCodeDtl.Columns["Dr"].Visible = false;

                // Sequence, element name, length and format are fixed by the rule. Only the
                // parameter column stays open here, and CellEnter adjusts that per element.
                this.xfdgCode_ApplyBarCodeDtl.Columns["Sequences"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemName"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemLenght"].ReadOnly = true;
                this.xfdgCode_ApplyBarCodeDtl.Columns["ItemFomat"].ReadOnly = true;
                
                SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgCode_ApplyBarCodeDtl);
            }
        }
        #endregion

        /// <summary>
        /// Attached only to the share button that Init creates. ShareBill comes from the base form.
        /// </summary>
        private void tsBtn_Share_Click(object sender, EventArgs e)
        {
            ShareBill();
        }

        /// <summary>
        /// Wires the control, object names and dataset into the base form, then fills both combo
        /// boxes from relation types before binding the grids. setColumnCaption needs the grid
        /// columns that the binding creates.
        /// </summary>
        public override void Init()
        {
            // The tab caption takes the designer's window text before the base initialisation
            // runs.
            this.TabText = this.Text;
            base.Init();
            this._Code_ApplyBarCodeControl = new MELVIMEX.BarCodeManager.View.Control.Code_ApplyBarCodeControl(this);
            this.ViewControl = this._Code_ApplyBarCodeControl;
            // These names tell the base form which table and which code and internal ID columns
            // identify a bill.
            this.MainObjectName = "Code_ApplyBarCode";
            this.ObjectIDName = "ApplyBarCodeID";
            this.InObjectIDName = "InApplyBarCodeID";
            this.ObjectDataSet = this.dsCode_ApplyBarCode;

            //包装关联顺序
            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager _Base_RelTypeManager = new MELVIMEX.BaseInfo.Logic.Base_RelTypeManager();

            // Relation types of one category fill the packaging order box. The selected RelTypeID
            // is written back to InRelCodeTypeID through the SelectedValue binding.
            DataTable dtValue = _Base_RelTypeManager.GetBase_RelType(MELVIMEX.SolveZa.EnumBase_RelType.条码生成类型);
            this.xfComBoxInRelCodeTypeID.DataSource = dtValue;
            this.xfComBoxInRelCodeTypeID.DisplayMember = "RelTypeName";
            this.xfComBoxInRelCodeTypeID.ValueMember = "RelTypeID";
            // Selecting index 0 needs the lookup to return at least one row.
            this.xfComBoxInRelCodeTypeID.SelectedIndex = 0;

            // A second category fills the operation type box. Its RelTypeID goes into the short
            // OPType column, which ToolStripControlsEnabledVisible later compares with "2".
            DataTable dtValue1 = _Base_RelTypeManager.GetBase_RelType(MELVIMEX.SolveZa.EnumBase_RelType.条码生成操作类型);
            this.xfCmboBoxOPType.DataSource = dtValue1;
            this.xfCmboBoxOPType.DisplayMember = "RelTypeName";
            this.xfCmboBoxOPType.ValueMember = "RelTypeID";
            this.xfCmboBoxOPType.SelectedIndex = 0;

            // The grids are bound to the binding sources, not to the tables, so the element grid
            // follows bsCode_ApplyBarCodeDtl's filter.
            this.xfdgCode_ApplyBarCodeLevel.DataSource = bsCode_ApplyBarCodeLevel;
            this.xfdgCode_ApplyBarCodeDtl.DataSource = bsCode_ApplyBarCodeDtl;
            setColumnCaption();//设置列头显示信息

            // The share button is added only when the toolbar has exactly 13 items. This keeps
            // repeated Init calls from inserting it twice. It goes two places before the end.
            if (this.tbrEditBase.Items.Count == 13)
            {
                ToolStripButton tsBtn_Share = new ToolStripButton();
                tsBtn_Share.Image = global::MELVIMEX.BarCodeManager.View.Properties.Resources.共享;
                tsBtn_Share.Text = "共享";
                tsBtn_Share.Click += new System.EventHandler(tsBtn_Share_Click);

                // Example: with 13 items the button is inserted at index 11, leaving the last two
                // original items after it.
                this.tbrEditBase.Items.Insert(this.tbrEditBase.Items.Count - 2, tsBtn_Share);
            }
            // Context menus are removed from both grids, so the grid's right-click menu is not
            // offered on this form.
            this.xfdgCode_ApplyBarCodeDtl.ContextMenuStrip = null;
            this.xfdgCode_ApplyBarCodeLevel.ContextMenuStrip = null;

            // Each Init call adds this handler again. The handler only assigns properties, so
            // repeated calls give the same end state.
            this.Activated += new System.EventHandler(Code_ApplyBarCodeView_Activated);
        }

        /// <summary>
        /// Approval is always offered. Code generation is enabled only for an approved, not yet
        /// executed bill, and never when OPType is "2". Cancelling approval is blocked once
        /// executed.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base state is applied first, then approval visibility and the generation button
            // are set on top of it.
            base.ToolStripControlsEnabledVisible();
            this.tsBtn_Ratify.Visible = true;//支持审核
            this.tsBtn_Endow.Visible = true;
            this.tsBtn_Endow.Enabled = false;
            // Without a current header row, generation stays disabled and cancel-approval keeps
            // its base state.
            DataRowView drv = bsCode_ApplyBarCode.Current as DataRowView;
            if (drv != null)
            {
                // Only an approved bill can enable generation. Once IsExecute is true, both
                // generation and cancel-approval are disabled.
                if (QConvert.ToInt32(drv["RatifyState"]) == Convert.ToInt32(EnumRatifyState.审核))
                {
                    bool _IsExecute = QConvert.ToBoolean(drv["IsExecute"]);
                    this.tsBtn_Endow.Enabled = !_IsExecute;
                    this.tsMenIte_CancelRatify.Enabled = !_IsExecute;
                }
                // OPType is read as text, so the short value 2 becomes "2". This test runs after
                // the approval test and overrides it.
                if (QConvert.ToString(drv["OPType"]).Equals("2"))
                {
                    this.tsBtn_Endow.Enabled = false;
                }
            }
        }

        /// <summary>
        /// After loading, the detail grid is filtered to the rule of the first level row, matching
        /// what a click on that row would show.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // Sets save and delete from IsExecute and records Amount before the element filter is
            // applied.
            EnableOperation();   //判断是否可用 
            if (xfdgCode_ApplyBarCodeLevel.Rows.Count > 0)
            {
                // The rule ID is read from the first grid row, which matches the first level row
                // only while the grid is unsorted.
                int inDefRuleID = QConvert.ToInt32(xfdgCode_ApplyBarCodeLevel.Rows[0].Cells["inDefRuleID"].Value);
                this.bsCode_ApplyBarCodeDtl.Filter = string.Format(string.Format("inDefRuleID={0}", inDefRuleID));
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // After the base form ends its edits, the current header row view is also ended so
            // pending field values are committed to the row.
            if (bsCode_ApplyBarCode.Current != null)
            {
                (bsCode_ApplyBarCode.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Runs before a toolbar command. Returning false cancels it. Only "SAVE" is checked here:
        /// header fields, then rule parameters, then level counts, then batch uniqueness, then
        /// remaining serial capacity. The first failure shows a message and stops.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only the real-time template check clears this flag. Every other failure returns
            // false at once.
            bool result = true;
            if (commandName.Equals("SAVE"))//保存时控制控件是否可用
            {
                #region 表头数据检查
                // Company, department and user must each have a nonzero key and visible text in
                // the footer. A key left by an earlier selection with blank text is still refused.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【" + "公司" + "】不能为空！");
                    return false;
                }

                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【" + "业务部门" + "】不能为空！");
                    return false;
                }

                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【" + "业务员" + "】不能为空！");
                    return false;
                }

                // Exactly one of product and coding rule must be chosen. Key 0 means not chosen.
                // Both empty and both filled are rejected.
                if (this.xfTxtBtnInGoodsID.Key == 0 && this.xfTxtBtnInDefRuleID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【" + "货品名称" + "】、【" + "条码规则" + "】两者不能全为空！");
                    return false;
                }
                if (this.xfTxtBtnInGoodsID.Key != 0 && this.xfTxtBtnInDefRuleID.Key != 0)
                {
                    MsgBox.ShowMsgOKInformation("【" + "货品名称" + "】、【" + "条码规则" + "】两者只能二选一！");
                    return false;
                }
                // The batch is compared after QConvert.ToString, so a blank text box fails here.
                // Spaces alone are not trimmed and pass.
                if (QConvert.ToString(this.xfTxtBoxApplyBatch.Text).Equals(""))
                {
                    MessageBox.Show("【批次】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (QConvert.ToString(this.xfTxtBoxApplyBatch.Text).Equals(""))
                {
                    MessageBox.Show("【申请人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // The packaging order and operation type boxes are checked by their displayed
                // text, so an empty list or no selection fails.
                if (QConvert.ToString(this.xfComBoxInRelCodeTypeID.Text).Equals(""))
                {
                    MessageBox.Show("【包装关联顺序】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (QConvert.ToString(this.xfCmboBoxOPType.Text).Equals(""))
                {
                    MessageBox.Show("【操作类型】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                #endregion
                // Pending edits in the bound sources and in the grid are committed first. Without
                // this, the checks below would read stale ItemPara and Count values.
                this.bsCode_ApplyBarCode.EndEdit();
                this.bsCode_ApplyBarCodeDtl.EndEdit();
                this.bsCode_ApplyBarCodeLevel.EndEdit();
                xfdgCode_ApplyBarCodeDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                #region//规则明细检查
                // Walks every detail row of every rule, not only the rows visible under the
                // current filter.
                foreach (DataRow dr in this.dtCode_ApplyBarCodeDtl.Rows)
                {
                    // Every row is read through QConvert, so a null name or parameter is treated
                    // as text before the comparisons.
                    string ItemName = QConvert.ToString(dr["ItemName"]);
                    string ItemPara = QConvert.ToString(dr["ItemPara"]);
                    int _InDefRuleID = QConvert.ToInt32(dr["InDefRuleID"]);
                    // The rule name is fetched for each row only to build messages.
                    string DefRuleName = _Code_DefRuleManager.GetDefRuleNameByID(_InDefRuleID);
                    // When a coding rule is chosen directly there is no product, so a rule that
                    // contains the product number element is refused.
                    if (xfTxtBtnInDefRuleID.Key != 0)//手动输入编码时
                    {
                        // Example: a rule chosen directly whose elements include 货品编号 is refused,
                        // whatever that element's parameter holds.
                        if (ItemName.Equals("货品编号"))
                        {
                            MsgBox.ShowMsgOKInformation("使用条码规则直接生成条码时，条码规则中不能包含【货品编号】元素！");
                            return false;
                        }
                    }
                    // Client and supplier elements must hold a value picked from the list. When
                    // the header also has a client or supplier picked, the codes must match.
                    if (ItemName.Equals("供应商编号") || ItemName.Equals("客户编号"))
                    {
                        // 手动选择 is treated like an empty value, so a client or supplier element
                        // must hold a code picked through the grid button.
                        if (ItemPara.Equals("") || ItemPara.Equals("手动选择"))
                        {
                            MsgBox.ShowMsgOKInformation("条码规则为:" + DefRuleName + ",码元素【" + ItemName + "】不能为空,请选择" + ItemName + "！");
                            return false;
                        }
                        else if (ItemName.Equals("供应商编号") && this.xfTxtBtnInSupplierID.Key > 0 && ItemPara != QConvert.ToString(this.xfTxtBtnInSupplierID.objectIDValue))
                        {
                            MsgBox.ShowMsgOKInformation("供应商信息选择不一致！");
                            this.xfTxtBtnInSupplierID.Focus();
                            return false;
                        }
                        else if (ItemName.Equals("客户编号") && this.xfTxtBtnInClientID.Key > 0 && ItemPara != QConvert.ToString(this.xfTxtBtnInClientID.objectIDValue))
                        {
                            MsgBox.ShowMsgOKInformation("客户信息选择不一致！");
                            this.xfTxtBtnInClientID.Focus();
                            return false;
                        }
                    }
                    else if (ItemName.Equals("版本号"))
                    {
                        // 手动输入 counts as empty for the version element, so the user must type a
                        // real version.
                        if (ItemPara.Equals("") || ItemPara.Equals("手动输入"))
                        {
                            MsgBox.ShowMsgOKInformation("条码规则为:" + DefRuleName + ",码元素【版本号】不能为空！请输入版本号");
                            return false;
                        }
                    }
                    else if (ItemName.Equals("单位数量"))
                    {
                        // A unit quantity element is not checked. Its parameter is copied into the
                        // header's unit quantity box, so an empty value passes and clears that
                        // box.
                        this.xfTxtBoxUnitQuantity.Text = ItemPara;
                    }
                    else{
                        // Every other element, including the product number when a product is
                        // chosen, needs a non-empty parameter.
                        if (ItemPara.Equals(""))
                        {
                            MsgBox.ShowMsgOKInformation("条码规则为:" + DefRuleName + ",码元素【" + ItemName + "】的参数值不能为空！");
                            return false;
                        }
                    }
                }
                #endregion
                // The level grid's pending cell edit is committed before Count values are read
                // from the table.
                xfdgCode_ApplyBarCodeLevel.CommitEdit(DataGridViewDataErrorContexts.Commit);
                int _Count = 0;
                bool _IsCreate = true;
                // Levels marked for generation are sorted by Packlevel descending, so rows[0] is
                // the outermost level. Its Count becomes the bill's Amount.
                DataRow[] rows = dtCode_ApplyBarCodeLevel.Select("IsCreate=1", "Packlevel desc");
                // With no level marked IsCreate, _Count stays 0 and the count check below refuses
                // the save.
                if (rows.Length > 0)
                {
                    DataRowView drv = bsCode_ApplyBarCode.Current as DataRowView;
                    if (drv != null)
                    {
                        // This option is compared by display text. Renaming the list entry would
                        // silently disable the check.
                        if (this.xfCmboBoxOPType.Text.Equals("实时打码编码模板"))
                        {
                            // Example: with the real-time template, an outermost Count of 1 passes
                            // and 2 is refused with a warning.
                            if (!(QConvert.ToInt32(rows[0]["Count"]) == 1))
                            {
                                MsgBox.ShowMsgOKWarning("操作类型为实时打码编码模板时的最外层包装生码数量必须为1。");
                                result = false;
                                return result;
                            }
                        }
                        // Example: levels with Packlevel 2 and Count 20 and Packlevel 1 and Count
                        // 240 give Amount 20, because rows[0] is Packlevel 2.
                        drv["Amount"] = rows[0]["Count"];
                        bsCode_ApplyBarCode.EndEdit();
                        _IsCreate = QConvert.ToBoolean(rows[0]["IsCreate"]);
                        // Only the outermost level's Count reaches the check below. Inner levels
                        // are checked only against capacity.
                        _Count = QConvert.ToInt32(rows[0]["Count"]);
                    }
                }
                // The count still 0 also covers the case where no level is marked IsCreate or
                // there is no current row.
                if (_Count == 0 || _Count < 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【生码数量】不能为空或小于1！");
                    return false;
                }
                SqlDataAccess _SqlDataAccess = new SqlDataAccess();
                bool _IsExist = false;
                // The first lookup is tied to this bill's own InApplyBarCodeID. Only when it
                // returns false is the batch checked against the whole table and rejected if
                // found.
                bool isExistApplyBatch = _SqlDataAccess.IsExistColumnValue("ApplyBatch", xfTxtBoxApplyBatch.Text, "Code_ApplyBarCode", "InApplyBarCodeID", QConvert.ToInt32(this.xfTxtBoxApplyBarCodeID.Tag));
                // The second lookup runs only when the first finds nothing. Its result decides
                // whether the batch is refused.
                if (isExistApplyBatch == false)
                {
                    _IsExist = _SqlDataAccess.IsExistColumnValue("ApplyBatch", "Code_ApplyBarCode", xfTxtBoxApplyBatch.Text);
                    if (_IsExist)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("批次已经存在，请重新填写");
                        return false;
                    }
                }

                // When any detail row has InItemID 5, the per-level capacity check below is
                // skipped entirely.
                DataRow[] drsSelect = dtCode_ApplyBarCodeDtl.Select("InItemID='5'");
                if (drsSelect.Length > 0)
                {
                }
                else
                {
                    // Every level row is checked here, including levels not marked IsCreate.
                    Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
                    //货品常规包装预计生码加上已生成条码数量不能大于规则条码最大值，
                    foreach (DataRow item in dtCode_ApplyBarCodeLevel.Rows)
                    {
                        // Capacity is asked for each level by product, rule and rate. Zero or less
                        // means the rule's serial numbers are exhausted. A value below the level's
                        // Count means the request exceeds what remains.
                        decimal maxBarCode = _Code_ApplyBarCodeManager.GetRuleCanCreateMaxBarCode(xfTxtBtnInGoodsID.Key, QConvert.ToInt32(item["InDefRuleID"]), QConvert.ToInt32(item["Rate"]));
                        // The rule name is looked up before the tests so both messages can name
                        // the rule.
                        string DefRuleName = this._Code_DefRuleManager.GetDefRuleNameByID(QConvert.ToInt32(item["InDefRuleID"]));
                        if (maxBarCode <= 0)
                        {
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【" + DefRuleName + "】" + "的条码规则流水号已经用完,不能再生成条码了！");
                            return false;
                        }
                        // Example: maxBarCode 100 and Count 120 stop the save with a message that
                        // 100 codes remain. Count 100 passes.
                        if (maxBarCode < QConvert.ToInt32(item["Count"]))
                        {
                            MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【" + DefRuleName + "】" + "的条码规则还可生成" + maxBarCode + "个条码，已超过最大可生成数量！");
                            return false;
                        }
                    }
                }
            }
            return result;
        }
        // 参照界面相应字段  
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is modal and single-select. The choice arrives through
            // SelectedDataComplete before ShowDialog returns.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Choosing a product rebuilds both the level and detail tables from the product's unit
        /// exchange rates and rules. Any levels or parameters entered earlier are discarded.
        /// </summary>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The product key is set, but the rule key is left as it is. If a rule was chosen
                // earlier, the save check refuses the bill because both keys are set.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                // The header unit quantity comes from the product's UnitQty.
                xfTxtBoxUnitQuantity.Text = QConvert.ToString(rowCopy[0]["UnitQty"]);
                // The product's expiry days replace the form value only when they exceed the
                // system default.
                if (QConvert.ToInt32(rowCopy[0]["PassDays"]) > MELVIMEX.SolveZa.SysParameter.BarCodePassDays)
                    this.xfNumUpDowBarCodePassDays.Value = QConvert.ToInt32(rowCopy[0]["PassDays"]);
                // Levels are rebuilt only when a header row exists. Without one, only the header
                // controls change.
                DataRowView drv = bsCode_ApplyBarCode.Current as DataRowView;
                if (drv != null)
                {
                    MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();

                    // Each returned row gives a unit, its rule, PackIndex and ExchangeRate, and
                    // becomes one level with its own element rows.
                    DataTable dt = _Base_GoodsManager.GetBase_GoodsUnitExchangeRateAndDefRule(QConvert.ToInt32(rowCopy[0]["InGoodsID"]));

                    // Both tables are emptied first, so earlier counts, levels and typed
                    // parameters are lost on every product choice.
                    this.dtCode_ApplyBarCodeLevel.Rows.Clear();
                    this.dtCode_ApplyBarCodeDtl.Rows.Clear();
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow drApplyLevel = this.dtCode_ApplyBarCodeLevel.NewRow();
                        // SysNo comes from the bill ID service rather than the table. Detail rows
                        // link to their level through ParentSysNo, and the count recalculation
                        // relies on it being unique.
                        drApplyLevel["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                        drApplyLevel["InUnitID"] = row["InUnitID"];
                        drApplyLevel["UnitName"] = row["UnitName"];
                        drApplyLevel["InDefRuleID"] = row["InDefRuleID"];
                        drApplyLevel["DefRuleName"] = row["DefRuleName"];
                        // PackIndex becomes Packlevel and ExchangeRate becomes Rate. These drive
                        // the Packlevel descending order at save and the count arithmetic when a
                        // Count is edited.
                        drApplyLevel["Packlevel"] = row["PackIndex"];
                        drApplyLevel["Rate"] = row["ExchangeRate"];
                        // Every rebuilt level is marked for generation and starts with no Count.
                        // The user must enter a count before saving.
                        drApplyLevel["IsCreate"] = 1;

                        this.dtCode_ApplyBarCodeLevel.Rows.Add(drApplyLevel);

                        /// 规则参数
                        int defRuleID = QConvert.ToInt32(row["InDefRuleID"]);
                        // Each call adds the elements of this level's rule and moves the element
                        // filter to that rule. The first-row filter set next decides what is
                        // finally shown.
                        InitCode_ApplyBarCodeDtl(rowCopy, drApplyLevel, defRuleID);
                    }
                }
                // After rebuilding, the detail grid shows only the first level's rule parameters.
                if (xfdgCode_ApplyBarCodeLevel.Rows.Count > 0)
                {
                    int inDefRuleID = QConvert.ToInt32(xfdgCode_ApplyBarCodeLevel.Rows[0].Cells["inDefRuleID"].Value);
                    this.bsCode_ApplyBarCodeDtl.Filter = string.Format(string.Format("inDefRuleID={0}", inDefRuleID));
                }
            }
        }

        /// <summary>
        /// Adds one detail row per element of the rule, linked to the level by ParentSysNo. Known
        /// element IDs are prefilled from the batch box, the selected product or the department and
        /// user controls. Other elements take the rule's default parameter. rowCopy is null when a
        /// rule is picked directly, so the product fields fall back to the rule default.
        /// </summary>
        private void InitCode_ApplyBarCodeDtl(DataRow[] rowCopy, DataRow dtrow, int inDefRuleID)
        {
            /// 规则参数
            DataTable dtDefRuleItem = _Code_DefRuleManager.GetItemColumns(inDefRuleID);
            foreach (DataRow drDefRuleItem in dtDefRuleItem.Rows)
            {
                DataRow dr = this.dtCode_ApplyBarCodeDtl.NewRow();
                // The level's SysNo is copied as the parent link. It is read from the level row
                // passed in, so the level can be added before or after this call.
                dr["ParentSysNo"] = dtrow["SysNo"];
                dr["InItemID"] = drDefRuleItem["InItemID"];
                dr["InDefRuleID"] = inDefRuleID;
                dr["ItemName"] = drDefRuleItem["ItemName"];
                string colName = QConvert.ToString(drDefRuleItem["ItemID"]);
                // Batch takes the batch box text as it is when the row is built. The save check
                // later requires it to be non-empty.
                if (colName.Equals("Batch")) dr["ItemPara"] = this.xfTxtBoxApplyBatch.Text;
                else if (colName.Equals("GoodsID") && rowCopy != null) dr["ItemPara"] = rowCopy[0]["GoodsID"];
                else if (colName.Equals("UnitQty") && rowCopy != null) dr["ItemPara"] = QConvert.ToFormatNumber(rowCopy[0]["UnitQty"]);
                else if (colName.Equals("BarCode") && rowCopy != null) dr["ItemPara"] = rowCopy[0]["BarCode"];
                else if (colName.Equals("Spec") && rowCopy != null) dr["ItemPara"] = rowCopy[0]["Spec"];
                else if (colName.Equals("Model") && rowCopy != null) dr["ItemPara"] = rowCopy[0]["Model"];
                else if (colName.Equals("DeptID")) dr["ItemPara"] = GetDeptID(ucBillDeptUserDate1.InDeptID);
                else if (colName.Equals("UserID")) dr["ItemPara"] = GetUserID(ucBillDeptUserDate1.InUserID);
                else dr["ItemPara"] = drDefRuleItem["ItemPara"];
                // Sequence, length, format and remark are copied unchanged from the rule.
                dr["Sequences"] = drDefRuleItem["Sequences"];
                dr["ItemLenght"] = drDefRuleItem["ItemLenght"];
                dr["ItemFomat"] = drDefRuleItem["ItemFomat"];
                dr["Remark"] = drDefRuleItem["Remark"];
                this.dtCode_ApplyBarCodeDtl.Rows.Add(dr);
            }
            // The source is reassigned and the filter is set to this rule, so the last rule
            // initialised is the one shown.
            this.bsCode_ApplyBarCodeDtl.DataSource = this.dtCode_ApplyBarCodeDtl;
            this.bsCode_ApplyBarCodeDtl.Filter = string.Format(string.Format("inDefRuleID={0}", inDefRuleID));
        }
        /// <summary>
        /// 判断能否编辑
        /// </summary>
        public void EnableOperation()
        {
            // With no current header row, nothing changes and applyCount keeps its old value.
            DataRowView drv = this.bsCode_ApplyBarCode.Current as DataRowView;
            if (drv != null)
            {
                // Any IsExecute value other than the 否 enum value locks save and delete.
                if (QConvert.ToInt32(drv["IsExecute"]) != Convert.ToInt32(EnumIfOrNo.否))
                {
                    tsBtn_Delete.Enabled = false;
                    tsBtn_Save.Enabled = false;
                }
                else
                {
                    tsBtn_Save.Enabled = true;
                    tsBtn_Delete.Enabled = true;
                }
                // applyCount takes the header's Amount, which the save check sets from the
                // outermost level.
                applyCount = QConvert.ToInt32(drv["Amount"]);
            }
        }
        #region 生成条码
        /// <summary>
        /// Keeps the Count column of every packaging level consistent after one level's count is
        /// edited. The other levels are derived from the edited row's Count and Rate, and the last
        /// grid row's Rate (minRate) is the divisor for the remainder test. Rates are treated as
        /// integers and the division truncates.
        /// </summary>
        private void xfdgCode_ApplyBarCodeLevel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header cells report index -1 and are ignored. Any other column,
            // including IsCreate, triggers a full recalculation from the row's current Count.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // SysNo identifies the edited level. The loops below compare it with each table row to
            // skip that row.
            string _SysNo = this.xfdgCode_ApplyBarCodeLevel.Rows[e.RowIndex].Cells["SysNo"].Value.ToString();
            int currRateValue = QConvert.ToInt32(this.xfdgCode_ApplyBarCodeLevel.Rows[e.RowIndex].Cells["Packlevel"].Value);
            int currCount = QConvert.ToInt32(this.xfdgCode_ApplyBarCodeLevel.Rows[e.RowIndex].Cells["count"].Value);
            int currRate = QConvert.ToInt32(this.xfdgCode_ApplyBarCodeLevel.Rows[e.RowIndex].Cells["Rate"].Value);
            // The grid is indexed with the table's last row index, so grid and table rows must be
            // in the same order. Rates must be nonzero because the steps below divide by them.
            int minRate = QConvert.ToInt32(this.xfdgCode_ApplyBarCodeLevel.Rows[dtCode_ApplyBarCodeLevel.Rows.Count - 1].Cells["Rate"].Value);
            // The remainder checkbox is switched off before any branch runs. Only the "是否要生成尾箱条码"
            // prompts below can switch it on again.
            xfChkBoxIsRemaider.Checked = false;
            // The edited row has Rate 1. Every other level gets ceil(count / rate) when there is a
            // remainder, else count / rate. Example: count 25 and a level with rate 12 gives 25 %
            // 12 = 1, so that level becomes 25 / 12 + 1 = 3. With count 24 it becomes 2.
            if (currRate == 1)
            {
                // Example: with minRate 12, count 30 leaves 6 and prompts; count 36 leaves 0 and
                // takes the plain-division branch.
                int u = QConvert.ToInt32(currCount % minRate);
                if (u > 0)
                {
                    DialogResult dr = MessageBox.Show("是否要生成尾箱条码？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // The answer sets the remainder checkbox. This branch rounds up whatever the
                    // answer is.
                    if (dr == DialogResult.Yes)
                        this.xfChkBoxIsRemaider.Checked = true;
                    else
                        this.xfChkBoxIsRemaider.Checked = false;
                    // The loop skips the edited row by comparing SysNo, so it never overwrites the
                    // value the user just typed. That relies on SysNo being unique per level.
                    for (int j = dtCode_ApplyBarCodeLevel.Rows.Count - 1; j >= 0; j--)
                    {
                        if (this.dtCode_ApplyBarCodeLevel.Rows[j]["SysNo"].ToString() != _SysNo)
                        {
                            int _rate = QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]);
                            // Each level's own rate decides the rounding. Example: count 30 gives
                            // 3 for rate 12 and 5 for rate 6.
                            int mn = currCount % _rate;
                            if (mn > 0)
                                this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount / _rate + 1;
                            else
                                this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount / _rate;
                        }
                    }
                }
                else
                {
                    // There is no remainder against minRate, so plain integer division is used for
                    // every other level. A remainder against a smaller intermediate rate is
                    // dropped here.
                    for (int j = dtCode_ApplyBarCodeLevel.Rows.Count - 1; j >= 0; j--)
                    {
                        if (this.dtCode_ApplyBarCodeLevel.Rows[j]["SysNo"].ToString() != _SysNo)
                        {
                            int _rate = QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]);
                            this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount / _rate;
                        }
                    }
                }
            }
            else if (e.RowIndex + 1 == this.dtCode_ApplyBarCodeLevel.Rows.Count)
            {
                // The last level was edited. Every other level gets count times (edited rate / its
                // rate), and that quotient truncates. Example: rate 12 and count 3 give 36 for
                // rate 1 and 9 for rate 4. No prompt runs here, so the checkbox stays cleared.
                for (int j = dtCode_ApplyBarCodeLevel.Rows.Count - 1; j >= 0; j--)
                {
                    if (this.dtCode_ApplyBarCodeLevel.Rows[j]["SysNo"].ToString() != _SysNo)
                    {
                        int rateNew = currRate / QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]);
                        this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount * rateNew;
                    }
                }
            }
            else
            {
                // This is a middle level. The remainder test uses how many of this level fit into
                // the last level. Example: minRate 12 and currRate 6 give 12 / 6 = 2, so count 5
                // leaves remainder 1 and the user is asked.
                int u = QConvert.ToInt32(currCount % (minRate / currRate));
                if (u > 0)
                {
                    DialogResult dr = MessageBox.Show("是否要生成尾箱条码？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        this.xfChkBoxIsRemaider.Checked = true;
                    else
                        this.xfChkBoxIsRemaider.Checked = false;
                }
                // This loop runs whether or not the user was asked. The checkbox state then
                // decides whether larger levels are rounded up.
                for (int j = dtCode_ApplyBarCodeLevel.Rows.Count - 1; j >= 0; j--)
                {
                    if (this.dtCode_ApplyBarCodeLevel.Rows[j]["SysNo"].ToString() != _SysNo)
                    {
                        // Larger-rate levels are divided down, adding one extra when the remainder
                        // checkbox is checked, whatever the actual remainder is. Smaller-rate
                        // levels are multiplied up. Example: currRate 6 and count 4, with a
                        // rate-12 level and the box checked, gives 4 / 2 + 1 = 3.
                        if (QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]) > currRate)
                        {
                            int rateNew = QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]) / currRate;
                            if (this.xfChkBoxIsRemaider.Checked == true)
                            {
                                this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount / rateNew + 1;
                            }
                            else
                                this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount / rateNew;
                        }
                        else
                        {
                            // Example: currRate 6 and count 4 give a rate-1 level 6 / 1 = 6 per
                            // unit, so 24.
                            int rateNew = currRate / QConvert.ToInt32(this.dtCode_ApplyBarCodeLevel.Rows[j]["rate"]);
                            this.dtCode_ApplyBarCodeLevel.Rows[j]["count"] = currCount * rateNew;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a level row shows only the parameters of that row's rule.
        /// </summary>
        private void xfdgCode_ApplyBarCodeLevel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows are required before the current row is read.
            if (this.dtCode_ApplyBarCodeLevel.Rows.Count <= 0) return;
            if (this.dtCode_ApplyBarCodeLevel.Rows.Count <= 0) return;
            if (e.RowIndex < 0) return;
            // The rule ID comes from the grid's CurrentRow. Example: rule 7 sets the filter to
            // "inDefRuleID=7", leaving only that rule's element rows visible.
            int inDefRuleID = QConvert.ToInt32(this.xfdgCode_ApplyBarCodeLevel.CurrentRow.Cells["inDefRuleID"].Value);
            this.bsCode_ApplyBarCodeDtl.Filter = string.Format(string.Format("inDefRuleID={0}", inDefRuleID));
        }
        /// <summary>
        /// Removes any picker button from an earlier cell, then sets read-only state by element
        /// name. Column index 3 is taken as the element name and index 5 as the parameter value, so
        /// reordering the bound columns changes which cells this touches.
        /// </summary>
        private void xfdgCode_ApplyBarCodeDtl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Child controls are removed first, so a picker button never survives a move to
            // another cell.
            this.xfdgCode_ApplyBarCodeDtl.Controls.Clear();
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            colIndex = e.ColumnIndex;
            rowIndex = e.RowIndex;
            // Column 3 holds the element name. A row whose name cell is null cannot pass through
            // here.
            string _ItemName = this.xfdgCode_ApplyBarCodeDtl[3, e.RowIndex].Value.ToString();
            string _colName = this.xfdgCode_ApplyBarCodeDtl.Columns[e.ColumnIndex].Name.ToString();
            // For these elements the length and parameter cells are locked, because their values
            // come from the rule, the product or the footer. Other cells of the row keep their
            // state.
            if ((_ItemName.Equals("流水码") || _ItemName.Equals("验证码") || _ItemName.Equals("企业旧码") || _ItemName.Equals("业务部门") || _ItemName.Equals("业务人员") || _ItemName.Equals("货品编号") || _ItemName.Equals("商品条码") || _ItemName.Equals("型号") || _ItemName.Equals("规格")) && (_colName.Equals("ItemLenght") || _colName.Equals("ItemPara")))
            {
                this.xfdgCode_ApplyBarCodeDtl[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
            else if (_ItemName.Equals("日期"))
            {
                // A date element locks its whole row.
                this.xfdgCode_ApplyBarCodeDtl.Rows[e.RowIndex].ReadOnly = true;
            }
            else if (_ItemName.Equals("批次"))
            {
                // A batch element reopens its parameter cell even if an earlier setting locked it.
                this.xfdgCode_ApplyBarCodeDtl[5, e.RowIndex].ReadOnly = false;
            }
            else
            {
                // Any other element makes the whole entered column editable, not only this cell.
                this.xfdgCode_ApplyBarCodeDtl.Columns[e.ColumnIndex].ReadOnly = false;
            }
        }
        /// <summary>
        /// For client and supplier elements, a small picker button is placed over the right edge of
        /// the parameter cell. It is removed on the next cell enter or click.
        /// </summary>
        private void xfdgCode_ApplyBarCodeDtl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears any button from an earlier click before deciding whether to place a new one.
            this.xfdgCode_ApplyBarCodeDtl.Controls.Clear();
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (this.xfdgCode_ApplyBarCodeDtl[3, e.RowIndex].Value.Equals("客户编号") || this.xfdgCode_ApplyBarCodeDtl[3, e.RowIndex].Value.Equals("供应商编号"))
            {
                // Column 5 is ItemPara. Clicks on other columns of a client or supplier row add no
                // button.
                if (e.ColumnIndex == 5)
                {
                    //创建一个Button控件btn 
                    Button btn = new Button();
                    btn.Visible = true;
                    //设置btn控件的宽度 
                    btn.Width = this.xfdgCode_ApplyBarCodeDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 2;
                    btn.Height = this.xfdgCode_ApplyBarCodeDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1;
                    btn.Click += new EventHandler(btn_Click);    //按钮单击事件
                    // The button is aligned to the cell's right edge and top, in the grid's own
                    // coordinates.
                    btn.Location = new System.Drawing.Point(this.xfdgCode_ApplyBarCodeDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Right - btn.Width, this.xfdgCode_ApplyBarCodeDtl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Y);
                    btn.Image = global::MELVIMEX.BarCodeManager.View.Properties.Resources.btn;
                    // It is added to the grid's Controls, which CellEnter, CellClick and btn_Click
                    // all clear.
                    this.xfdgCode_ApplyBarCodeDtl.Controls.Add(btn);
                    btn.Visible = true;
                }
            }
        }
        /// <summary>
        /// The picked code is written into the current cell and committed, so the save check reads
        /// it.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // The element name is read from the current cell's row. The button sits on that row,
            // because clicking its cell made it current.
            string _ItemName = this.xfdgCode_ApplyBarCodeDtl[3, this.xfdgCode_ApplyBarCodeDtl.CurrentCell.RowIndex].Value.ToString();
            switch (_ItemName)
            {
                case "客户编号":
                    this.SelectClientID();
                    break;
                case "供应商编号":
                    this.SelectSupplierID();
                    break;
                default:
                    break;
            }
            // The picked code is committed into the element row before the button is removed.
            xfdgCode_ApplyBarCodeDtl.EndEdit(DataGridViewDataErrorContexts.Commit);
            this.xfdgCode_ApplyBarCodeDtl.Controls.Clear();
        }
        /// <summary>
        /// A modal single-select client picker. The chosen ClientID code, not the internal ID, goes
        /// into the current element cell.
        /// </summary>
        public void SelectClientID()
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The value goes into whichever cell is current, which is the parameter cell the
                // button was placed on.
                this.xfdgCode_ApplyBarCodeDtl.CurrentCell.Value = rowCopy[0]["ClientID"];
            }
        }
        /// <summary>
        /// Same flow as SelectClientID, but for suppliers, writing SupplierID.
        /// </summary>
        public void SelectSupplierID()
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfdgCode_ApplyBarCodeDtl.CurrentCell.Value = rowCopy[0]["SupplierID"];
            }
        }
        /// <summary>
        /// Opens the code generation form for the saved bill. Its completion event disables
        /// generation and the cancel-approval command.
        /// </summary>
        public override void CreateBarCode()
        {
            // The base step runs first. Then a new generation form receives the bill's internal
            // ID.
            base.CreateBarCode();
            Code_EndowBarCodeView _Code_EndowBarCodeView = new Code_EndowBarCodeView();
            _Code_EndowBarCodeView.Init();
            // The internal ID comes from the Tag of the number box, which is bound to
            // InApplyBarCodeID.
            _Code_EndowBarCodeView.InApplyBarCodeID = QConvert.ToInt32(this.xfTxtBoxApplyBarCodeID.Tag);
            _Code_EndowBarCodeView.CreateBarCodeFinish += new CreateBarCodeFinishEventHandler(_Code_EndowBarCodeView_CreateBarCode);
            // Show is not modal, so this form stays usable until the completion event arrives.
            _Code_EndowBarCodeView.Show();
        }

        void _Code_EndowBarCodeView_CreateBarCode(bool isCreate)
        {
            // A true result disables generation. Cancel-approval is disabled whatever the result.
            tsBtn_Endow.Enabled = !isCreate;
            tsMenIte_CancelRatify.Enabled = false;
        }

        /// <summary>
        /// Changing department or user in the footer refreshes the matching rule parameters in
        /// every detail row.
        /// </summary>
        void ucBillDeptUserDate1_UCBillDeptUserDateSelectComplete(object sender, MELVIMEX.UI.Win.Common.UCBillDeptUserDateEventArgs e)
        {
            foreach (DataRow dr in this.dtCode_ApplyBarCodeDtl.Rows)
            {
                // ItemName is compared as an object, so rows whose name is DBNull match neither
                // branch and are left alone.
                if (dr["ItemName"].Equals("业务部门")) dr["ItemPara"] = GetDeptID(e.InDeptID);
                else if (dr["ItemName"].Equals("业务人员")) dr["ItemPara"] = GetUserID(e.InUserID);
            }
        }
        /// <summary>
        /// Returns the department code, or an empty string when the ID is not found. An empty
        /// parameter is rejected at save time.
        /// </summary>
        private string GetDeptID(int inDeptID)
        {

            // The first row returned for the internal department ID supplies DeptID.
            MELVIMEX.BaseInfo.Logic.Base_DeptManager _Base_DeptManager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
            DataTable dt = _Base_DeptManager.GetBase_DeptByInDeptID(inDeptID);
            if (dt != null && dt.Rows.Count > 0)
                return QConvert.ToString(dt.Rows[0]["DeptID"]);
            else
                return "";
        }
        /// <summary>
        /// Returns the user code for the internal user ID, or "" when no row is found. An empty
        /// parameter is refused at save.
        /// </summary>
        private string GetUserID(int inUserID)
        {
            MELVIMEX.BaseInfo.Logic.Base_UserManager _Base_UserManager = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
            DataTable dt = _Base_UserManager.GetBase_UserByInUserID(inUserID);
            if (dt != null && dt.Rows.Count > 0)
                return QConvert.ToString(dt.Rows[0]["UserID"]);
            else
                return "";
        }
        #endregion
        /// <summary>
        /// Sets only the header client. Client elements in the element grid are filled separately
        /// through the grid button.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog _Base_ClientNameCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            _Base_ClientNameCopyDialog.IsCanMultiSelect = false;
            _Base_ClientNameCopyDialog.Init();
            _Base_ClientNameCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientNameCopyDialog_SelectedDataComplete);
            _Base_ClientNameCopyDialog.ShowDialog();
        }

        private void _Base_ClientNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The save check compares this control's objectIDValue with each client element's
                // parameter whenever this key is above 0.
                this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }

        /// <summary>
        /// Same flow for the header supplier. The save check compares its objectIDValue with each
        /// supplier element.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierNameCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            _Base_SupplierNameCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierNameCopyDialog.Init();
            _Base_SupplierNameCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierNameCopyDialog_SelectedDataComplete);
            _Base_SupplierNameCopyDialog.ShowDialog();
        }

        private void _Base_SupplierNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }
        //参照条码规则时
        private void xfTxtBtnInDefRuleID_ButtonClick(object sender, EventArgs e)
        {
            // Unlike the other pickers, IsCanMultiSelect is not set here. Only rowCopy[0] is used
            // on return.
            MELVIMEX.BarCodeManager.View.CopyDialog.Code_DefRuleCopyDialog _Code_DefRuleCopyDialog = new MELVIMEX.BarCodeManager.View.CopyDialog.Code_DefRuleCopyDialog();
            _Code_DefRuleCopyDialog.Init();
            _Code_DefRuleCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_DefRuleCopyDialog_SelectedDataComplete);
            _Code_DefRuleCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Choosing a rule directly replaces all levels with a single level at Packlevel 1 and Rate
        /// 1. That row is then both the outermost level and the last one.
        /// </summary>
        private void _Code_DefRuleCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The product key is not cleared. If a product was chosen earlier, the save check
                // refuses the bill because it allows only one of the two.
                xfTxtBtnInDefRuleID.Key = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
                dtCode_ApplyBarCodeLevel.Rows.Clear();
                this.dtCode_ApplyBarCodeDtl.Rows.Clear();
                DataRow drApplyLevel = this.dtCode_ApplyBarCodeLevel.NewRow();
                // The new level takes its SysNo from the bill ID service, the same way product
                // levels do, so element rows can link to it.
                drApplyLevel["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                drApplyLevel["InDefRuleID"] = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
                drApplyLevel["DefRuleName"] = QConvert.ToString(rowCopy[0]["DefRuleName"]);
                drApplyLevel["Packlevel"] = 1;
                drApplyLevel["Rate"] = 1;
                drApplyLevel["IsCreate"] = 1;
                this.dtCode_ApplyBarCodeLevel.Rows.Add(drApplyLevel);
                // A null rowCopy makes the product number, unit quantity, barcode, spec and model
                // elements fall back to the rule's default parameter.
                InitCode_ApplyBarCodeDtl(null, drApplyLevel, QConvert.ToInt32(rowCopy[0]["InDefRuleID"]));
            }
        }
    }
}
