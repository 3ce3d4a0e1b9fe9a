using MELVIMEX.UI.Win.Common;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetUseView
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null; 
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetUseView));
            this.dsFA_AssetUse = new System.Data.DataSet();
            this.dtFA_AssetUse = new System.Data.DataTable();
            this.InAssetUseID0 = new System.Data.DataColumn();
            this.AssetUseID1 = new System.Data.DataColumn();
            this.UseDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.dtFA_AssetUseDtl = new System.Data.DataTable();
            this.SysNo12 = new System.Data.DataColumn();
            this.InAssetUseID13 = new System.Data.DataColumn();
            this.AssetBarCode14 = new System.Data.DataColumn();
            this.NeedReturn = new System.Data.DataColumn();
            this.PlanReturnDate0 = new System.Data.DataColumn();
            this.DoReturnDate1 = new System.Data.DataColumn();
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
            this.bsFA_AssetUse = new System.Windows.Forms.BindingSource(this.components);
            this.bsFA_AssetUseDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxAssetUseID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicUseDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgFA_AssetUseDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetUseDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetUseDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetUseDtl)).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgFA_AssetUseDtl);
            this.pnlBaseInfo.Controls.Add(this.ucAssetBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucAssetBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgFA_AssetUseDtl, 0);
            // 
            // dsFA_AssetUse
            // 
            this.dsFA_AssetUse.DataSetName = "dsFA_AssetUse";
            this.dsFA_AssetUse.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetUse,
            this.dtFA_AssetUseDtl});
            // 
            // dtFA_AssetUse
            // 
            this.dtFA_AssetUse.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetUseID0,
            this.AssetUseID1,
            this.UseDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState9,
            this.Remark10,
            this.Dr11});
            this.dtFA_AssetUse.TableName = "FA_AssetUse";
            // 
            // InAssetUseID0
            // 
            this.InAssetUseID0.ColumnName = "InAssetUseID";
            this.InAssetUseID0.DataType = typeof(int);
            // 
            // AssetUseID1
            // 
            this.AssetUseID1.ColumnName = "AssetUseID";
            this.AssetUseID1.MaxLength = 30;
            // 
            // UseDate2
            // 
            this.UseDate2.ColumnName = "UseDate";
            this.UseDate2.DataType = typeof(System.DateTime);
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
            // dtFA_AssetUseDtl
            // 
            this.dtFA_AssetUseDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo12,
            this.InAssetUseID13,
            this.AssetBarCode14,
            this.NeedReturn,
            this.PlanReturnDate0,
            this.DoReturnDate1,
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
            this.Dr16});
            this.dtFA_AssetUseDtl.TableName = "FA_AssetUseDtl";
            // 
            // SysNo12
            // 
            this.SysNo12.ColumnName = "SysNo";
            this.SysNo12.DataType = typeof(int);
            // 
            // InAssetUseID13
            // 
            this.InAssetUseID13.ColumnName = "InAssetUseID";
            this.InAssetUseID13.DataType = typeof(int);
            // 
            // AssetBarCode14
            // 
            this.AssetBarCode14.ColumnName = "AssetBarCode";
            this.AssetBarCode14.MaxLength = 100;
            // 
            // NeedReturn
            // 
            this.NeedReturn.ColumnName = "NeedReturn";
            this.NeedReturn.DataType = typeof(bool);
            this.NeedReturn.DefaultValue = false;
            // 
            // PlanReturnDate0
            // 
            this.PlanReturnDate0.ColumnName = "PlanReturnDate";
            this.PlanReturnDate0.DataType = typeof(System.DateTime);
            // 
            // DoReturnDate1
            // 
            this.DoReturnDate1.ColumnName = "DoReturnDate";
            this.DoReturnDate1.DataType = typeof(System.DateTime);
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
            // bsFA_AssetUse
            // 
            this.bsFA_AssetUse.DataMember = "FA_AssetUse";
            this.bsFA_AssetUse.DataSource = this.dsFA_AssetUse;
            // 
            // bsFA_AssetUseDtl
            // 
            this.bsFA_AssetUseDtl.DataMember = "FA_AssetUseDtl";
            this.bsFA_AssetUseDtl.DataSource = this.dsFA_AssetUse;
            // 
            // xfTxtBoxAssetUseID
            // 
            this.xfTxtBoxAssetUseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxAssetUseID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetUse, "InAssetUseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetUseID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetUse, "AssetUseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetUseID.Location = new System.Drawing.Point(400, 8);
            this.xfTxtBoxAssetUseID.MaxLength = 30;
            this.xfTxtBoxAssetUseID.Name = "xfTxtBoxAssetUseID";
            this.xfTxtBoxAssetUseID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxAssetUseID.TabIndex = 0;
            // 
            // xfDatTimPicUseDate
            // 
            this.xfDatTimPicUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicUseDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetUse, "UseDate", true));
            this.xfDatTimPicUseDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetUse, "UseDate", true));
            this.xfDatTimPicUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicUseDate.Location = new System.Drawing.Point(614, 7);
            this.xfDatTimPicUseDate.Name = "xfDatTimPicUseDate";
            this.xfDatTimPicUseDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicUseDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(3, 61);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(102, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注(领用原因)";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetUse, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxRemark.Location = new System.Drawing.Point(111, 61);
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size(429, 20);
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblTransferTime);
            this.xfPanelTop.Controls.Add(this.xfLblTransferID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxAssetUseID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicUseDate);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(792, 96);
            this.xfPanelTop.TabIndex = 14;
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point(556, 7);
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
            this.xfLblTransferID.Location = new System.Drawing.Point(366, 8);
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
            this.xfLblTitle.Location = new System.Drawing.Point(31, 8);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 17;
            this.xfLblTitle.Text = "资产领用单";
            // 
            // xfdgFA_AssetUseDtl
            // 
            this.xfdgFA_AssetUseDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetUseDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgFA_AssetUseDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetUseDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetUseDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetUseDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetUseDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetUseDtl.DataFilter = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetUseDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetUseDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetUseDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetUseDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetUseDtl.FormName = "";
            this.xfdgFA_AssetUseDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgFA_AssetUseDtl.InObjectIDName = "";
            this.xfdgFA_AssetUseDtl.IsEnterToTab = true;
            this.xfdgFA_AssetUseDtl.IsOpenGoods = true;
            this.xfdgFA_AssetUseDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetUseDtl.IsUseEditCell = true;
            this.xfdgFA_AssetUseDtl.Location = new System.Drawing.Point(0, 121);
            this.xfdgFA_AssetUseDtl.MainObjectName = "";
            this.xfdgFA_AssetUseDtl.ModelName = "";
            this.xfdgFA_AssetUseDtl.ModoleDGName = "";
            this.xfdgFA_AssetUseDtl.Name = "xfdgFA_AssetUseDtl";
            this.xfdgFA_AssetUseDtl.ObjectDataSet = null;
            this.xfdgFA_AssetUseDtl.OwnerForm = null;
            this.xfdgFA_AssetUseDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetUseDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgFA_AssetUseDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetUseDtl.Size = new System.Drawing.Size(792, 395);
            this.xfdgFA_AssetUseDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetUseDtl.SubInIDName = "";
            this.xfdgFA_AssetUseDtl.SubObjectName = "";
            this.xfdgFA_AssetUseDtl.TabIndex = 19;
            this.xfdgFA_AssetUseDtl.UCBillDefItems = null;
            this.xfdgFA_AssetUseDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetUseDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "领用公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsFA_AssetUse, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsFA_AssetUse, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsFA_AssetUse, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsFA_AssetUse, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsFA_AssetUse, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "领用部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 7, 18, 9, 23, 0, 921);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 516);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(792, 32);
            this.ucBillDeptUserDate1.TabIndex = 20;
            this.ucBillDeptUserDate1.UserText = "领用人";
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
            this.ucAssetBarCode1.Location = new System.Drawing.Point(0, 96);
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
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
            // FA_AssetUseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetUseView";
            this.TabText = "资产领用";
            this.Text = "资产领用编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetUseDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetUseDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgFA_AssetUseDtl)).EndInit();
            this.ucAssetBarCode1.ResumeLayout(false);
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

                }

        #endregion

        public System.Data.DataSet dsFA_AssetUse;
        private System.Data.DataTable dtFA_AssetUse;
        private System.Data.DataColumn InAssetUseID0;
        private System.Data.DataColumn AssetUseID1;
        private System.Data.DataColumn UseDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn Dr11;
        private System.Data.DataTable dtFA_AssetUseDtl;
        private System.Data.DataColumn SysNo12;
        private System.Data.DataColumn InAssetUseID13;
        private System.Data.DataColumn AssetBarCode14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Dr16;
        private System.Windows.Forms.BindingSource bsFA_AssetUse;
        private System.Windows.Forms.BindingSource bsFA_AssetUseDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetUseID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicUseDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetUseDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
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
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn NeedReturn;
        private System.Data.DataColumn PlanReturnDate0;
        private System.Data.DataColumn DoReturnDate1;
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
    }
}
