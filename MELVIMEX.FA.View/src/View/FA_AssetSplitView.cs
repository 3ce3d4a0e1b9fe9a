/*
 * Splits one fixed-asset record into several records through an editable bill, and approves the
 * bill when it is saved. The user picks an asset through a copy dialog, which sets Quantity and
 * clears any earlier detail rows. The split button then reloads that asset and builds new asset
 * rows and picture rows in the private tables dtFA_AssetInfo and dtFA_AssetInfoPic. It also lists
 * every resulting record in the detail table that the grid shows. On SAVE,
 * ExecuteToolStripCommandBefore validates the header and requires detail rows, and SaveComplete
 * then writes the asset and picture tables and approves the bill. Quantity, the two private tables
 * and the split button's enabled state are shared by these handlers, so an asset must be chosen
 * before splitting, and splitting must happen before saving.
 */
#region 命名空间.

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.Logic;
using MELVIMEX.SystemSet.Logic;
#endregion

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 取得或设置编辑资产拆分
    /// </summary>
    public class FA_AssetSplitView : EditEnterpriseForm
    {
        #region 变量定义
        /// <summary>
        /// Owns the binding sources and most controls built in InitializeComponent; Dispose
        /// releases them through this container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// dsFA_AssetSplit
        /// </summary>
        public DataSet dsFA_AssetSplit;
        /// <summary>
        /// dtFA_AssetInfo
        /// </summary>
        private DataTable dtFA_AssetInfo = new DataTable();
        /// <summary>
        /// dtFA_AssetInfoPic
        /// </summary>
        private DataTable dtFA_AssetInfoPic = new DataTable();

        /// <summary>
        /// The header table, named "FA_AssetSplit", holds one bill row that is edited through
        /// bsFA_AssetSplit; RatifyState in that row decides whether SAVE validation runs.
        /// </summary>
        private System.Data.DataTable dtFA_AssetSplit;

        private System.Data.DataColumn InAssetSplitID0;

        private System.Data.DataColumn AssetSplitID1;

        private System.Data.DataColumn SplitDate2;

        private System.Data.DataColumn InComID3;

        private System.Data.DataColumn InDeptID4;

        private System.Data.DataColumn InUserID5;

        private System.Data.DataColumn InAssetInfoID6;

        private System.Data.DataColumn DoBillUser8;

        private System.Data.DataColumn DoBillDate9;

        private System.Data.DataColumn RatifyState10;

        private System.Data.DataColumn Remark11;

        private System.Data.DataColumn Dr12;

        /// <summary>
        /// The detail table, named "FA_AssetSplitDtl", gets one row for each record produced by a
        /// split, including the source record, and is refilled on every split.
        /// </summary>
        private System.Data.DataTable dtFA_AssetSplitDtl;

        private System.Data.DataColumn SysNo13;

        private System.Data.DataColumn InAssetSplitID14;

        private System.Data.DataColumn AssetBarCode15;

        private System.Data.DataColumn Remark16;

        private System.Data.DataColumn Dr17;

        /// <summary>
        /// Bound to the header table; its Current row is read by the save checks, the split and
        /// SaveComplete.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetSplit;

        /// <summary>
        /// Bound to the detail table and used as the grid's data source; Init assigns the same
        /// source again.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFA_AssetSplitDtl;

        /// <summary>
        /// Text is bound to AssetSplitID and Tag to InAssetSplitID; the split reads Tag as the
        /// internal bill ID stored on each detail row.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetSplitID;

        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSplitDate;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblInExitID;

        /// <summary>
        /// Key is bound to InAssetInfoID, and a Key of 0 is treated everywhere as "no asset
        /// chosen".
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetInfoID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;

        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;

        /// <summary>
        /// These display columns are filled during a split only by copying same-named columns from
        /// the asset rows.
        /// </summary>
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

        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;

        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferTime;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransferID;

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;

        /// <summary>
        /// Integer column bound to the split-count box; the split writes the count into it
        /// directly.
        /// </summary>
        private System.Data.DataColumn SplitQty;

        /// <summary>
        /// Enabled by choosing an asset and disabled when a split starts, so each selection allows
        /// one split.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSplit;

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvFA_AssetSplitDtl;

        private System.Data.DataColumn AssetInfoID;

        /// <summary>
        /// Text is bound to SplitQty with zero decimals; its value is the number of parts and must
        /// be between 1 and Quantity.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxSplitQty;
        /// <summary>
        /// 取得或设置资产数量
        /// </summary>
        private decimal Quantity = 0;

        /// <summary>
        /// Decimal column filled from the asset rows' monthly depreciation and shown with number
        /// precision.
        /// </summary>
        private System.Data.DataColumn MonthCarryDepreciation;

        /// <summary>
        /// Decimal column filled from the asset rows' accumulated depreciation and shown with money
        /// precision.
        /// </summary>
        private System.Data.DataColumn AccumulatedDepreciation;

        /// <summary>
        /// Created in Init and handed to the base form as ViewControl.
        /// </summary>
        private FA_AssetSplitControl _FA_AssetSplitControl;
        #endregion

        #region 构造初始化

        /// <summary>
        /// 这是缺省构造器
        /// </summary>
        public FA_AssetSplitView()
        {
            // Builds the tables, bindings and controls before the static instance is set, so
            // Instance never returns a half-built form.
            InitializeComponent();

            // The Instance property hands out this form until it is disposed.
            _BaseForm = this;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalisation.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化FA_AssetSplitView类的实例
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsFA_AssetSplit = new System.Data.DataSet();
            this.dtFA_AssetSplit = new System.Data.DataTable();
            this.InAssetSplitID0 = new System.Data.DataColumn();
            this.AssetSplitID1 = new System.Data.DataColumn();
            this.SplitDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InAssetInfoID6 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.RatifyState10 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.Dr12 = new System.Data.DataColumn();
            this.SplitQty = new System.Data.DataColumn();
            this.dtFA_AssetSplitDtl = new System.Data.DataTable();
            this.SysNo13 = new System.Data.DataColumn();
            this.InAssetSplitID14 = new System.Data.DataColumn();
            this.AssetBarCode15 = new System.Data.DataColumn();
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
            this.Remark16 = new System.Data.DataColumn();
            this.Dr17 = new System.Data.DataColumn();
            this.bsFA_AssetSplit = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetSplitDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetSplitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicSplitDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInAssetInfoID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDecTxtBoxSplitQty = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfBtnSplit = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfdgvFA_AssetSplitDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.MonthCarryDepreciation = new System.Data.DataColumn();
            this.AccumulatedDepreciation = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSplitDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSplitDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetSplitDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgvFA_AssetSplitDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgvFA_AssetSplitDtl, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            // 
            // dsFA_AssetSplit
            // 
            this.dsFA_AssetSplit.DataSetName = "dsFA_AssetSplit";
            this.dsFA_AssetSplit.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetSplit,
            this.dtFA_AssetSplitDtl});
            // 
            // dtFA_AssetSplit
            // 
            this.dtFA_AssetSplit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetSplitID0,
            this.AssetSplitID1,
            this.SplitDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.InAssetInfoID6,
            this.DoBillUser8,
            this.DoBillDate9,
            this.RatifyState10,
            this.Remark11,
            this.Dr12,
            this.SplitQty});
            this.dtFA_AssetSplit.TableName = "FA_AssetSplit";
            // 
            // InAssetSplitID0
            // 
            this.InAssetSplitID0.ColumnName = "InAssetSplitID";
            this.InAssetSplitID0.DataType = typeof(int);
            // 
            // AssetSplitID1
            // 
            this.AssetSplitID1.ColumnName = "AssetSplitID";
            this.AssetSplitID1.MaxLength = 30;
            // 
            // SplitDate2
            // 
            this.SplitDate2.ColumnName = "SplitDate";
            this.SplitDate2.DataType = typeof(System.DateTime);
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
            // InAssetInfoID6
            // 
            this.InAssetInfoID6.ColumnName = "InAssetInfoID";
            this.InAssetInfoID6.DataType = typeof(int);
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
            // RatifyState10
            // 
            this.RatifyState10.ColumnName = "RatifyState";
            this.RatifyState10.DataType = typeof(int);
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 200;
            // 
            // Dr12
            // 
            this.Dr12.ColumnName = "Dr";
            this.Dr12.DataType = typeof(short);
            this.Dr12.DefaultValue = ((short)(0));
            // 
            // SplitQty
            // 
            this.SplitQty.ColumnName = "SplitQty";
            this.SplitQty.DataType = typeof(int);
            // 
            // dtFA_AssetSplitDtl
            // 
            this.dtFA_AssetSplitDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo13,
            this.InAssetSplitID14,
            this.AssetBarCode15,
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
            this.Remark16,
            this.Dr17,
            this.MonthCarryDepreciation,
            this.AccumulatedDepreciation});
            this.dtFA_AssetSplitDtl.TableName = "FA_AssetSplitDtl";
            // 
            // SysNo13
            // 
            this.SysNo13.ColumnName = "SysNo";
            this.SysNo13.DataType = typeof(int);
            // 
            // InAssetSplitID14
            // 
            this.InAssetSplitID14.ColumnName = "InAssetSplitID";
            this.InAssetSplitID14.DataType = typeof(int);
            // 
            // AssetBarCode15
            // 
            this.AssetBarCode15.ColumnName = "AssetBarCode";
            this.AssetBarCode15.MaxLength = 100;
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
            // Remark16
            // 
            this.Remark16.ColumnName = "Remark";
            this.Remark16.MaxLength = 100;
            // 
            // Dr17
            // 
            this.Dr17.ColumnName = "Dr";
            this.Dr17.DataType = typeof(short);
            // 
            // bsFA_AssetSplit
            // 
            this.bsFA_AssetSplit.DataMember = "FA_AssetSplit";
            this.bsFA_AssetSplit.DataSource = this.dsFA_AssetSplit;
            // 
            // bsFA_AssetSplitDtl
            // 
            this.bsFA_AssetSplitDtl.DataMember = "FA_AssetSplitDtl";
            this.bsFA_AssetSplitDtl.DataSource = this.dsFA_AssetSplit;
            // 
            // xfTxtBoxAssetSplitID
            // 
            this.xfTxtBoxAssetSplitID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetSplitID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetSplit, "InAssetSplitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetSplitID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSplit, "AssetSplitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetSplitID.Location = new System.Drawing.Point(393, 8);
            this.xfTxtBoxAssetSplitID.MaxLength = 30;
            this.xfTxtBoxAssetSplitID.Name = "xfTxtBoxAssetSplitID";
            this.xfTxtBoxAssetSplitID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetSplitID.TabIndex = 0;
            // 
            // xfDatTimPicSplitDate
            // 
            this.xfDatTimPicSplitDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSplitDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetSplit, "SplitDate", true));
            this.xfDatTimPicSplitDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSplit, "SplitDate", true));
            this.xfDatTimPicSplitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSplitDate.Location = new System.Drawing.Point(609, 8);
            this.xfDatTimPicSplitDate.Name = "xfDatTimPicSplitDate";
            this.xfDatTimPicSplitDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSplitDate.TabIndex = 1;
            // 
            // xfLblInExitID
            // 
            this.xfLblInExitID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInExitID.Location = new System.Drawing.Point(26, 58);
            this.xfLblInExitID.Name = "xfLblInExitID";
            this.xfLblInExitID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInExitID.TabIndex = 8;
            this.xfLblInExitID.Text = "资产名称";
            this.xfLblInExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInAssetInfoID
            // 
            this.xfTxtBtnInAssetInfoID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetInfoID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInAssetInfoID.BtnShow = true;
            this.xfTxtBtnInAssetInfoID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetSplit, "InAssetInfoID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInAssetInfoID.FunctionName = "FA_AssetInfoView";
            this.xfTxtBtnInAssetInfoID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInAssetInfoID.InObjectIDName = "InAssetInfoID";
            this.xfTxtBtnInAssetInfoID.IsMaxShow = true;
            this.xfTxtBtnInAssetInfoID.Key = 0;
            this.xfTxtBtnInAssetInfoID.Location = new System.Drawing.Point(106, 57);
            this.xfTxtBtnInAssetInfoID.Name = "xfTxtBtnInAssetInfoID";
            this.xfTxtBtnInAssetInfoID.ObjectIDName = "AssetInfoID";
            this.xfTxtBtnInAssetInfoID.objectIDValue = null;
            this.xfTxtBtnInAssetInfoID.ObjectName = "AssetInfoName";
            this.xfTxtBtnInAssetInfoID.objectNameValue = null;
            this.xfTxtBtnInAssetInfoID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInAssetInfoID.TabIndex = 5;
            this.xfTxtBtnInAssetInfoID.TableNameOrViewName = "FA_AssetInfo";
            this.xfTxtBtnInAssetInfoID.ButtonClick += new System.EventHandler(this.xfTxtBtnInExitID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(26, 87);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 13;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSplit, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(106, 86);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(441, 22);
            this.xfTxtBoxRemark.TabIndex = 10;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfDecTxtBoxSplitQty);
            this.xfPanelTop.Controls.Add(this.xfBtnSplit);
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSplitDate);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetSplitID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblInExitID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInAssetInfoID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 117);
            this.xfPanelTop.TabIndex = 15;
            // 
            // xfDecTxtBoxSplitQty
            // 
            this.xfDecTxtBoxSplitQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetSplit, "SplitQty", true));
            this.xfDecTxtBoxSplitQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxSplitQty.intDecimal = 0;
            this.xfDecTxtBoxSplitQty.IsInput = true;
            this.xfDecTxtBoxSplitQty.Location = new System.Drawing.Point(393, 55);
            this.xfDecTxtBoxSplitQty.Name = "xfDecTxtBoxSplitQty";
            this.xfDecTxtBoxSplitQty.Size = new System.Drawing.Size(154, 21);
            this.xfDecTxtBoxSplitQty.TabIndex = 25;
            this.xfDecTxtBoxSplitQty.Text = "1";
            // 
            // xfBtnSplit
            // 
            this.xfBtnSplit.Location = new System.Drawing.Point(579, 55);
            this.xfBtnSplit.Name = "xfBtnSplit";
            this.xfBtnSplit.Size = new System.Drawing.Size(62, 23);
            this.xfBtnSplit.TabIndex = 24;
            this.xfBtnSplit.Text = "拆分";
            this.xfBtnSplit.UseVisualStyleBackColor = true;
            this.xfBtnSplit.Click += new System.EventHandler(this.xfBtnSplit_Click);
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(551, 8);
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size(56, 21);
            this.xfLblTransferTime.TabIndex = 22;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point(359, 8);
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size(32, 21);
            this.xfLblTransferID.TabIndex = 21;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(27, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "资产拆分单";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(317, 57);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(74, 21);
            this.xfLable1.TabIndex = 13;
            this.xfLable1.Text = "拆分份数";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "经办公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetSplit, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetSplit, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetSplit, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetSplit, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetSplit, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "经办部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 30, 23, 375);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 17;
            this.ucBillDeptUserDate1.UserText = "经办人";
            // 
            // xfdgvFA_AssetSplitDtl
            // 
            this.xfdgvFA_AssetSplitDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetSplitDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetSplitDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetSplitDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetSplitDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetSplitDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetSplitDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetSplitDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetSplitDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetSplitDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetSplitDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvFA_AssetSplitDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetSplitDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetSplitDtl.FormName = "";
            this.xfdgvFA_AssetSplitDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetSplitDtl.InObjectIDName = "";
            this.xfdgvFA_AssetSplitDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetSplitDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetSplitDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetSplitDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetSplitDtl.Location = new System.Drawing.Point(0, 117);
            this.xfdgvFA_AssetSplitDtl.MainObjectName = "";
            this.xfdgvFA_AssetSplitDtl.ModelName = "";
            this.xfdgvFA_AssetSplitDtl.ModoleDGName = "";
            this.xfdgvFA_AssetSplitDtl.Name = "xfdgvFA_AssetSplitDtl";
            this.xfdgvFA_AssetSplitDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetSplitDtl.OwnerForm = null;
            this.xfdgvFA_AssetSplitDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetSplitDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetSplitDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetSplitDtl.Size = new System.Drawing.Size(792, 399);
            this.xfdgvFA_AssetSplitDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetSplitDtl.SubInIDName = "";
            this.xfdgvFA_AssetSplitDtl.SubObjectName = "";
            this.xfdgvFA_AssetSplitDtl.TabIndex = 18;
            this.xfdgvFA_AssetSplitDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetSplitDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetSplitDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // MonthCarryDepreciation
            // 
            this.MonthCarryDepreciation.ColumnName = "MonthCarryDepreciation";
            this.MonthCarryDepreciation.DataType = typeof(decimal);
            // 
            // AccumulatedDepreciation
            // 
            this.AccumulatedDepreciation.ColumnName = "AccumulatedDepreciation";
            this.AccumulatedDepreciation.DataType = typeof(decimal);
            // 
            // FA_AssetSplitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetSplitView";
            this.TabText = "资产拆分";
            this.Text = "资产拆分编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetSplitDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetSplitDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetSplitDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 取得或设置当前窗体
        /// </summary>
        static BaseForm _BaseForm;

        /// <summary>
        /// 当前窗体
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A new form is created when none exists or the last one was closed, so callers
                // never receive a disposed form.
                if ((_BaseForm == null) || (_BaseForm.IsDisposed))
                {
                    _BaseForm = new FA_AssetSplitView();
                }
                return FA_AssetSplitView._BaseForm;
            }
            // Setting null makes the next read of Instance build a new form.
            set { _BaseForm = value; }
        }
        #endregion

        #region SetColumnCaption(设置

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid columns come from the table's columns. Indexing by name throws if a column
            // is missing, so these names must match the detail table.
            if (dtFA_AssetSplitDtl.Columns.Count > 0)
            {
                // SysNo and InAssetSplitID are internal keys and are hidden from the user.
                xfdgvFA_AssetSplitDtl.Columns["SysNo"].Visible = false;
                xfdgvFA_AssetSplitDtl.Columns["InAssetSplitID"].Visible = false;
                
                xfdgvFA_AssetSplitDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgvFA_AssetSplitDtl.Columns["Remark"].HeaderText = "备注";
                
                xfdgvFA_AssetSplitDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgvFA_AssetSplitDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgvFA_AssetSplitDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgvFA_AssetSplitDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgvFA_AssetSplitDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgvFA_AssetSplitDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgvFA_AssetSplitDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgvFA_AssetSplitDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgvFA_AssetSplitDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgvFA_AssetSplitDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgvFA_AssetSplitDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgvFA_AssetSplitDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                xfdgvFA_AssetSplitDtl.Columns["MonthCarryDepreciation"].HeaderText = "月提折旧";
                xfdgvFA_AssetSplitDtl.Columns["AccumulatedDepreciation"].HeaderText = "累计折旧";

                // Quantity and monthly depreciation use the number precision, while cost and
                // accumulated depreciation use the money precision.
                xfdgvFA_AssetSplitDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetSplitDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
                xfdgvFA_AssetSplitDtl.Columns["MonthCarryDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                xfdgvFA_AssetSplitDtl.Columns["AccumulatedDepreciation"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);

                // Moves the barcode column to the left edge whatever its position in the table.
                xfdgvFA_AssetSplitDtl.Columns["AssetBarCode"].DisplayIndex = 0;//AssetBarCode
                xfdgvFA_AssetSplitDtl.Columns["Dr"].Visible = false;//删除列
                xfdgvFA_AssetSplitDtl.AllowUserToAddRows = false;
                // The shared style helpers run after the captions and formats are set, so they
                // work on the final columns.
                xfdgvFA_AssetSplitDtl.SetDGColumnsStyle();

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgvFA_AssetSplitDtl);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgvFA_AssetSplitDtl);
            }
        }
        #endregion

        #region Init(初始化)

        /// <summary>
        /// 初始化。
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init, so the tab shows the form caption.
            this.TabText = this.Text;
            base.Init();

            // The control is bound to this form and registered as the base form's ViewControl.
            _FA_AssetSplitControl = new FA_AssetSplitControl(this);
            ViewControl = _FA_AssetSplitControl;

            // Data setup
            MainObjectName = "FA_AssetSplit";
            // Header key names tell the base form which columns of FA_AssetSplit identify the
            // bill.
            ObjectIDName = "AssetSplitID";
            InObjectIDName = "InAssetSplitID";
            ObjectDataSet = this.dsFA_AssetSplit;
            // The grid shares this form's dataset and main object name, so its helpers work on the
            // same tables.
            xfdgvFA_AssetSplitDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgvFA_AssetSplitDtl.MainObjectName = this.MainObjectName;

            bsFA_AssetSplitDtl.DataSource = this.dsFA_AssetSplit;
            bsFA_AssetSplitDtl.DataMember = "FA_AssetSplitDtl";
            xfdgvFA_AssetSplitDtl.DataSource = this.bsFA_AssetSplitDtl;
            xfdgvFA_AssetSplitDtl.FormName = this.Name;
            // This gives "FA_AssetSplitDtl", which matches the detail table's name; SysNo is its
            // row key.
            xfdgvFA_AssetSplitDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgvFA_AssetSplitDtl.SubInIDName = "SysNo";

            //设置列标题
            SetColumnCaption();

            // Copy, ratify and modify are hidden, and approval happens in SaveComplete instead.
            this.tsBtn_Copy.Visible = false;
            this.tsBtn_Ratify.Visible = false;
            this.tsBtn_Modify.Visible = false;
        }

        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // This is set again after base initialisation, which may change it. Split rows come
            // only from the split button.
            xfdgvFA_AssetSplitDtl.AllowUserToAddRows = false;
        }
        #endregion

        #region ToolStripControlsEnabledVisible

        #region ToolStripControlsEnabledVisible(根据BaseForm类中的_ToolbarState控制页面上的工具栏控件)

        /// <summary>
        /// 根据BaseForm类中的_ToolbarState控制页面上的工具栏控件。
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether grid rows can be deleted follows the current OperationType.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgvFA_AssetSplitDtl, this.OperationType);
        }
        #endregion

        #endregion

        #region EndEdit(结束编辑)
        /// <summary>
        /// 结束编辑。
        /// </summary>
        public override void EndEdit()
        {
            // The base edit ends first, and then the header row view is committed.
            base.EndEdit();
            // This commits the current header row so its bound fields reach the table.
            if (this.bsFA_AssetSplit.Current != null)
                (this.bsFA_AssetSplit.Current as DataRowView).EndEdit();
        }
        #endregion

        #region ExecuteToolStripCommandBefore(前执行)

        /// <summary>
        /// 前执行
        /// </summary>
        /// <param name="commandName">操作名称</param>
        /// <returns>是否成功</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isTo = true;

            // When there is no current header row, every command is refused, not only SAVE.
            DataRowView drv = bsFA_AssetSplit.Current as DataRowView;
            if (drv == null) return false;
            // Validation runs only for SAVE on a bill that is not yet in RatifyState 3. Other
            // commands pass straight through.
            if (commandName.Equals("SAVE") &&
                QConvert.ToInt32(drv["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                if (xfTxtBoxAssetSplitID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    isTo = false;
                    return isTo;
                }
                // Key 0 means no asset has been chosen through the dialog.
                if (xfTxtBtnInAssetInfoID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("拆分的资产信息不能为空!");
                    isTo = false;
                    return isTo;
                }
                // The company control is cast to XFComboBoxTree to read its Key; a Key of 0 means
                // nothing is chosen.
                if (((XFComboBoxTree)ucBillDeptUserDate1.xfTxtBtnInCompanyID).Key == 0)
                {
                    MsgBox.ShowMsgOK("公司不能为空!");
                    isTo = false;
                    return isTo;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("业务部门不能为空!");
                    isTo = false;
                    return isTo;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("业务人员不能为空!");
                    isTo = false;
                    return isTo;
                }
                // These checks repeat the ones on the split button, because the count or selection
                // can change after splitting.
                if (QConvert.ToDecimal(xfDecTxtBoxSplitQty.Text) > Quantity)
                {
                    MsgBox.ShowMsgOKInformation("拆分数量不能大于总数量!");
                    isTo = false;
                    return isTo;
                }
                // Quantity stays 0 until an asset is chosen in this session, so this check also
                // fails when no selection was made.
                if (Quantity < 2)
                {
                    MsgBox.ShowMsgOKInformation("拆分数量必须是大于或等于2才可以拆分!");
                    isTo = false;
                    return isTo;
                }
                // A save without split rows is refused, since nothing would be written to the
                // asset tables.
                if (dtFA_AssetSplitDtl.Rows.Count <= 0)
                {
                    MsgBox.ShowMsgOKInformation("请先折分后再保存!");
                    isTo = false;
                    return isTo;
                }
                //拆分时，提示用户，审核后不要再做反向操作处理
                if (OperationType.Equals("NEW"))
                {
                    // The user is asked to confirm only for new bills, because saving also
                    // approves the bill and the split cannot be undone.
                    if (MsgBox.ShowMsgOKCancel("保存后资产将被正式拆分并审核通过，折分后不能反向操作，确定要保存吗？")
                        == DialogResult.Cancel)
                    {
                        // Cancelling the confirmation stops the save without changing any table.
                        isTo = false;
                        return isTo;
                    }
                }

                // Pending edits are pushed into the tables before the base save reads them.
                if (bsFA_AssetSplit != null) bsFA_AssetSplit.EndEdit();
                if (this.bsFA_AssetSplitDtl != null) bsFA_AssetSplitDtl.EndEdit();
                // Commits the cell being edited, so a value still in its editor reaches the detail
                // table.
                xfdgvFA_AssetSplitDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // Rows with an empty barcode are removed before saving.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgvFA_AssetSplitDtl, "AssetBarCode");
                xfdgvFA_AssetSplitDtl.Controls.Clear();
            }

            // True for commands other than SAVE, for SAVE on an approved bill, and for SAVE after
            // every check passes.
            return isTo;
        }
        #endregion
        #region ExecuteToolStripCommandComplete(执行成功后)
        /// <summary>
        /// 执行成功后
        /// </summary>
        /// <param name="commandName">操作名称</param>
        /// <param name="isSuccess">是否成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Detail columns are set read-only again after any command, whether or not it
            // succeeded.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgvFA_AssetSplitDtl);
        }
        #endregion

        #region SaveComplete(保存后)
        /// <summary>
        /// 保存后
        /// </summary>  
        public override void SaveComplete()
        {
            // The split asset rows and pictures are saved, and the bill is approved in the same
            // step. The table names must match what the managers expect.
            dtFA_AssetInfo.TableName = "FA_AssetInfo";
            // dtFA_AssetInfo holds the modified source row plus the new rows from the last split,
            // so both are written in one call.
            FA_AssetInfoManager.SaveFA_AssetInfo(dtFA_AssetInfo);
            dtFA_AssetInfoPic.TableName = "FA_AssetInfoPic";
            // Only the copied picture rows for the new records are in this table.
            FA_AssetInfoManager.SaveFA_AssetInfoPic(dtFA_AssetInfoPic);
            FA_AssetSplitManager FA_AssetSplitManager = new FA_AssetSplitManager();
            // The bill is approved at once after saving. RatifyState 3 is then set locally so the
            // SAVE checks are skipped for this bill afterwards.
            FA_AssetSplitManager.FA_AssetSplitRatifyBill(CurrInObjectIDValue);
            DataRowView drv = bsFA_AssetSplit.Current as DataRowView;
            if (drv != null)
            {
                // The row view is updated in place, and the EndEdit below commits it before the
                // base completion runs.
                drv["RatifyState"] = (int)EnumRatifyState.审核通过;
            }
            bsFA_AssetSplit.EndEdit();
            // The base completion runs last, after the asset writes and the approval.
            base.SaveComplete();
        }
        #endregion
        #region 拆分
        /// <summary>
        /// Multi-select is off in the dialog, so only the first returned row is used; an empty or
        /// null result leaves the form unchanged.
        /// </summary>
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Setting Key also updates InAssetInfoID in the header row through its binding.
            xfTxtBtnInAssetInfoID.Key = QConvert.ToInt32(rowCopy[0]["InAssetInfoID"]);
            // Quantity drives all checks and the split itself. It is set only here, from the
            // dialog row, not from the bound data.
            Quantity = QConvert.ToDecimal(rowCopy[0]["Quantity"]);
            // The split count defaults to the full quantity, which means one unit per part.
            xfDecTxtBoxSplitQty.Text = Quantity.ToString();
            // The remark is overwritten with the source's barcode, quantity and cost, so any
            // earlier remark is lost.
            xfTxtBoxRemark.Text = "资产条码:" + QConvert.ToString(rowCopy[0]["AssetBarCode"])
                + ",资产数量:" + QConvert.ToFormatNumber(rowCopy[0]["Quantity"])
                + ",资产原值:" + QConvert.ToFormatNumberMoney(rowCopy[0]["OriginalCost"]);
            // Choosing an asset is the only place shown that enables the split button again.
            xfBtnSplit.Enabled = true;
            // The previous split no longer matches the new asset, so its rows are dropped. This
            // forces the split to be run again before saving.
            dtFA_AssetSplitDtl.Rows.Clear();
        }

        private void xfTxtBtnInExitID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built on each click, so the completion handler is subscribed once
            // for each dialog.
            FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new FA_AssetInfoCopyDialog();
            // The dialog only offers records with at least 2 units that are neither deleted nor
            // retired, which matches the Quantity < 2 check.
            _FA_AssetInfoCopyDialog.Filter = " FA_AssetInfo.Quantity>=2 and isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)=0";
            _FA_AssetInfoCopyDialog.IsCanMultiSelect = false;
            // Init runs after Filter and IsCanMultiSelect are set, so the dialog is built with
            // them.
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.SelectedDataComplete += _FA_AssetInfoCopyDialog_SelectedDataComplete;
            _FA_AssetInfoCopyDialog.ShowDialog();
        }

        private void xfBtnSplit_Click(object sender, EventArgs e)
        {
            // The checks run in order: asset chosen, count not above Quantity, count at least 1,
            // Quantity at least 2, then user confirmation.
            if (xfTxtBtnInAssetInfoID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("拆分的资产信息不能为空!");
                return;
            }
            if (QConvert.ToDecimal(xfDecTxtBoxSplitQty.Text) > Quantity)
            {
                MsgBox.ShowMsgOKInformation("拆分数量不能大于总数量!");
                return;
            }
            // Requiring at least 1 keeps the later integer division by the count from dividing by
            // zero.
            if (QConvert.ToDecimal(xfDecTxtBoxSplitQty.Text) < 1)
            {
                MsgBox.ShowMsgOKInformation("拆分份数必须大于0!");
                return;
            }
            if (Quantity < 2)
            {
                MsgBox.ShowMsgOKInformation("拆分数量必须是大于或等于2才可以拆分!");
                return;
            }
            // A cancel here returns before any table is cleared.
            if (MsgBox.ShowMsgOKCancelQuestion("确定要进行资产拆分吗?") == DialogResult.Cancel)
                return;

            // Earlier results are cleared so that running the split again does not stack rows from
            // the previous run.
            dtFA_AssetSplitDtl.Rows.Clear();
            // dtFA_AssetInfo is replaced by the reload below, so clearing it only matters if the
            // reload throws.
            dtFA_AssetInfo.Rows.Clear();

            // The button is disabled so the same selection cannot be split twice. Choosing an
            // asset again enables it.
            xfBtnSplit.Enabled = false;
            #region 重新拆分数量及其明细
            // The asset is reloaded by its internal ID, so cost and depreciation come from current
            // data; Quantity still comes from the dialog row.
            dtFA_AssetInfo = FA_AssetInfoManager.LoadData(string.Format(" FA_AssetInfo.InAssetInfoID='{0}' ", xfTxtBtnInAssetInfoID.Key));

            DataTable dtPic = FA_AssetInfoManager.LoadDataPic(xfTxtBtnInAssetInfoID.Key);

            // If the reload finds nothing, the split stops here with the button already disabled
            // and the detail table already cleared. A new asset must be chosen to enable the
            // button again.
            if (dtFA_AssetInfo == null || dtFA_AssetInfo.Rows.Count <= 0) return;
            // Clone copies only the schema, so dtFA_AssetInfoPic holds just the picture rows added
            // below. The source's own pictures are not saved again.
            dtFA_AssetInfoPic = dtPic.Clone();
            //拆分总数量
            int QuantityValue = Convert.ToInt32(xfDecTxtBoxSplitQty.Text);
            // the count the picker set on the box is kept with the bill: Mono does not pull a box's text set from code into its row
            DataRowView drvSplit = bsFA_AssetSplit.Current as DataRowView;
            if (drvSplit != null) drvSplit["SplitQty"] = QuantityValue;
            //原值
            decimal OriginalCost = QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["OriginalCost"]);
            //拆分数量值（分成几份）
            decimal SplitQuantity = QConvert.ToDecimal((int)this.Quantity / QuantityValue);
            //拆分出来的每份资产值
            decimal SplitOriginalCost = SplitQuantity / Quantity * OriginalCost;
            //累计折旧值
            decimal AccumulatedDepreciation = QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["AccumulatedDepreciation"]);
            // Example: with Quantity 10, 3 parts and OriginalCost 1000, SplitQuantity is 10 / 3 =
            // 3 by integer division, and SplitOriginalCost is 3 / 10 * 1000 = 300.
            bool IsDepreciation = QConvert.ToBoolean(dtFA_AssetInfo.Rows[0]["IsDepreciation"]);//是否提折

            // Accumulated depreciation uses the same units ratio as cost. It is only written to
            // new rows when IsDepreciation is true; otherwise the column falls through to the copy
            // branch and the new rows take the source's full value.
            decimal SplitAccumulatedDepreciation = SplitQuantity / Quantity * AccumulatedDepreciation;//拆分出来的每份累计折旧值
            //重新计算,减去相应的数量
            decimal SubtractSplitQuantity = 0;
            // These sums record what the new rows take, so the source row keeps the remainder;
            // quantity and cost across all rows then add up to the original values.
            decimal SubtractSplitOriginalCost = 0;
            decimal SubtractSplitSplitAccumulatedDepreciation = 0;
            // The loop starts at 1 and stops at QuantityValue - 1 because the source row itself
            // becomes the last part. So QuantityValue parts mean QuantityValue - 1 new rows.
            for (int i = 1; i <= QuantityValue - 1; i++)
            {
                #region newrow
                // NewRow only creates a row with the table's schema, and the row joins the table
                // at Rows.Add below.
                DataRow newrow = dtFA_AssetInfo.NewRow();
                // A fresh internal ID is taken for each new record. The same ID is reused below so
                // the copied pictures point at this record.
                int InAssetInfoID = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfo");
                // The fresh ID is also written into each copied picture row for this record.
                newrow["InAssetInfoID"] = InAssetInfoID;
                // Columns are visited in table order, so later branches read values that earlier
                // columns already placed on newrow.
                foreach (DataColumn dc in dtFA_AssetInfo.Columns)
                {
                    // The ID was already set above the loop. Copying the source value here would
                    // give every new record the source's key.
                    if (dc.ColumnName.Equals("InAssetInfoID"))
                    { }
                    else if (dc.ColumnName.Equals("Spec"))
                    { newrow["Spec"] = dtFA_AssetInfo.Rows[0]["Spec"]; }
                    else if (dc.ColumnName.Equals("Model"))
                    { newrow["Model"] = dtFA_AssetInfo.Rows[0]["Model"]; }
                    else if (dc.ColumnName.Equals("Quantity"))
                    {
                        // Each new record gets the same whole-unit share; for 10 units in 3 parts,
                        // each of the 2 new rows gets 3.
                        newrow[dc.ColumnName] = SplitQuantity;
                        SubtractSplitQuantity += SplitQuantity;
                    }
                    else if (dc.ColumnName.Equals("OriginalCost"))
                    {
                        // The ratio is divided before it is multiplied, so any rounding from a
                        // non-terminating ratio such as 1/3 ends up in the source row's remainder.
                        newrow[dc.ColumnName] = SplitOriginalCost;
                        SubtractSplitOriginalCost += SplitOriginalCost;
                    }
                    else if (dc.ColumnName.Equals("AssetBarCode"))
                    {
                        // The barcode is built from AssetInfoID, Spec and Model already on newrow.
                        // Those columns must come before AssetBarCode in the column order, or the
                        // call receives empty values.
                        string assetBarCode = FA_AssetInfoManager.GetFA_AssetBarCode(newrow["AssetInfoID"].ToString(), newrow["Spec"].ToString(), newrow["Model"].ToString());
                        // Each new record gets its own barcode from the manager, based on the
                        // copied asset ID, Spec and Model.
                        newrow[dc.ColumnName] = assetBarCode;
                    }
                    else if (dc.ColumnName.Equals("AccumulatedDepreciation") && IsDepreciation)
                    {
                        // Example: accumulated depreciation 200 with SplitQuantity 3 of 10 gives
                        // 60 for each new row, and the source keeps 200 - 120 = 80.
                        newrow["AccumulatedDepreciation"] = SplitAccumulatedDepreciation;
                        SubtractSplitSplitAccumulatedDepreciation += SplitAccumulatedDepreciation;
                    }
                    else if (dc.ColumnName.Equals("MonthCarryDepreciation") && IsDepreciation)
                    {
                        //月提折旧如果有提折则重算提折值
                        AssetDepreciation AssetDepreciation = new AssetDepreciation();
                        // The monthly value is recomputed from the source's residual rate, use
                        // years and depreciation type with this row's cost and net value, so it
                        // reads OriginalCost and AccumulatedDepreciation already set on newrow.
                        decimal MonthCarryDepreciation = AssetDepreciation.GetMonthDepreciationValue(QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["ResidualsRate"]),
                               QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["UseYear"]),
                                QConvert.ToDecimal(newrow["OriginalCost"]),
                                QConvert.ToDecimal(newrow["OriginalCost"]) - QConvert.ToDecimal(newrow["AccumulatedDepreciation"]),
                                QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["InDepreciationTypeID"]));
                        // When IsDepreciation is false, this column is copied unchanged from the
                        // source by the final branch.
                        newrow["MonthCarryDepreciation"] = MonthCarryDepreciation;
                    }
                    else if (dc.ColumnName.Equals("NetWorth"))
                    {
                        //计算净值值
                        newrow["NetWorth"] = QConvert.ToDecimal(newrow["OriginalCost"]) - QConvert.ToDecimal(newrow["AccumulatedDepreciation"]);
                    }
                    else
                    {
                        // Every other column, including the IsDepreciation flag and the keeper
                        // fields, is copied from the source row.
                        newrow[dc.ColumnName] = dtFA_AssetInfo.Rows[0][dc.ColumnName];
                    }
                }
                // The row joins the table only after all its columns are set, so it is not
                // included in the column loop's reads of Rows[0].
                dtFA_AssetInfo.Rows.Add(newrow);
                //图片拆分
                if (dtPic != null && dtPic.Rows.Count > 0)
                {
                    // Every source picture is copied once per new record. With 2 pictures and 3
                    // parts, 4 picture rows are added.
                    foreach (DataRow dr in dtPic.Rows)
                    {
                        DataRow newrowPic = dtFA_AssetInfoPic.NewRow();
                        // Each picture copy gets its own SysNo, while InAssetInfoID ties it to the
                        // new record.
                        newrowPic["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfoPic");
                        newrowPic["InAssetInfoID"] = InAssetInfoID;
                        newrowPic["ImageByte"] = dr["ImageByte"];
                        newrowPic["dr"] = 0;
                        dtFA_AssetInfoPic.Rows.Add(newrowPic);
                    }
                }

                #endregion
            }
            //修改总的数量以及相应的值
            dtFA_AssetInfo.Rows[0]["Quantity"] = Quantity - SubtractSplitQuantity;
            // Example: 1000 - 2 * 300 leaves 400, and the quantity becomes 10 - 6 = 4, so the
            // source is the last and possibly larger part.
            dtFA_AssetInfo.Rows[0]["OriginalCost"] = OriginalCost - SubtractSplitOriginalCost;
            // Without depreciation, the source keeps its accumulated and monthly depreciation
            // unchanged, and its net value below uses the full accumulated amount.
            if (IsDepreciation)
            {
                dtFA_AssetInfo.Rows[0]["AccumulatedDepreciation"] = AccumulatedDepreciation - SubtractSplitSplitAccumulatedDepreciation;
                //月提折旧如果有提折则重算提折值
                AssetDepreciation AssetDepreciation = new AssetDepreciation();
                // The fourth argument uses the already reduced cost and accumulated depreciation
                // of row 0, for example 400 - 80 = 320.
                decimal MonthCarryDepreciation = AssetDepreciation.GetMonthDepreciationValue(
                    QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["ResidualsRate"]),
                    QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["UseYear"]),
                    OriginalCost - SubtractSplitOriginalCost,
                    QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["OriginalCost"]) - QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["AccumulatedDepreciation"]),
                    QConvert.ToInt32(dtFA_AssetInfo.Rows[0]["InDepreciationTypeID"]));
                dtFA_AssetInfo.Rows[0]["MonthCarryDepreciation"] = MonthCarryDepreciation;
            }
            //计算净值值
            dtFA_AssetInfo.Rows[0]["NetWorth"] = QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["OriginalCost"]) - QConvert.ToDecimal(dtFA_AssetInfo.Rows[0]["AccumulatedDepreciation"]);

            // Row 0 is the original record and the rest are new ones, so the detail grid lists the
            // remaining part first.
            foreach (DataRow dr in dtFA_AssetInfo.Rows)
            {
                // One detail row is built for every asset row, so 3 parts give 3 detail rows.
                DataRow row = dtFA_AssetSplitDtl.NewRow();
                foreach (DataColumn dc in dtFA_AssetSplitDtl.Columns)
                {
                    // Each detail row gets its own SysNo, which the grid uses as its row key
                    // through SubInIDName.
                    if (dc.ColumnName.Equals("SysNo")) row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetSplitDtl");
                    else if (dc.ColumnName.Equals("InAssetSplitID")) row["InAssetSplitID"] = QConvert.ToInt32(xfTxtBoxAssetSplitID.Tag);
                    else if (dc.ColumnName.Equals("AssetBarCode")) row["AssetBarCode"] = dr["AssetBarCode"];
                    else if (dc.ColumnName.Equals("Remark")) row["Remark"] = "";
                    else if (dc.ColumnName.Equals("Dr")) row["Dr"] = false;
                    else
                    {
                        // Detail columns with no matching asset column are left empty rather than
                        // raising a missing-column error.
                        if (dtFA_AssetInfo.Columns.Contains(dc.ColumnName))
                            row[dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                // Rows added here are what the SAVE check counts and what the grid shows.
                dtFA_AssetSplitDtl.Rows.Add(row);
            }

            #endregion
        }
        #endregion
    }
}
