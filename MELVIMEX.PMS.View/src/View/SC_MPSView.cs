/*
 * Edits one production plan bill held as a single SC_MPS row in dsSC_MPS, with every field control
 * bound to that row through bsSC_MPS. Init hands the data set, table name and id column names to
 * the base form and builds the execute drop-down from the bill dispose configuration. The order,
 * goods and quantity come either from the sales order picker or, when SaleOrderSysNo is set, from
 * a sales order detail line read in Shown. Choosing a goods item reloads its BOM versions. SAVE is
 * checked field by field in ExecuteToolStripCommandBefore, and execute items are routed by their
 * numeric Tag either to the sales order picker or to creating a processing bill. A static field
 * keeps one shared instance that Instance hands out until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.XS.View.CopyDialog;
using MELVIMEX.CG.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 生产计划界面
    /// </summary>
    public class SC_MPSView : EditEnterpriseForm
    {
        /// <summary>
        /// Holds only the SC_MPS table. Init passes it to the base form as ObjectDataSet, so the
        /// data the base form works on is this same set.
        /// </summary>
        public DataSet dsSC_MPS;
        private DataTable dtSC_MPS;
        /// <summary>
        /// Each column field carries a numeric suffix that is not part of its ColumnName. For
        /// example, InMPSID0 is the column InMPSID, and the bindings refer to these column names.
        /// </summary>
        private DataColumn InMPSID0;
        private DataColumn MPSID1;
        private DataColumn InGoodsID2;
        private DataColumn FinishDate3;
        private DataColumn Quantity4;
        private DataColumn ReleasedQuantity5;
        private DataColumn InSalesOrderID6;
        private DataColumn DoBillUser8;
        private DataColumn DoBillDate9;
        private DataColumn Remark10;
        /// <summary>
        /// No DataType is set here, so RatifyState holds strings. MPSID, Remark, InUserID and
        /// BOMVersions are also left with no DataType.
        /// </summary>
        private DataColumn RatifyState11;
        private DataColumn InDeptID12;
        /// <summary>
        /// Every bound control reads and writes through this source. Its Current row is the one
        /// that EndEdit commits and that tsmItem_Click acts on.
        /// </summary>
        private BindingSource bsSC_MPS;
        private XFLable xfLblMPSID;
        private XFTextBox xfTxtBoxMPSID;
        private XFLable xfLblInGoodsID;
        /// <summary>
        /// Key holds InGoodsID. Its TextChanged event refreshes the BOM version list.
        /// </summary>
        private XFTextButton xfTxtBtnInGoodsID;
        private XFLable xfLblFinishDate;
        private XFDateTimePicker xfDatTimPicFinishDate;
        private XFLable xfLblReleasedQuantity;
        private XFLable xfLblInSalesOrderID;
        private XFTextButton xfTxtBtnInSalesOrderID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private DataColumn InUserID13;
        private XFLable xfLblQuantity;
        private XFLable xfLblTitle;
        private DataColumn StartDate;
        private DataColumn MPSDate;
        private XFDateTimePicker xfDatTimPicStartDate;
        private XFDateTimePicker xfDatTimPicMPSDate;
        private XFLable xfLable2;
        private XFLable xfLable3;
        private XFLable xfLable4;
        /// <summary>
        /// SelectedValue is bound to BOMVersions. The list itself is set only when the goods text
        /// changes.
        /// </summary>
        private XFComboBox xfComBoxBOMVersions;
        private DataColumn BOMVersions;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private XFButton xfBtnDesign;
        private XFDecimalTextBox xfQuantity;
        /// <summary>
        /// This box is kept read-only and disabled in EndInit and in ToolStripItemEnabled, so users
        /// never type into it.
        /// </summary>
        private XFDecimalTextBox xfReleasedQuantity;
        /// <summary>
        /// Binds DoBillDate, DoBillUser, InComID, InDeptID and InUserID to the row. Its inner user,
        /// department and company controls are the ones checked on save.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InComID;
        /// <summary>
        /// Shared by every caller of Instance, and overwritten by each constructor call.
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// Created in Init and registered as ViewControl.
        /// </summary>
        private SC_MPSControl _SC_MPSControl;
        /// <summary>
        /// SysNo of an XS_SalesOrderDtl row. The default 0 means no source line.
        /// </summary>
        private int saleOrderSysNo;
        /// <summary>
        /// Owns the binding source and the components created with it. It is released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form release its own resources.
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
        /// Builds the table schema before any binding is made. DataMember "SC_MPS" has to match the
        /// table's TableName for column names such as InMPSID to resolve. The Quantity,
        /// ReleasedQuantity, FinishDate and BOMVersions bindings use the default update mode, so
        /// they write back when the control validates rather than on every change.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dsSC_MPS = new System.Data.DataSet();
            dtSC_MPS = new System.Data.DataTable();
            InMPSID0 = new System.Data.DataColumn();
            MPSID1 = new System.Data.DataColumn();
            InGoodsID2 = new System.Data.DataColumn();
            FinishDate3 = new System.Data.DataColumn();
            Quantity4 = new System.Data.DataColumn();
            ReleasedQuantity5 = new System.Data.DataColumn();
            InSalesOrderID6 = new System.Data.DataColumn();
            DoBillUser8 = new System.Data.DataColumn();
            DoBillDate9 = new System.Data.DataColumn();
            Remark10 = new System.Data.DataColumn();
            RatifyState11 = new System.Data.DataColumn();
            InDeptID12 = new System.Data.DataColumn();
            InUserID13 = new System.Data.DataColumn();
            StartDate = new System.Data.DataColumn();
            MPSDate = new System.Data.DataColumn();
            BOMVersions = new System.Data.DataColumn();
            InComID = new System.Data.DataColumn();
            bsSC_MPS = new System.Windows.Forms.BindingSource(components);
            xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfTxtBoxMPSID = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            xfLblFinishDate = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfDatTimPicFinishDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(components);
            xfLblReleasedQuantity = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfLblInSalesOrderID = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfTxtBtnInSalesOrderID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(components);
            xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(components);
            xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfDatTimPicMPSDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(components);
            xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(components);
            xfComBoxBOMVersions = new MELVIMEX.UI.Win.Controls.XFComboBox(components);
            xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(components);
            ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(components);
            xfReleasedQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            xfQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            xfBtnDesign = new MELVIMEX.UI.Win.Controls.XFButton(components);
            ((System.ComponentModel.ISupportInitialize)(xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xfPicBoxFinishQuantity)).BeginInit();
            pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dsSC_MPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtSC_MPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsSC_MPS)).BeginInit();
            xfPanelBottom.SuspendLayout();
            xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(154, 4);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(783, 320);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsSC_MPS
            // 
            this.dsSC_MPS.DataSetName = "dsSC_MPS";
            this.dsSC_MPS.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_MPS});
            // 
            // dtSC_MPS
            // 
            this.dtSC_MPS.Columns.AddRange(new System.Data.DataColumn[] {
            this.InMPSID0,
            this.MPSID1,
            this.InGoodsID2,
            this.FinishDate3,
            this.Quantity4,
            this.ReleasedQuantity5,
            this.InSalesOrderID6,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.RatifyState11,
            this.InDeptID12,
            this.InUserID13,
            this.StartDate,
            this.MPSDate,
            this.BOMVersions,
            this.InComID});
            this.dtSC_MPS.TableName = "SC_MPS";
            // 
            // InMPSID0
            // 
            this.InMPSID0.ColumnName = "InMPSID";
            this.InMPSID0.DataType = typeof(int);
            // 
            // MPSID1
            // 
            this.MPSID1.ColumnName = "MPSID";
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // FinishDate3
            // 
            this.FinishDate3.ColumnName = "FinishDate";
            this.FinishDate3.DataType = typeof(System.DateTime);
            // 
            // Quantity4
            // 
            this.Quantity4.ColumnName = "Quantity";
            this.Quantity4.DataType = typeof(decimal);
            // 
            // ReleasedQuantity5
            // 
            this.ReleasedQuantity5.ColumnName = "ReleasedQuantity";
            this.ReleasedQuantity5.DataType = typeof(decimal);
            // 
            // InSalesOrderID6
            // 
            this.InSalesOrderID6.ColumnName = "InSalesOrderID";
            this.InSalesOrderID6.DataType = typeof(int);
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
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // RatifyState11
            // 
            this.RatifyState11.ColumnName = "RatifyState";
            // 
            // InDeptID12
            // 
            this.InDeptID12.ColumnName = "InDeptID";
            this.InDeptID12.DataType = typeof(int);
            // 
            // InUserID13
            // 
            this.InUserID13.ColumnName = "InUserID";
            // 
            // StartDate
            // 
            this.StartDate.ColumnName = "StartDate";
            this.StartDate.DataType = typeof(System.DateTime);
            // 
            // MPSDate
            // 
            this.MPSDate.ColumnName = "MPSDate";
            this.MPSDate.DataType = typeof(System.DateTime);
            // 
            // BOMVersions
            // 
            this.BOMVersions.ColumnName = "BOMVersions";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // bsSC_MPS
            // 
            this.bsSC_MPS.DataMember = "SC_MPS";
            this.bsSC_MPS.DataSource = this.dsSC_MPS;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(417, 11);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(33, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMPSID
            // 
            this.xfTxtBoxMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_MPS, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "MPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMPSID.Location = new System.Drawing.Point(452, 11);
            this.xfTxtBoxMPSID.MaxLength = 30;
            this.xfTxtBoxMPSID.Name = "xfTxtBoxMPSID";
            this.xfTxtBoxMPSID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxMPSID.TabIndex = 0;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(36, 64);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(80, 21);
            this.xfLblInGoodsID.TabIndex = 1;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_MPS, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(123, 64);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(542, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 0;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.TextChanged += new System.EventHandler(this.xfTxtBtnInGoodsID_TextChanged);
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsID_ButtonClick);
            // 
            // xfLblFinishDate
            // 
            this.xfLblFinishDate.Location = new System.Drawing.Point(363, 125);
            this.xfLblFinishDate.Name = "xfLblFinishDate";
            this.xfLblFinishDate.Size = new System.Drawing.Size(125, 21);
            this.xfLblFinishDate.TabIndex = 2;
            this.xfLblFinishDate.Text = "计划完工日期";
            this.xfLblFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishDate
            // 
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_MPS, "FinishDate", true));
            this.xfDatTimPicFinishDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "FinishDate", true));
            this.xfDatTimPicFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishDate.Location = new System.Drawing.Point(494, 125);
            this.xfDatTimPicFinishDate.Name = "xfDatTimPicFinishDate";
            this.xfDatTimPicFinishDate.Size = new System.Drawing.Size(171, 21);
            this.xfDatTimPicFinishDate.TabIndex = 3;
            // 
            // xfLblReleasedQuantity
            // 
            this.xfLblReleasedQuantity.Location = new System.Drawing.Point(363, 163);
            this.xfLblReleasedQuantity.Name = "xfLblReleasedQuantity";
            this.xfLblReleasedQuantity.Size = new System.Drawing.Size(125, 21);
            this.xfLblReleasedQuantity.TabIndex = 4;
            this.xfLblReleasedQuantity.Text = "已下达数量";
            this.xfLblReleasedQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSalesOrderID
            // 
            this.xfLblInSalesOrderID.Location = new System.Drawing.Point(363, 92);
            this.xfLblInSalesOrderID.Name = "xfLblInSalesOrderID";
            this.xfLblInSalesOrderID.Size = new System.Drawing.Size(125, 21);
            this.xfLblInSalesOrderID.TabIndex = 5;
            this.xfLblInSalesOrderID.Text = "销售订单";
            this.xfLblInSalesOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSalesOrderID
            // 
            this.xfTxtBtnInSalesOrderID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInSalesOrderID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_MPS, "InSalesOrderID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSalesOrderID.FunctionName = "XS_SalesOrderView";
            this.xfTxtBtnInSalesOrderID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSalesOrderID.InObjectIDName = "InSalesOrderID";
            this.xfTxtBtnInSalesOrderID.IsMaxShow = true;
            this.xfTxtBtnInSalesOrderID.Key = 0;
            this.xfTxtBtnInSalesOrderID.Location = new System.Drawing.Point(494, 92);
            this.xfTxtBtnInSalesOrderID.Name = "xfTxtBtnInSalesOrderID";
            this.xfTxtBtnInSalesOrderID.ObjectIDName = "SalesOrderID";
            this.xfTxtBtnInSalesOrderID.objectIDValue = null;
            this.xfTxtBtnInSalesOrderID.ObjectName = "SalesOrderID";
            this.xfTxtBtnInSalesOrderID.objectNameValue = null;
            this.xfTxtBtnInSalesOrderID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBtnInSalesOrderID.TabIndex = 1;
            this.xfTxtBtnInSalesOrderID.TableNameOrViewName = "XS_SalesOrder";
            this.xfTxtBtnInSalesOrderID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSalesOrderID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(36, 200);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(80, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(123, 202);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(542, 57);
            this.xfMulTxtBoxRemark.TabIndex = 5;
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblQuantity.Location = new System.Drawing.Point(36, 165);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(80, 21);
            this.xfLblQuantity.TabIndex = 15;
            this.xfLblQuantity.Text = "计划数量";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(19, 11);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "生产计划单";
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(36, 127);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(80, 21);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Text = "计划开始日期";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "StartDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_MPS, "StartDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(123, 127);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(171, 21);
            this.xfDatTimPicStartDate.TabIndex = 2;
            // 
            // xfLable3
            // 
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(584, 11);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "MPSDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_MPS, "MPSDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(640, 11);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(131, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfLable4
            // 
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(36, 94);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(80, 21);
            this.xfLable4.TabIndex = 17;
            this.xfLable4.Text = "BOM版本";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBOMVersions
            // 
            this.xfComBoxBOMVersions.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSC_MPS, "BOMVersions", true));
            this.xfComBoxBOMVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBOMVersions.FormattingEnabled = true;
            this.xfComBoxBOMVersions.Location = new System.Drawing.Point(123, 94);
            this.xfComBoxBOMVersions.Name = "xfComBoxBOMVersions";
            this.xfComBoxBOMVersions.Size = new System.Drawing.Size(170, 20);
            this.xfComBoxBOMVersions.TabIndex = 24;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 279);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(783, 41);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_MPS, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_MPS, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_MPS, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_MPS, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_MPS, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 9, 26, 16, 14, 14, 281);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 9);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(783, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfReleasedQuantity);
            this.xfPanelTop.Controls.Add(this.xfQuantity);
            this.xfPanelTop.Controls.Add(this.xfBtnDesign);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSalesOrderID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfComBoxBOMVersions);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfLable4);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMPSID);
            this.xfPanelTop.Controls.Add(this.xfLblReleasedQuantity);
            this.xfPanelTop.Controls.Add(this.xfLblFinishDate);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicStartDate);
            this.xfPanelTop.Controls.Add(this.xfLblInSalesOrderID);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLblInGoodsID);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicFinishDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(783, 279);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfReleasedQuantity
            // 
            this.xfReleasedQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "ReleasedQuantity", true));
            this.xfReleasedQuantity.Enabled = false;
            this.xfReleasedQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfReleasedQuantity.Location = new System.Drawing.Point(494, 160);
            this.xfReleasedQuantity.Name = "xfReleasedQuantity";
            this.xfReleasedQuantity.ReadOnly = true;
            this.xfReleasedQuantity.Size = new System.Drawing.Size(171, 21);
            this.xfReleasedQuantity.TabIndex = 81;
            this.xfReleasedQuantity.Text = "0.00";
            // 
            // xfQuantity
            // 
            this.xfQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MPS, "Quantity", true));
            this.xfQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfQuantity.Location = new System.Drawing.Point(123, 163);
            this.xfQuantity.Name = "xfQuantity";
            this.xfQuantity.Size = new System.Drawing.Size(171, 21);
            this.xfQuantity.TabIndex = 80;
            this.xfQuantity.Text = "0.00";
            // 
            // xfBtnDesign
            // 
            this.xfBtnDesign.Location = new System.Drawing.Point(671, 91);
            this.xfBtnDesign.Name = "xfBtnDesign";
            this.xfBtnDesign.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDesign.TabIndex = 79;
            this.xfBtnDesign.Text = "物料分析";
            this.xfBtnDesign.UseVisualStyleBackColor = true;
            this.xfBtnDesign.Click += new System.EventHandler(this.xfBtnDesign_Click);
            // 
            // SC_MPSView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 345);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_MPSView";
            this.TabText = "生产计划单编辑";
            this.Text = "生产计划单编辑";
            this.Load += new System.EventHandler(this.SC_MPSView_Load);
            this.Shown += new System.EventHandler(this.SC_MPSView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_MPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MPS)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public SC_MPSView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Saving the newly built form in the static field means Instance returns this form
            // even when it was created with new instead of through Instance.
            _BaseForm = this;
        }

        /// <summary>
        /// 实例界面
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A fresh form is created only when none exists yet or the last one was closed and
                // disposed. Otherwise every caller shares the same open form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_MPSView();
                }

                return _BaseForm;
            }
            // Setting null makes the next read of Instance build a new form.
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 来源订单SysNo
        /// </summary>
        public int SaleOrderSysNo
        {
            get
            {
                return saleOrderSysNo;
            }
            // The value is read only in SC_MPSView_Shown, so setting it after the form has been
            // shown does not refill the fields.
            set
            {
                saleOrderSysNo = value;
            }
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SC_MPSView_Load(object sender, EventArgs e)
        {
        }

        private void SC_MPSView_Shown(object sender, EventArgs e)
        {
            // Zero means no source sales order line was given, and the form keeps its bound
            // defaults. The values are filled in Shown, after Load and Init, so they override
            // whatever binding put into the controls.
            if (this.saleOrderSysNo != 0)
            {

                SqlDataAccess sqldb = new SqlDataAccess();
              // Each value is a separate lookup by SysNo against XS_SalesOrderDtl, so the order,
              // goods and quantity all come from the same detail line.
              this.xfTxtBtnInSalesOrderID.Key=  QConvert.ToInt32(sqldb.GetColumnValueObject("SysNo",saleOrderSysNo , "InSalesOrderID", "XS_SalesOrderDtl"));
              // Setting the goods key can change the goods text, which reloads the BOM version
              // list through xfTxtBtnInGoodsID_TextChanged.
              this.xfTxtBtnInGoodsID.Key =QConvert.ToInt32( sqldb.GetColumnValueObject("SysNo", saleOrderSysNo, "InGoodsID", "XS_SalesOrderDtl"));
              // This path uses the line's full Quantity, while the picker path subtracts
              // FinishQuantity. For a line of 100 with 30 finished, this gives 100 and the picker
              // gives 70. No BOM version is chosen here.
              this.xfQuantity.Text =QConvert.ToString( sqldb.GetColumnValueObject("SysNo", saleOrderSysNo, "Quantity", "XS_SalesOrderDtl"));
            }
        }

        /// <summary>
        /// 设置单据执行菜单
        /// </summary>
        private void SetBillMeun()
        {
            // The base execute controls are set up first, then the ratify button is forced visible
            // for this bill.
            this.BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;
            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager bManager = new Base_BillDisposeManager();
            // Menu items come from the bill dispose configuration for this form's Name, so
            // renaming the form changes which execute items appear.
            DataTable dtBillDisposeFunction = bManager.GetBillDisposeFunction(this.Name);

            // Each configuration row becomes one drop-down item. With no rows the drop-down stays
            // empty.
            foreach (DataRow dr in dtBillDisposeFunction.Rows)
            {
                ToolStripMenuItem tsmItem = new ToolStripMenuItem();
                // The Tag holds InBillTypeID as a string. The enablement code compares it with
                // "9", and tsmItem_Click parses it as a number, so both must agree with the values
                // in the bill dispose table.
                tsmItem.Tag = dr["InBillTypeID"].ToString();
                tsmItem.Text = dr["BillName"].ToString();
                // Name holds UseInBillTypeID. Dispatch in tsmItem_Click uses Tag instead.
                tsmItem.Name = dr["UseInBillTypeID"].ToString();

                tsmItem.Click += new System.EventHandler(this.tsmItem_Click);
                // Items are appended, not replaced, so each call to SetBillMeun adds another full
                // set. Init calls it once.
                this.tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
           tsmItem});
            }
        }


        /// <summary>
        /// 设置视图可用性
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base settings are applied first. The execute button is then enabled in every
            // state, and only its individual items are toggled below.
            base.ToolStripControlsEnabledVisible();
            tsBtn_Execute.Enabled = true;

            xfReleasedQuantity.ReadAble(true);

            // NEW, and any operation type other than OPEN, both go to ToolStripItemEnabled. Only
            // an approved OPEN bill takes the other rule.
            if (this.OperationType == "NEW")
            {
                this.ToolStripItemEnabled();
               
            }
            else if (this.OperationType == "OPEN")
            {
                // In state 3 the rule is reversed: every execute item except tag 9 is enabled.
                if (this.BillRatifyState == (int)EnumRatifyState.审核通过)
                {
                    // Tag is read with ToString, so every item in this drop-down must have a Tag.
                    // SetBillMeun always sets one.
                    foreach (ToolStripItem tsmItem in tsBtn_Execute.DropDownItems)
                    {
                        //结案后只允许反结案下达
                        if (tsmItem.Tag.ToString().Equals("9"))
                            tsmItem.Enabled = false;
                        else
                            tsmItem.Enabled = true;
                    }
                }
                else
                {
                    this.ToolStripItemEnabled();
                }
            }
            else
            {
                this.ToolStripItemEnabled();
            }
        }

        /// <summary>
        /// 执行菜单可用性
        /// </summary>
        private void ToolStripItemEnabled()
        {
            // In every other state only tag 9 stays enabled and all other execute items are
            // disabled.
            foreach (ToolStripItem tsmItem in tsBtn_Execute.DropDownItems)
            {
                //只开启下达工作菜单
                if (tsmItem.Tag.ToString().Equals("9"))
                    tsmItem.Enabled = true;
                else
                    tsmItem.Enabled = false;
            }
            //不管状态如何都不允许用户编辑下达数量
            this.xfReleasedQuantity.ReadOnly = true;
            xfReleasedQuantity.Enabled = false;

        }

        #region 方法
        public override void Init()
        {

            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text;

            base.Init();
            // base.Init runs first. The control object is created after it and then registered as
            // ViewControl before the object names and data set are assigned.
            _SC_MPSControl = new SC_MPSControl(this);
            ViewControl = _SC_MPSControl;
            // These names must match dtSC_MPS: the table SC_MPS and the columns MPSID and InMPSID.
            MainObjectName = "SC_MPS";
            ObjectIDName = "MPSID";
            InObjectIDName = "InMPSID";
            ObjectDataSet = dsSC_MPS;
           // Both quantity boxes use the system decimal place setting, so they show the same
           // precision.
           xfQuantity.intDecimal =  SysParameter.FormatNumber;
            xfReleasedQuantity.intDecimal = SysParameter.FormatNumber;

            // Copy is hidden for this bill, while report is shown.
            tsBtn_Copy.Visible = false;

            tsBtn_Report.Visible = true;
            // Builds the execute items that the visibility check below counts.
            this.SetBillMeun();
            // The execute button and its separator are shown only when the configuration returned
            // at least one item.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = true;
                tsSepExecuteHeader.Visible = true;
            }
        }

        public override void EndInit()
        {
            base.EndInit();
            // Applied after base.EndInit, so the released quantity box stays locked whatever the
            // base set.
            xfReleasedQuantity.ReadOnly = true;
            xfReleasedQuantity.Enabled = false;
        }
        /// <summary>
        /// 编辑完成
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // This commits a pending edit on the current row after the base EndEdit. Without it
            // the last typed value may not reach the DataRow.
            if (bsSC_MPS.Current != null)
            {
                (bsSC_MPS.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 执行命令前校验
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts as true, so commands other than SAVE, and a SAVE that passes every check,
            // return true.
            bool ret = true;
            // These checks run only for SAVE. Every other command passes through with true.
            if (commandName.Equals("SAVE"))
            {
                // Checks stop at the first failure. Only one message is shown, and false cancels
                // the save.
                if (QConvert.ToString(this.xfTxtBoxMPSID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【计划单号】不能为空！");
                    ret = false;
                    return ret;
                }
                // A goods entry needs both a nonzero key and visible text. A key left behind after
                // the text is cleared still fails.
                if (this.xfTxtBtnInGoodsID.Key == 0 || this.xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品名称】不能为空！");
                    ret = false;
                    return ret;
                }
                // The quantity check only tests for exactly zero. A negative value is not rejected
                // here.
                if (QConvert.ToDecimal(this.xfQuantity.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【计划数量】不能为空！");
                    ret = false;
                    return ret;
                }
                // The person, department and company checks use the inner controls of
                // ucBillDeptUserDate1. Each needs a nonzero Key and non-blank text, as the goods
                // check does.
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【计划人】不能为空！");
                    ret = false;
                    return ret;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【计划部门】不能为空！");
                    ret = false;
                    return ret;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    ret = false;
                    return ret;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    ret = false;
                    return ret;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    ret = false;
                    return ret;
                }

                // Pushes pending binding edits into the SC_MPS row before the save reads the data
                // set.
                if (bsSC_MPS != null) bsSC_MPS.EndEdit();
            }
            // Only reached when every SAVE check passed or the command was not SAVE.
            return ret;
        }

        #region 自定义事件

        /// <summary>
        /// 货品按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // Single selection. The handler is attached before ShowDialog, so the choice arrives
            // while the dialog is still modal.
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 货品选择框行双击
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the goods unchanged. When several rows come back,
            // only the first is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the goods key is taken from the chosen row. The order and quantity stay as
                // they were.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            }
        }





        /// <summary>
        /// 设置货品改变时版本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInGoodsID_TextChanged(object sender, EventArgs e)
        {
            // This reloads on every text change, including a cleared field with key 0. The
            // selected version is rebound by its Versions value.
            xfComBoxBOMVersions.DataSource = SC_MPSManager.GetGoods_BOMVersions(this.xfTxtBtnInGoodsID.Key);
            // DisplayMember and ValueMember are both Versions, so the value written to BOMVersions
            // is the same text the user sees.
            xfComBoxBOMVersions.DisplayMember = "Versions";
            xfComBoxBOMVersions.ValueMember = "Versions";
        }

        /// <summary>
        /// 销售订单按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInSalesOrderID_ButtonClick(object sender, EventArgs e)
        {
            // A fresh dialog is built and initialised on every click, and the completion handler
            // is attached before it is shown.
            XS_SalesOrderWithChildCopyDialog copy = new XS_SalesOrderWithChildCopyDialog();
            copy.Init();
            copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            copy.ShowDialog();
        }

        /// <summary>
        /// 销售订单选择完成
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected line is used. Order, goods and quantity are all taken from
            // that same row.
            if (rowCopy != null&&rowCopy.Length>0)
            {
                this.xfTxtBtnInSalesOrderID.Key = QConvert.ToInt32(rowCopy[0]["InSalesOrderID"]);
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

                decimal quantity = QConvert.ToDecimal(rowCopy[0]["Quantity"]);
                decimal FinishQuantity = QConvert.ToDecimal(rowCopy[0]["FinishQuantity"]);
                // The plan quantity is what is still open on the order line. For example, Quantity
                // 100 minus FinishQuantity 30 gives 70.
                this.xfQuantity.Text = QConvert.ToString(quantity - FinishQuantity);
            }
        }

        /// <summary>
        /// 物料分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDesign_Click(object sender, EventArgs e)
        {
            // Material analysis needs both a sales order and a BOM version. Goods and quantity are
            // passed as they stand, and a quantity of 0 is not blocked here.
            if (this.xfTxtBtnInSalesOrderID.Key == 0 || this.xfTxtBtnInSalesOrderID.Text.Trim().Length == 0)
            {
                // Each failed check shows its message and ends the method through the else-if
                // chain. Nothing is opened in that case.
                MsgBox.ShowMsgOK("销售订单不能为空");
            }
            else if (QConvert.ToString(this.xfComBoxBOMVersions.SelectedValue).Length == 0)
                 {
                     MsgBox.ShowMsgOK("BOM版本不能为空");
                 }
                 else
                 {
                     // The analysis form receives goods, quantity and BOM version, and is
                     // initialised before it is shown.
                     SC_MRPDesignFromSaleView view = new SC_MRPDesignFromSaleView();
                     view.InGoodsID = QConvert.ToInt32((xfTxtBtnInGoodsID.Key));
                     // The quantity text is converted again here, so an edit typed after choosing
                     // the order is honoured.
                     view.Quantity = QConvert.ToDecimal(this.xfQuantity.Text);
                     view.VersionID = QConvert.ToString(this.xfComBoxBOMVersions.SelectedValue);
                     view.Init();
                     // Shown modally, so this plan form waits until the analysis form is closed.
                     view.ShowDialog();
                 }
        }

       

        #endregion
       /// <summary>
       /// Called from tsmItem_Click with the current plan row. The row must hold InMPSID and MPSID.
       /// </summary>
       public void Create_SC_Procssing(DataRowView rowView)
        {
             // Without create rights on the processing list, this returns with no message.
             if (!RightControl.IsEnableCreate("SC_ProcessingList")) return; //没有新增目标单据的权限

            SC_ProcessingView form = new SC_ProcessingView();
            MELVIMEX.SolveZa.BillRelObject bro = new MELVIMEX.SolveZa.BillRelObject();
            // The processing bill is linked back to this plan through its internal id, its number
            // and the SC_MPS table name. These must be set before form.Init.
            bro.InObjectIDValue = QConvert.ToInt32(rowView["InMPSID"]);
            bro.ObjectIDValue = QConvert.ToString(rowView["MPSID"]);
            bro.ObjectTableName = "SC_MPS";
            form.BRO_SC_Processing = bro;
            // The FunctionID is set together with the link object before form.Init.
            form.FunctionID = "SC_ProcessingView";
            form.Init();
            
                // A new processing bill is opened and committed with EndEdit before the form is
                // shown, so the source link is already in its data.
                form.NewOpenBill();

            form.EndEdit();
            // Shown modelessly, so the plan form stays usable alongside the new processing bill.
            form.Show();
           
            
           
        }




        /// <summary>
        /// 执行菜单项点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // The as cast gives null when nothing is current or Current is not a DataRowView, and
            // the null check below then ends the click.
            DataRowView workDataRow = bsSC_MPS.Current as DataRowView;
            // With no current plan row there is nothing to act on, so menu clicks are ignored.
            if (workDataRow == null) return;
            // This is an exact type match, so subclasses of ToolStripMenuItem would fall through
            // and do nothing.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                // The string Tag set in SetBillMeun is converted to a number here. For example,
                // "61" becomes 61.
                switch (QConvert.ToInt32(((ToolStripMenuItem)sender).Tag))
                {
                    // Tag 9 reopens the sales order picker. Its nulls for sender and args are
                    // never read by that handler.
                    case 9://销售订单
                        this.xfTxtBtnInSalesOrderID_ButtonClick(null, null);
                        break;
                    // Tag 61 creates a processing bill from the current plan row. Unknown tags do
                    // nothing.
                    case 61:
                         this.Create_SC_Procssing(workDataRow);
                        break;
                    
                    // Tags other than 9 and 61 do nothing.
                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
