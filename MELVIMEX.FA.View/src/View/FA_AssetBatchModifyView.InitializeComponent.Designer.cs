using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetBatchModifyView : MELVIMEX.UI.Win.Common.BaseForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetBatchModifyView));
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgvFA_AssetInfoDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsFA_AssetInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dsFA_AssetInfo = new System.Data.DataSet();
            this.dtFA_AssetInfo = new System.Data.DataTable();
            this.InAssetInfoID = new System.Data.DataColumn();
            this.AssetInfoID = new System.Data.DataColumn();
            this.AssetInfoName = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.InAssetTypeID = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.BuyDate = new System.Data.DataColumn();
            this.UseYear = new System.Data.DataColumn();
            this.InAssetSourceID = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.OriginalCost = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.Keeper = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.FactoryNumber = new System.Data.DataColumn();
            this.AssetBarCode = new System.Data.DataColumn();
            this.InStoragePlaceID = new System.Data.DataColumn();
            this.StoragePlace = new System.Data.DataColumn();
            this.InAssetStateID = new System.Data.DataColumn();
            this.Warranty = new System.Data.DataColumn();
            this.IsTakeStock = new System.Data.DataColumn();
            this.IsDepreciation = new System.Data.DataColumn();
            this.InDepreciationTypeID = new System.Data.DataColumn();
            this.ResidualsRate = new System.Data.DataColumn();
            this.DepreciationState = new System.Data.DataColumn();
            this.MonthCarryDepreciation = new System.Data.DataColumn();
            this.AccumulatedDepreciation = new System.Data.DataColumn();
            this.NetWorth = new System.Data.DataColumn();
            this.RegisterDate = new System.Data.DataColumn();
            this.RecordNumber = new System.Data.DataColumn();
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
            this.UserDef13 = new System.Data.DataColumn();
            this.UserDef14 = new System.Data.DataColumn();
            this.UserDef15 = new System.Data.DataColumn();
            this.UserDef16 = new System.Data.DataColumn();
            this.ParentAssetInfoID0 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.TakeStockLoss = new System.Data.DataColumn();
            this.StorageInBill_SysNo = new System.Data.DataColumn();
            this.QuitState = new System.Data.DataColumn();
            this.DisposeState = new System.Data.DataColumn();
            this.BorrowState = new System.Data.DataColumn();
            this.UseReturnState = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.bsFA_AssetInfoDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfCheckBoxIsTakeStock = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInAssetStateID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxRecordNumber = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxWarranty = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxFactoryNumber = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxSupplier = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxRemark = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxKeeper = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInAssetSourceID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxSpec = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInAssetTypeID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxModel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxBuyDate = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInDeptID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxInUnitID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTextButtonGoods1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLable42 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextButtonSupplier = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBtnKeeper = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxWarranty = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInUnitID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxUseYear = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblAssetExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfChkBoxIsTakeStock = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable18 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetInfoName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRecordNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable17 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInStoragePlaceID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtBoxModel = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreInAssetSourceID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable40 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetExitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDTPicBuyDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfCmbBoxTreInAssetStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxQuantity = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxOriginalCost = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfCheckBoxUserDef16 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef15 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef14 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef13 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheckBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable37 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDtTimPicUserDef15 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable38 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDtTimPicUserDef16 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDtTimPicUserDef14 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDtTimPicUserDef13 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable39 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable41 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable34 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable30 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable27 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable32 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable29 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable35 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable33 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable31 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable36 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable28 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable24 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfToolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip(this.components);
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).BeginInit();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfToolStrip1.SuspendLayout();
            this.xfPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(510, 11);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 0;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSave.Location = new System.Drawing.Point(290, 12);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 0;
            this.xfBtnSave.Text = "保存";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfdgvFA_AssetInfoDtl
            // 
            this.xfdgvFA_AssetInfoDtl.AllowUserToAddRows = false;
            this.xfdgvFA_AssetInfoDtl.AllowUserToDeleteRows = false;
            this.xfdgvFA_AssetInfoDtl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xfdgvFA_AssetInfoDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvFA_AssetInfoDtl.CellClickColumnName = "";
            this.xfdgvFA_AssetInfoDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvFA_AssetInfoDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvFA_AssetInfoDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvFA_AssetInfoDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvFA_AssetInfoDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvFA_AssetInfoDtl.EnableHeadersVisualStyles = false;
            this.xfdgvFA_AssetInfoDtl.FormName = "";
            this.xfdgvFA_AssetInfoDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvFA_AssetInfoDtl.InObjectIDName = "";
            this.xfdgvFA_AssetInfoDtl.IsEnterToTab = true;
            this.xfdgvFA_AssetInfoDtl.IsOpenGoods = true;
            this.xfdgvFA_AssetInfoDtl.IsShowSelectBtn = true;
            this.xfdgvFA_AssetInfoDtl.IsUseEditCell = true;
            this.xfdgvFA_AssetInfoDtl.Location = new System.Drawing.Point(6, 28);
            this.xfdgvFA_AssetInfoDtl.MainObjectName = "";
            this.xfdgvFA_AssetInfoDtl.ModelName = "";
            this.xfdgvFA_AssetInfoDtl.ModoleDGName = "";
            this.xfdgvFA_AssetInfoDtl.Name = "xfdgvFA_AssetInfoDtl";
            this.xfdgvFA_AssetInfoDtl.ObjectDataSet = null;
            this.xfdgvFA_AssetInfoDtl.OwnerForm = null;
            this.xfdgvFA_AssetInfoDtl.ReadOnly = true;
            this.xfdgvFA_AssetInfoDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvFA_AssetInfoDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvFA_AssetInfoDtl.RowTemplate.Height = 23;
            this.xfdgvFA_AssetInfoDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvFA_AssetInfoDtl.Size = new System.Drawing.Size(862, 124);
            this.xfdgvFA_AssetInfoDtl.StatisticsTypeName = "";
            this.xfdgvFA_AssetInfoDtl.SubInIDName = "";
            this.xfdgvFA_AssetInfoDtl.SubObjectName = "";
            this.xfdgvFA_AssetInfoDtl.TabIndex = 90;
            this.xfdgvFA_AssetInfoDtl.UCBillDefItems = null;
            this.xfdgvFA_AssetInfoDtl.UCBillQtyMoney = null;
            this.xfdgvFA_AssetInfoDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsFA_AssetInfo
            // 
            this.bsFA_AssetInfo.DataMember = "FA_AssetInfo";
            this.bsFA_AssetInfo.DataSource = this.dsFA_AssetInfo;
            // 
            // dsFA_AssetInfo
            // 
            this.dsFA_AssetInfo.DataSetName = "dsFA_AssetInfo";
            this.dsFA_AssetInfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetInfo});
            // 
            // dtFA_AssetInfo
            // 
            this.dtFA_AssetInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetInfoID,
            this.AssetInfoID,
            this.AssetInfoName,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.InAssetTypeID,
            this.Spec,
            this.Model,
            this.BuyDate,
            this.UseYear,
            this.InAssetSourceID,
            this.Quantity,
            this.InUnitID,
            this.OriginalCost,
            this.InCompanyID,
            this.InDeptID,
            this.Keeper,
            this.InSupplierID,
            this.FactoryNumber,
            this.AssetBarCode,
            this.InStoragePlaceID,
            this.StoragePlace,
            this.InAssetStateID,
            this.Warranty,
            this.IsTakeStock,
            this.IsDepreciation,
            this.InDepreciationTypeID,
            this.ResidualsRate,
            this.DepreciationState,
            this.MonthCarryDepreciation,
            this.AccumulatedDepreciation,
            this.NetWorth,
            this.RegisterDate,
            this.RecordNumber,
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
            this.UserDef13,
            this.UserDef14,
            this.UserDef15,
            this.UserDef16,
            this.ParentAssetInfoID0,
            this.Dr,
            this.TakeStockLoss,
            this.StorageInBill_SysNo,
            this.QuitState,
            this.DisposeState,
            this.BorrowState,
            this.UseReturnState,
            this.InGoodsID});
            this.dtFA_AssetInfo.TableName = "FA_AssetInfo";
            // 
            // InAssetInfoID
            // 
            this.InAssetInfoID.ColumnName = "InAssetInfoID";
            this.InAssetInfoID.DataType = typeof(int);
            // 
            // AssetInfoID
            // 
            this.AssetInfoID.ColumnName = "AssetInfoID";
            this.AssetInfoID.DefaultValue = "";
            // 
            // AssetInfoName
            // 
            this.AssetInfoName.ColumnName = "AssetInfoName";
            this.AssetInfoName.DefaultValue = "";
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // InAssetTypeID
            // 
            this.InAssetTypeID.ColumnName = "InAssetTypeID";
            this.InAssetTypeID.DataType = typeof(int);
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // BuyDate
            // 
            this.BuyDate.ColumnName = "BuyDate";
            this.BuyDate.DataType = typeof(System.DateTime);
            // 
            // UseYear
            // 
            this.UseYear.ColumnName = "UseYear";
            this.UseYear.DataType = typeof(decimal);
            // 
            // InAssetSourceID
            // 
            this.InAssetSourceID.ColumnName = "InAssetSourceID";
            this.InAssetSourceID.DataType = typeof(int);
            // 
            // Quantity
            // 
            this.Quantity.ColumnName = "Quantity";
            this.Quantity.DataType = typeof(decimal);
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            // 
            // OriginalCost
            // 
            this.OriginalCost.ColumnName = "OriginalCost";
            this.OriginalCost.DataType = typeof(decimal);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // Keeper
            // 
            this.Keeper.ColumnName = "Keeper";
            this.Keeper.DataType = typeof(int);
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // FactoryNumber
            // 
            this.FactoryNumber.ColumnName = "FactoryNumber";
            // 
            // AssetBarCode
            // 
            this.AssetBarCode.ColumnName = "AssetBarCode";
            // 
            // InStoragePlaceID
            // 
            this.InStoragePlaceID.ColumnName = "InStoragePlaceID";
            this.InStoragePlaceID.DataType = typeof(int);
            // 
            // StoragePlace
            // 
            this.StoragePlace.ColumnName = "StoragePlace";
            // 
            // InAssetStateID
            // 
            this.InAssetStateID.ColumnName = "InAssetStateID";
            this.InAssetStateID.DataType = typeof(int);
            // 
            // Warranty
            // 
            this.Warranty.ColumnName = "Warranty";
            this.Warranty.DataType = typeof(int);
            // 
            // IsTakeStock
            // 
            this.IsTakeStock.ColumnName = "IsTakeStock";
            this.IsTakeStock.DataType = typeof(bool);
            // 
            // IsDepreciation
            // 
            this.IsDepreciation.ColumnName = "IsDepreciation";
            this.IsDepreciation.DataType = typeof(bool);
            // 
            // InDepreciationTypeID
            // 
            this.InDepreciationTypeID.ColumnName = "InDepreciationTypeID";
            this.InDepreciationTypeID.DataType = typeof(int);
            // 
            // ResidualsRate
            // 
            this.ResidualsRate.ColumnName = "ResidualsRate";
            this.ResidualsRate.DataType = typeof(decimal);
            // 
            // DepreciationState
            // 
            this.DepreciationState.ColumnName = "DepreciationState";
            this.DepreciationState.DataType = typeof(int);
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
            // NetWorth
            // 
            this.NetWorth.ColumnName = "NetWorth";
            this.NetWorth.DataType = typeof(decimal);
            // 
            // RegisterDate
            // 
            this.RegisterDate.ColumnName = "RegisterDate";
            this.RegisterDate.DataType = typeof(System.DateTime);
            // 
            // RecordNumber
            // 
            this.RecordNumber.ColumnName = "RecordNumber";
            // 
            // UserDef1
            // 
            this.UserDef1.ColumnName = "UserDef1";
            // 
            // UserDef2
            // 
            this.UserDef2.ColumnName = "UserDef2";
            // 
            // UserDef3
            // 
            this.UserDef3.ColumnName = "UserDef3";
            // 
            // UserDef4
            // 
            this.UserDef4.ColumnName = "UserDef4";
            // 
            // UserDef5
            // 
            this.UserDef5.ColumnName = "UserDef5";
            // 
            // UserDef6
            // 
            this.UserDef6.ColumnName = "UserDef6";
            // 
            // UserDef7
            // 
            this.UserDef7.ColumnName = "UserDef7";
            // 
            // UserDef8
            // 
            this.UserDef8.ColumnName = "UserDef8";
            // 
            // UserDef9
            // 
            this.UserDef9.ColumnName = "UserDef9";
            this.UserDef9.DataType = typeof(decimal);
            // 
            // UserDef10
            // 
            this.UserDef10.ColumnName = "UserDef10";
            this.UserDef10.DataType = typeof(decimal);
            // 
            // UserDef11
            // 
            this.UserDef11.ColumnName = "UserDef11";
            this.UserDef11.DataType = typeof(decimal);
            // 
            // UserDef12
            // 
            this.UserDef12.ColumnName = "UserDef12";
            this.UserDef12.DataType = typeof(decimal);
            // 
            // UserDef13
            // 
            this.UserDef13.ColumnName = "UserDef13";
            this.UserDef13.DataType = typeof(System.DateTime);
            // 
            // UserDef14
            // 
            this.UserDef14.ColumnName = "UserDef14";
            this.UserDef14.DataType = typeof(System.DateTime);
            // 
            // UserDef15
            // 
            this.UserDef15.ColumnName = "UserDef15";
            this.UserDef15.DataType = typeof(System.DateTime);
            // 
            // UserDef16
            // 
            this.UserDef16.ColumnName = "UserDef16";
            this.UserDef16.DataType = typeof(System.DateTime);
            // 
            // ParentAssetInfoID0
            // 
            this.ParentAssetInfoID0.ColumnName = "ParentAssetInfoID";
            this.ParentAssetInfoID0.DataType = typeof(int);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // TakeStockLoss
            // 
            this.TakeStockLoss.ColumnName = "TakeStockLoss";
            this.TakeStockLoss.DataType = typeof(bool);
            // 
            // StorageInBill_SysNo
            // 
            this.StorageInBill_SysNo.ColumnName = "StorageInBill_SysNo";
            this.StorageInBill_SysNo.DataType = typeof(int);
            // 
            // QuitState
            // 
            this.QuitState.ColumnName = "QuitState";
            this.QuitState.DataType = typeof(int);
            // 
            // DisposeState
            // 
            this.DisposeState.ColumnName = "DisposeState";
            this.DisposeState.DataType = typeof(int);
            // 
            // BorrowState
            // 
            this.BorrowState.ColumnName = "BorrowState";
            this.BorrowState.DataType = typeof(int);
            // 
            // UseReturnState
            // 
            this.UseReturnState.ColumnName = "UseReturnState";
            this.UseReturnState.DataType = typeof(int);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // bsFA_AssetInfoDtl
            // 
            this.bsFA_AssetInfoDtl.DataMember = "FA_AssetInfo";
            this.bsFA_AssetInfoDtl.DataSource = this.dsFA_AssetInfo;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Location = new System.Drawing.Point(12, 158);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(850, 363);
            this.xfTabControl1.TabIndex = 91;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfCheckBoxIsTakeStock);
            this.tabPage1.Controls.Add(this.xfCheckBoxInAssetStateID);
            this.tabPage1.Controls.Add(this.xfCheckBoxRecordNumber);
            this.tabPage1.Controls.Add(this.xfCheckBoxInStoragePlaceID);
            this.tabPage1.Controls.Add(this.xfCheckBoxWarranty);
            this.tabPage1.Controls.Add(this.xfCheckBoxStoragePlace);
            this.tabPage1.Controls.Add(this.xfCheckBoxFactoryNumber);
            this.tabPage1.Controls.Add(this.xfCheckBoxSupplier);
            this.tabPage1.Controls.Add(this.xfCheckBoxRemark);
            this.tabPage1.Controls.Add(this.xfCheckBoxKeeper);
            this.tabPage1.Controls.Add(this.xfCheckBoxInAssetSourceID);
            this.tabPage1.Controls.Add(this.xfCheckBoxSpec);
            this.tabPage1.Controls.Add(this.xfCheckBoxAssetInfoName);
            this.tabPage1.Controls.Add(this.xfCheckBoxInAssetTypeID);
            this.tabPage1.Controls.Add(this.xfCheckBoxModel);
            this.tabPage1.Controls.Add(this.xfCheckBoxBuyDate);
            this.tabPage1.Controls.Add(this.xfCheckBoxInDeptID);
            this.tabPage1.Controls.Add(this.xfCheckBoxInUnitID);
            this.tabPage1.Controls.Add(this.xfCheckBoxAssetInfoID);
            this.tabPage1.Controls.Add(this.xfTextButtonGoods1);
            this.tabPage1.Controls.Add(this.xfLable42);
            this.tabPage1.Controls.Add(this.xfTextButtonSupplier);
            this.tabPage1.Controls.Add(this.xfTxtBtnKeeper);
            this.tabPage1.Controls.Add(this.xfTxtBoxWarranty);
            this.tabPage1.Controls.Add(this.xfComBoxTreInUnitID);
            this.tabPage1.Controls.Add(this.xfTxtBoxUseYear);
            this.tabPage1.Controls.Add(this.xfLable13);
            this.tabPage1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.tabPage1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.tabPage1.Controls.Add(this.xfLblAssetExitID);
            this.tabPage1.Controls.Add(this.xfMulTxtBoxRemark);
            this.tabPage1.Controls.Add(this.xfLable12);
            this.tabPage1.Controls.Add(this.xfLblRemark);
            this.tabPage1.Controls.Add(this.xfTxtBoxAssetInfoID);
            this.tabPage1.Controls.Add(this.xfChkBoxIsTakeStock);
            this.tabPage1.Controls.Add(this.xfComBoxTreInDeptID);
            this.tabPage1.Controls.Add(this.xfLable5);
            this.tabPage1.Controls.Add(this.xfLable18);
            this.tabPage1.Controls.Add(this.xfTxtBoxAssetInfoName);
            this.tabPage1.Controls.Add(this.xfLable1);
            this.tabPage1.Controls.Add(this.xfTxtBoxFactoryNumber);
            this.tabPage1.Controls.Add(this.xfLblInDeptID);
            this.tabPage1.Controls.Add(this.xfTxtBoxStoragePlace);
            this.tabPage1.Controls.Add(this.xfLable9);
            this.tabPage1.Controls.Add(this.xfLblInSupplierID);
            this.tabPage1.Controls.Add(this.xfTxtBoxRecordNumber);
            this.tabPage1.Controls.Add(this.xfTxtBoxSpec);
            this.tabPage1.Controls.Add(this.xfLable17);
            this.tabPage1.Controls.Add(this.xfLable8);
            this.tabPage1.Controls.Add(this.xfTxtBtnInStoragePlaceID);
            this.tabPage1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.tabPage1.Controls.Add(this.xfLable6);
            this.tabPage1.Controls.Add(this.xftxtBoxModel);
            this.tabPage1.Controls.Add(this.xfLable3);
            this.tabPage1.Controls.Add(this.xfLable10);
            this.tabPage1.Controls.Add(this.xfLable11);
            this.tabPage1.Controls.Add(this.xfCmbBoxTreInAssetSourceID);
            this.tabPage1.Controls.Add(this.xfLable40);
            this.tabPage1.Controls.Add(this.xfLblAssetExitName);
            this.tabPage1.Controls.Add(this.xfLable14);
            this.tabPage1.Controls.Add(this.xfLable4);
            this.tabPage1.Controls.Add(this.xfLable16);
            this.tabPage1.Controls.Add(this.xfLable15);
            this.tabPage1.Controls.Add(this.xfDTPicBuyDate);
            this.tabPage1.Controls.Add(this.xfCmbBoxTreInAssetStateID);
            this.tabPage1.Controls.Add(this.xfLable2);
            this.tabPage1.Controls.Add(this.xfLable7);
            this.tabPage1.Controls.Add(this.xfTxtBoxQuantity);
            this.tabPage1.Controls.Add(this.xfTxtBoxOriginalCost);
            this.tabPage1.Controls.Add(this.xfLblSaleUser);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(842, 338);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "主资产信息";
            // 
            // xfCheckBoxIsTakeStock
            // 
            this.xfCheckBoxIsTakeStock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxIsTakeStock.AutoSize = true;
            this.xfCheckBoxIsTakeStock.Location = new System.Drawing.Point(587, 287);
            this.xfCheckBoxIsTakeStock.Name = "xfCheckBoxIsTakeStock";
            this.xfCheckBoxIsTakeStock.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxIsTakeStock.TabIndex = 109;
            this.xfCheckBoxIsTakeStock.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInAssetStateID
            // 
            this.xfCheckBoxInAssetStateID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInAssetStateID.AutoSize = true;
            this.xfCheckBoxInAssetStateID.Location = new System.Drawing.Point(308, 258);
            this.xfCheckBoxInAssetStateID.Name = "xfCheckBoxInAssetStateID";
            this.xfCheckBoxInAssetStateID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInAssetStateID.TabIndex = 108;
            this.xfCheckBoxInAssetStateID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxRecordNumber
            // 
            this.xfCheckBoxRecordNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxRecordNumber.AutoSize = true;
            this.xfCheckBoxRecordNumber.Location = new System.Drawing.Point(587, 258);
            this.xfCheckBoxRecordNumber.Name = "xfCheckBoxRecordNumber";
            this.xfCheckBoxRecordNumber.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxRecordNumber.TabIndex = 107;
            this.xfCheckBoxRecordNumber.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInStoragePlaceID
            // 
            this.xfCheckBoxInStoragePlaceID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInStoragePlaceID.AutoSize = true;
            this.xfCheckBoxInStoragePlaceID.Location = new System.Drawing.Point(587, 232);
            this.xfCheckBoxInStoragePlaceID.Name = "xfCheckBoxInStoragePlaceID";
            this.xfCheckBoxInStoragePlaceID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInStoragePlaceID.TabIndex = 106;
            this.xfCheckBoxInStoragePlaceID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxWarranty
            // 
            this.xfCheckBoxWarranty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxWarranty.AutoSize = true;
            this.xfCheckBoxWarranty.Location = new System.Drawing.Point(17, 285);
            this.xfCheckBoxWarranty.Name = "xfCheckBoxWarranty";
            this.xfCheckBoxWarranty.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxWarranty.TabIndex = 105;
            this.xfCheckBoxWarranty.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxStoragePlace
            // 
            this.xfCheckBoxStoragePlace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxStoragePlace.AutoSize = true;
            this.xfCheckBoxStoragePlace.Location = new System.Drawing.Point(17, 260);
            this.xfCheckBoxStoragePlace.Name = "xfCheckBoxStoragePlace";
            this.xfCheckBoxStoragePlace.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxStoragePlace.TabIndex = 104;
            this.xfCheckBoxStoragePlace.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxFactoryNumber
            // 
            this.xfCheckBoxFactoryNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxFactoryNumber.AutoSize = true;
            this.xfCheckBoxFactoryNumber.Location = new System.Drawing.Point(308, 232);
            this.xfCheckBoxFactoryNumber.Name = "xfCheckBoxFactoryNumber";
            this.xfCheckBoxFactoryNumber.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxFactoryNumber.TabIndex = 103;
            this.xfCheckBoxFactoryNumber.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxSupplier
            // 
            this.xfCheckBoxSupplier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxSupplier.AutoSize = true;
            this.xfCheckBoxSupplier.Location = new System.Drawing.Point(17, 234);
            this.xfCheckBoxSupplier.Name = "xfCheckBoxSupplier";
            this.xfCheckBoxSupplier.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxSupplier.TabIndex = 102;
            this.xfCheckBoxSupplier.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxRemark
            // 
            this.xfCheckBoxRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxRemark.AutoSize = true;
            this.xfCheckBoxRemark.Location = new System.Drawing.Point(17, 172);
            this.xfCheckBoxRemark.Name = "xfCheckBoxRemark";
            this.xfCheckBoxRemark.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxRemark.TabIndex = 101;
            this.xfCheckBoxRemark.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxKeeper
            // 
            this.xfCheckBoxKeeper.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxKeeper.AutoSize = true;
            this.xfCheckBoxKeeper.Location = new System.Drawing.Point(587, 145);
            this.xfCheckBoxKeeper.Name = "xfCheckBoxKeeper";
            this.xfCheckBoxKeeper.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxKeeper.TabIndex = 100;
            this.xfCheckBoxKeeper.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInAssetSourceID
            // 
            this.xfCheckBoxInAssetSourceID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInAssetSourceID.AutoSize = true;
            this.xfCheckBoxInAssetSourceID.Location = new System.Drawing.Point(587, 118);
            this.xfCheckBoxInAssetSourceID.Name = "xfCheckBoxInAssetSourceID";
            this.xfCheckBoxInAssetSourceID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInAssetSourceID.TabIndex = 99;
            this.xfCheckBoxInAssetSourceID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxSpec
            // 
            this.xfCheckBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxSpec.AutoSize = true;
            this.xfCheckBoxSpec.Location = new System.Drawing.Point(587, 64);
            this.xfCheckBoxSpec.Name = "xfCheckBoxSpec";
            this.xfCheckBoxSpec.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxSpec.TabIndex = 97;
            this.xfCheckBoxSpec.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxAssetInfoName
            // 
            this.xfCheckBoxAssetInfoName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxAssetInfoName.AutoSize = true;
            this.xfCheckBoxAssetInfoName.Location = new System.Drawing.Point(587, 40);
            this.xfCheckBoxAssetInfoName.Name = "xfCheckBoxAssetInfoName";
            this.xfCheckBoxAssetInfoName.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxAssetInfoName.TabIndex = 96;
            this.xfCheckBoxAssetInfoName.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInAssetTypeID
            // 
            this.xfCheckBoxInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInAssetTypeID.AutoSize = true;
            this.xfCheckBoxInAssetTypeID.Location = new System.Drawing.Point(17, 66);
            this.xfCheckBoxInAssetTypeID.Name = "xfCheckBoxInAssetTypeID";
            this.xfCheckBoxInAssetTypeID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInAssetTypeID.TabIndex = 95;
            this.xfCheckBoxInAssetTypeID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxModel
            // 
            this.xfCheckBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxModel.AutoSize = true;
            this.xfCheckBoxModel.Location = new System.Drawing.Point(17, 95);
            this.xfCheckBoxModel.Name = "xfCheckBoxModel";
            this.xfCheckBoxModel.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxModel.TabIndex = 94;
            this.xfCheckBoxModel.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxBuyDate
            // 
            this.xfCheckBoxBuyDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxBuyDate.AutoSize = true;
            this.xfCheckBoxBuyDate.Location = new System.Drawing.Point(17, 122);
            this.xfCheckBoxBuyDate.Name = "xfCheckBoxBuyDate";
            this.xfCheckBoxBuyDate.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxBuyDate.TabIndex = 93;
            this.xfCheckBoxBuyDate.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInDeptID
            // 
            this.xfCheckBoxInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInDeptID.AutoSize = true;
            this.xfCheckBoxInDeptID.Location = new System.Drawing.Point(306, 145);
            this.xfCheckBoxInDeptID.Name = "xfCheckBoxInDeptID";
            this.xfCheckBoxInDeptID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInDeptID.TabIndex = 91;
            this.xfCheckBoxInDeptID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxInUnitID
            // 
            this.xfCheckBoxInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxInUnitID.AutoSize = true;
            this.xfCheckBoxInUnitID.Location = new System.Drawing.Point(306, 67);
            this.xfCheckBoxInUnitID.Name = "xfCheckBoxInUnitID";
            this.xfCheckBoxInUnitID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxInUnitID.TabIndex = 88;
            this.xfCheckBoxInUnitID.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxAssetInfoID
            // 
            this.xfCheckBoxAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxAssetInfoID.AutoSize = true;
            this.xfCheckBoxAssetInfoID.Location = new System.Drawing.Point(306, 40);
            this.xfCheckBoxAssetInfoID.Name = "xfCheckBoxAssetInfoID";
            this.xfCheckBoxAssetInfoID.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxAssetInfoID.TabIndex = 87;
            this.xfCheckBoxAssetInfoID.UseVisualStyleBackColor = true;
            // 
            // xfTextButtonGoods1
            // 
            this.xfTextButtonGoods1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTextButtonGoods1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTextButtonGoods1.BtnShow = false;
            this.xfTextButtonGoods1.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTextButtonGoods1.Enabled = false;
            this.xfTextButtonGoods1.FunctionName = "Base_GoodsView";
            this.xfTextButtonGoods1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTextButtonGoods1.InObjectIDName = "InGoodsID";
            this.xfTextButtonGoods1.IsMaxShow = true;
            this.xfTextButtonGoods1.Key = 0;
            this.xfTextButtonGoods1.Location = new System.Drawing.Point(663, 168);
            this.xfTextButtonGoods1.Name = "xfTextButtonGoods1";
            this.xfTextButtonGoods1.ObjectIDName = "GoodsID";
            this.xfTextButtonGoods1.objectIDValue = null;
            this.xfTextButtonGoods1.ObjectName = "GoodsName";
            this.xfTextButtonGoods1.objectNameValue = null;
            this.xfTextButtonGoods1.ReadOnly = true;
            this.xfTextButtonGoods1.Size = new System.Drawing.Size(166, 21);
            this.xfTextButtonGoods1.TabIndex = 86;
            this.xfTextButtonGoods1.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable42
            // 
            this.xfLable42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable42.ForeColor = System.Drawing.Color.Black;
            this.xfLable42.Location = new System.Drawing.Point(603, 165);
            this.xfLable42.Name = "xfLable42";
            this.xfLable42.Size = new System.Drawing.Size(57, 24);
            this.xfLable42.TabIndex = 85;
            this.xfLable42.Text = "货品名称";
            this.xfLable42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextButtonSupplier
            // 
            this.xfTextButtonSupplier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTextButtonSupplier.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTextButtonSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTextButtonSupplier.BtnShow = true;
            this.xfTextButtonSupplier.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InSupplierID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTextButtonSupplier.FunctionName = "Base_SupplierView";
            this.xfTextButtonSupplier.HotColor = System.Drawing.Color.Blue;
            this.xfTextButtonSupplier.InObjectIDName = "InSupplierID";
            this.xfTextButtonSupplier.IsMaxShow = true;
            this.xfTextButtonSupplier.Key = 0;
            this.xfTextButtonSupplier.Location = new System.Drawing.Point(96, 229);
            this.xfTextButtonSupplier.Name = "xfTextButtonSupplier";
            this.xfTextButtonSupplier.ObjectIDName = "SupplierID";
            this.xfTextButtonSupplier.objectIDValue = null;
            this.xfTextButtonSupplier.ObjectName = "SupplierName";
            this.xfTextButtonSupplier.objectNameValue = null;
            this.xfTextButtonSupplier.Size = new System.Drawing.Size(166, 21);
            this.xfTextButtonSupplier.TabIndex = 84;
            this.xfTextButtonSupplier.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBtnKeeper
            // 
            this.xfTxtBtnKeeper.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnKeeper.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnKeeper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnKeeper.BtnShow = true;
            this.xfTxtBtnKeeper.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "Keeper", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnKeeper.FilterSql = "";
            this.xfTxtBtnKeeper.FunctionName = "Base_UserView";
            this.xfTxtBtnKeeper.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnKeeper.InObjectIDName = "InUserID";
            this.xfTxtBtnKeeper.IsMaxShow = true;
            this.xfTxtBtnKeeper.Key = 0;
            this.xfTxtBtnKeeper.Location = new System.Drawing.Point(663, 141);
            this.xfTxtBtnKeeper.Name = "xfTxtBtnKeeper";
            this.xfTxtBtnKeeper.ObjectIDName = "UserID";
            this.xfTxtBtnKeeper.objectIDValue = null;
            this.xfTxtBtnKeeper.ObjectName = "UserName";
            this.xfTxtBtnKeeper.objectNameValue = null;
            this.xfTxtBtnKeeper.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnKeeper.TabIndex = 83;
            this.xfTxtBtnKeeper.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxWarranty
            // 
            this.xfTxtBoxWarranty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxWarranty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Warranty", true));
            this.xfTxtBoxWarranty.Location = new System.Drawing.Point(95, 279);
            this.xfTxtBoxWarranty.MaxLength = 10;
            this.xfTxtBoxWarranty.Name = "xfTxtBoxWarranty";
            this.xfTxtBoxWarranty.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxWarranty.TabIndex = 1;
            // 
            // xfComBoxTreInUnitID
            // 
            this.xfComBoxTreInUnitID.AcceptsReturn = false;
            this.xfComBoxTreInUnitID.AllowUserAdd = true;
            this.xfComBoxTreInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInUnitID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInUnitID.Filter = "";
            this.xfComBoxTreInUnitID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInUnitID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.Imagelist = null;
            this.xfComBoxTreInUnitID.InObjectIDName = "InUnitID";
            this.xfComBoxTreInUnitID.Key = 0;
            this.xfComBoxTreInUnitID.Location = new System.Drawing.Point(382, 59);
            this.xfComBoxTreInUnitID.Name = "xfComBoxTreInUnitID";
            this.xfComBoxTreInUnitID.ObjectIDName = "UnitID";
            this.xfComBoxTreInUnitID.ObjectName = "UnitName";
            this.xfComBoxTreInUnitID.ParentInObjectIDName = "ParentUnitID";
            this.xfComBoxTreInUnitID.RootCaption = "单位";
            this.xfComBoxTreInUnitID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInUnitID.TabIndex = 50;
            this.xfComBoxTreInUnitID.TableNameOrViewName = "Base_Unit";
            this.xfComBoxTreInUnitID.WidthAdd = 0;
            // 
            // xfTxtBoxUseYear
            // 
            this.xfTxtBoxUseYear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUseYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UseYear", true));
            this.xfTxtBoxUseYear.Location = new System.Drawing.Point(381, 114);
            this.xfTxtBoxUseYear.MaxLength = 10;
            this.xfTxtBoxUseYear.Name = "xfTxtBoxUseYear";
            this.xfTxtBoxUseYear.ReadOnly = true;
            this.xfTxtBoxUseYear.Size = new System.Drawing.Size(150, 21);
            this.xfTxtBoxUseYear.TabIndex = 1;
            // 
            // xfLable13
            // 
            this.xfLable13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable13.Location = new System.Drawing.Point(313, 61);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(62, 24);
            this.xfLable13.TabIndex = 49;
            this.xfLable13.Text = "计量单位";
            this.xfLable13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetBarCode", true));
            this.xfTxtBoxAssetBarCode.Enabled = false;
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(97, 35);
            this.xfTxtBoxAssetBarCode.MaxLength = 10;
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetBarCode.TabIndex = 1;
            // 
            // xfComBoxTreInAssetTypeID
            // 
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(97, 59);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 41;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            // 
            // xfLblAssetExitID
            // 
            this.xfLblAssetExitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblAssetExitID.Location = new System.Drawing.Point(313, 35);
            this.xfLblAssetExitID.Name = "xfLblAssetExitID";
            this.xfLblAssetExitID.Size = new System.Drawing.Size(62, 24);
            this.xfLblAssetExitID.TabIndex = 1;
            this.xfLblAssetExitID.Text = "资产编号";
            this.xfLblAssetExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 168);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(449, 22);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfLable12
            // 
            this.xfLable12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable12.ForeColor = System.Drawing.Color.Black;
            this.xfLable12.Location = new System.Drawing.Point(33, 35);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(57, 24);
            this.xfLable12.TabIndex = 2;
            this.xfLable12.Text = "资产条码";
            this.xfLable12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblRemark.Location = new System.Drawing.Point(31, 168);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 24);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetInfoID
            // 
            this.xfTxtBoxAssetInfoID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetInfoID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetInfo, "InAssetInfoID", true));
            this.xfTxtBoxAssetInfoID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetInfoID", true));
            this.xfTxtBoxAssetInfoID.Location = new System.Drawing.Point(382, 35);
            this.xfTxtBoxAssetInfoID.MaxLength = 30;
            this.xfTxtBoxAssetInfoID.Name = "xfTxtBoxAssetInfoID";
            this.xfTxtBoxAssetInfoID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetInfoID.TabIndex = 0;
            // 
            // xfChkBoxIsTakeStock
            // 
            this.xfChkBoxIsTakeStock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxIsTakeStock.AutoSize = true;
            this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetInfo, "IsTakeStock", true));
            this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFA_AssetInfo, "IsTakeStock", true));
            this.xfChkBoxIsTakeStock.Location = new System.Drawing.Point(612, 285);
            this.xfChkBoxIsTakeStock.Name = "xfChkBoxIsTakeStock";
            this.xfChkBoxIsTakeStock.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsTakeStock.TabIndex = 52;
            this.xfChkBoxIsTakeStock.Text = "盘点";
            this.xfChkBoxIsTakeStock.UseVisualStyleBackColor = true;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(381, 137);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 48;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(313, 114);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(62, 24);
            this.xfLable5.TabIndex = 2;
            this.xfLable5.Text = "使用期限";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable18
            // 
            this.xfLable18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable18.ForeColor = System.Drawing.Color.Black;
            this.xfLable18.Location = new System.Drawing.Point(266, 281);
            this.xfLable18.Name = "xfLable18";
            this.xfLable18.Size = new System.Drawing.Size(35, 19);
            this.xfLable18.TabIndex = 51;
            this.xfLable18.Text = "月";
            this.xfLable18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxAssetInfoName
            // 
            this.xfTxtBoxAssetInfoName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxAssetInfoName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "AssetInfoName", true));
            this.xfTxtBoxAssetInfoName.Location = new System.Drawing.Point(664, 35);
            this.xfTxtBoxAssetInfoName.MaxLength = 10;
            this.xfTxtBoxAssetInfoName.Name = "xfTxtBoxAssetInfoName";
            this.xfTxtBoxAssetInfoName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetInfoName.TabIndex = 1;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(31, 61);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(57, 24);
            this.xfLable1.TabIndex = 40;
            this.xfLable1.Text = "资产类别";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryNumber
            // 
            this.xfTxtBoxFactoryNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxFactoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "FactoryNumber", true));
            this.xfTxtBoxFactoryNumber.Location = new System.Drawing.Point(382, 229);
            this.xfTxtBoxFactoryNumber.MaxLength = 10;
            this.xfTxtBoxFactoryNumber.Name = "xfTxtBoxFactoryNumber";
            this.xfTxtBoxFactoryNumber.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxFactoryNumber.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDeptID.Location = new System.Drawing.Point(313, 139);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(62, 24);
            this.xfLblInDeptID.TabIndex = 47;
            this.xfLblInDeptID.Text = "保管部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlace
            // 
            this.xfTxtBoxStoragePlace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxStoragePlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "StoragePlace", true));
            this.xfTxtBoxStoragePlace.Location = new System.Drawing.Point(96, 254);
            this.xfTxtBoxStoragePlace.MaxLength = 10;
            this.xfTxtBoxStoragePlace.Name = "xfTxtBoxStoragePlace";
            this.xfTxtBoxStoragePlace.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxStoragePlace.TabIndex = 1;
            // 
            // xfLable9
            // 
            this.xfLable9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable9.ForeColor = System.Drawing.Color.Black;
            this.xfLable9.Location = new System.Drawing.Point(313, 87);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(62, 24);
            this.xfLable9.TabIndex = 2;
            this.xfLable9.Text = "资产原值";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(31, 229);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(57, 24);
            this.xfLblInSupplierID.TabIndex = 49;
            this.xfLblInSupplierID.Text = "供 应 商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRecordNumber
            // 
            this.xfTxtBoxRecordNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxRecordNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "RecordNumber", true));
            this.xfTxtBoxRecordNumber.Location = new System.Drawing.Point(663, 253);
            this.xfTxtBoxRecordNumber.MaxLength = 10;
            this.xfTxtBoxRecordNumber.Name = "xfTxtBoxRecordNumber";
            this.xfTxtBoxRecordNumber.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxRecordNumber.TabIndex = 1;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Spec", true));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(664, 59);
            this.xfTxtBoxSpec.MaxLength = 10;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSpec.TabIndex = 1;
            // 
            // xfLable17
            // 
            this.xfLable17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable17.ForeColor = System.Drawing.Color.Black;
            this.xfLable17.Location = new System.Drawing.Point(31, 279);
            this.xfLable17.Name = "xfLable17";
            this.xfLable17.Size = new System.Drawing.Size(57, 24);
            this.xfLable17.TabIndex = 2;
            this.xfLable17.Text = "保 修 期";
            this.xfLable17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable8
            // 
            this.xfLable8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable8.ForeColor = System.Drawing.Color.Black;
            this.xfLable8.Location = new System.Drawing.Point(601, 87);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(58, 21);
            this.xfLable8.TabIndex = 2;
            this.xfLable8.Text = "资产数量";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInStoragePlaceID
            // 
            this.xfTxtBtnInStoragePlaceID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInStoragePlaceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInStoragePlaceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInStoragePlaceID.BtnShow = true;
            this.xfTxtBtnInStoragePlaceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InStoragePlaceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInStoragePlaceID.FunctionName = "FA_StoragePlaceView";
            this.xfTxtBtnInStoragePlaceID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInStoragePlaceID.InObjectIDName = "InStoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.IsMaxShow = true;
            this.xfTxtBtnInStoragePlaceID.Key = 0;
            this.xfTxtBtnInStoragePlaceID.Location = new System.Drawing.Point(663, 228);
            this.xfTxtBtnInStoragePlaceID.Name = "xfTxtBtnInStoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.ObjectIDName = "StoragePlaceID";
            this.xfTxtBtnInStoragePlaceID.objectIDValue = null;
            this.xfTxtBtnInStoragePlaceID.ObjectName = "StoragePlaceName";
            this.xfTxtBtnInStoragePlaceID.objectNameValue = null;
            this.xfTxtBtnInStoragePlaceID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInStoragePlaceID.TabIndex = 46;
            this.xfTxtBtnInStoragePlaceID.TableNameOrViewName = "FA_StoragePlace";
            this.xfTxtBtnInStoragePlaceID.ButtonClick += new System.EventHandler(this.xfTxtBtnInStoragePlaceID_ButtonClick);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.Enabled = false;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(97, 142);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.ReadOnly = true;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 46;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(601, 114);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(58, 21);
            this.xfLable6.TabIndex = 40;
            this.xfLable6.Text = "购置方式";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtBoxModel
            // 
            this.xftxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xftxtBoxModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Model", true));
            this.xftxtBoxModel.Location = new System.Drawing.Point(97, 89);
            this.xftxtBoxModel.MaxLength = 10;
            this.xftxtBoxModel.Name = "xftxtBoxModel";
            this.xftxtBoxModel.Size = new System.Drawing.Size(165, 21);
            this.xftxtBoxModel.TabIndex = 1;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(31, 89);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(57, 24);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "资产型号";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable10.ForeColor = System.Drawing.Color.Blue;
            this.xfLable10.Location = new System.Drawing.Point(31, 143);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(57, 24);
            this.xfLable10.TabIndex = 45;
            this.xfLable10.Text = "保管公司";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable11
            // 
            this.xfLable11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable11.ForeColor = System.Drawing.Color.Black;
            this.xfLable11.Location = new System.Drawing.Point(318, 231);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(62, 19);
            this.xfLable11.TabIndex = 2;
            this.xfLable11.Text = "出厂编号";
            this.xfLable11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreInAssetSourceID
            // 
            this.xfCmbBoxTreInAssetSourceID.AcceptsReturn = false;
            this.xfCmbBoxTreInAssetSourceID.AllowUserAdd = true;
            this.xfCmbBoxTreInAssetSourceID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbBoxTreInAssetSourceID.BackColor = System.Drawing.Color.White;
            this.xfCmbBoxTreInAssetSourceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreInAssetSourceID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetSourceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreInAssetSourceID.Filter = "";
            this.xfCmbBoxTreInAssetSourceID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreInAssetSourceID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetSourceID.HotColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetSourceID.Imagelist = null;
            this.xfCmbBoxTreInAssetSourceID.InObjectIDName = "InAssetSourceID";
            this.xfCmbBoxTreInAssetSourceID.Key = 0;
            this.xfCmbBoxTreInAssetSourceID.Location = new System.Drawing.Point(664, 113);
            this.xfCmbBoxTreInAssetSourceID.Name = "xfCmbBoxTreInAssetSourceID";
            this.xfCmbBoxTreInAssetSourceID.ObjectIDName = "AssetSourceID";
            this.xfCmbBoxTreInAssetSourceID.ObjectName = "AssetSourceName";
            this.xfCmbBoxTreInAssetSourceID.ParentInObjectIDName = "ParentAssetSourceID";
            this.xfCmbBoxTreInAssetSourceID.RootCaption = "资产来源";
            this.xfCmbBoxTreInAssetSourceID.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTreInAssetSourceID.TabIndex = 41;
            this.xfCmbBoxTreInAssetSourceID.TableNameOrViewName = "FA_AssetSource";
            this.xfCmbBoxTreInAssetSourceID.WidthAdd = 0;
            // 
            // xfLable40
            // 
            this.xfLable40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable40.ForeColor = System.Drawing.Color.Black;
            this.xfLable40.Location = new System.Drawing.Point(601, 230);
            this.xfLable40.Name = "xfLable40";
            this.xfLable40.Size = new System.Drawing.Size(58, 21);
            this.xfLable40.TabIndex = 2;
            this.xfLable40.Text = "存放地点";
            this.xfLable40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetExitName
            // 
            this.xfLblAssetExitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblAssetExitName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetExitName.Location = new System.Drawing.Point(601, 35);
            this.xfLblAssetExitName.Name = "xfLblAssetExitName";
            this.xfLblAssetExitName.Size = new System.Drawing.Size(58, 21);
            this.xfLblAssetExitName.TabIndex = 2;
            this.xfLblAssetExitName.Text = "资产名称";
            this.xfLblAssetExitName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable14
            // 
            this.xfLable14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable14.ForeColor = System.Drawing.Color.Black;
            this.xfLable14.Location = new System.Drawing.Point(31, 255);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(57, 24);
            this.xfLable14.TabIndex = 2;
            this.xfLable14.Text = "所在位置";
            this.xfLable14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(31, 117);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(57, 24);
            this.xfLable4.TabIndex = 2;
            this.xfLable4.Text = "购置日期";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable16
            // 
            this.xfLable16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable16.ForeColor = System.Drawing.Color.Black;
            this.xfLable16.Location = new System.Drawing.Point(535, 116);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(28, 19);
            this.xfLable16.TabIndex = 51;
            this.xfLable16.Text = "年";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable15
            // 
            this.xfLable15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable15.ForeColor = System.Drawing.Color.Black;
            this.xfLable15.Location = new System.Drawing.Point(601, 254);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(58, 21);
            this.xfLable15.TabIndex = 2;
            this.xfLable15.Text = "入帐编号";
            this.xfLable15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDTPicBuyDate
            // 
            this.xfDTPicBuyDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDTPicBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "BuyDate", true));
            this.xfDTPicBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "BuyDate", true));
            this.xfDTPicBuyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDTPicBuyDate.Location = new System.Drawing.Point(97, 116);
            this.xfDTPicBuyDate.Name = "xfDTPicBuyDate";
            this.xfDTPicBuyDate.Size = new System.Drawing.Size(165, 21);
            this.xfDTPicBuyDate.TabIndex = 42;
            // 
            // xfCmbBoxTreInAssetStateID
            // 
            this.xfCmbBoxTreInAssetStateID.AcceptsReturn = false;
            this.xfCmbBoxTreInAssetStateID.AllowUserAdd = true;
            this.xfCmbBoxTreInAssetStateID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbBoxTreInAssetStateID.BackColor = System.Drawing.Color.White;
            this.xfCmbBoxTreInAssetStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreInAssetStateID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetInfo, "InAssetStateID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreInAssetStateID.Filter = "";
            this.xfCmbBoxTreInAssetStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreInAssetStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmbBoxTreInAssetStateID.Imagelist = null;
            this.xfCmbBoxTreInAssetStateID.InObjectIDName = "InAssetStateID";
            this.xfCmbBoxTreInAssetStateID.Key = 0;
            this.xfCmbBoxTreInAssetStateID.Location = new System.Drawing.Point(381, 254);
            this.xfCmbBoxTreInAssetStateID.Name = "xfCmbBoxTreInAssetStateID";
            this.xfCmbBoxTreInAssetStateID.ObjectIDName = "AssetStateID";
            this.xfCmbBoxTreInAssetStateID.ObjectName = "AssetStateName";
            this.xfCmbBoxTreInAssetStateID.ParentInObjectIDName = "ParentAssetStateID";
            this.xfCmbBoxTreInAssetStateID.RootCaption = "资产状态";
            this.xfCmbBoxTreInAssetStateID.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTreInAssetStateID.TabIndex = 41;
            this.xfCmbBoxTreInAssetStateID.TableNameOrViewName = "FA_AssetState";
            this.xfCmbBoxTreInAssetStateID.WidthAdd = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(601, 60);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(58, 21);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Text = "资产规格";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(317, 257);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(62, 19);
            this.xfLable7.TabIndex = 40;
            this.xfLable7.Text = "资产状态";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxQuantity
            // 
            this.xfTxtBoxQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "Quantity", true));
            this.xfTxtBoxQuantity.Location = new System.Drawing.Point(664, 85);
            this.xfTxtBoxQuantity.MaxLength = 10;
            this.xfTxtBoxQuantity.Name = "xfTxtBoxQuantity";
            this.xfTxtBoxQuantity.ReadOnly = true;
            this.xfTxtBoxQuantity.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxQuantity.TabIndex = 1;
            // 
            // xfTxtBoxOriginalCost
            // 
            this.xfTxtBoxOriginalCost.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxOriginalCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "OriginalCost", true));
            this.xfTxtBoxOriginalCost.Location = new System.Drawing.Point(382, 88);
            this.xfTxtBoxOriginalCost.MaxLength = 10;
            this.xfTxtBoxOriginalCost.Name = "xfTxtBoxOriginalCost";
            this.xfTxtBoxOriginalCost.ReadOnly = true;
            this.xfTxtBoxOriginalCost.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxOriginalCost.TabIndex = 1;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSaleUser.ForeColor = System.Drawing.Color.Blue;
            this.xfLblSaleUser.Location = new System.Drawing.Point(601, 141);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(58, 21);
            this.xfLblSaleUser.TabIndex = 44;
            this.xfLblSaleUser.Text = "保 管 人";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef16);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef12);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef15);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef14);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef13);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef11);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef10);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef9);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef8);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef7);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef6);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef5);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef4);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef3);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef2);
            this.tabPage2.Controls.Add(this.xfCheckBoxUserDef1);
            this.tabPage2.Controls.Add(this.xfLable37);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef10);
            this.tabPage2.Controls.Add(this.xfDtTimPicUserDef15);
            this.tabPage2.Controls.Add(this.xfLable38);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef11);
            this.tabPage2.Controls.Add(this.xfDtTimPicUserDef16);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef1);
            this.tabPage2.Controls.Add(this.xfDtTimPicUserDef14);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef9);
            this.tabPage2.Controls.Add(this.xfDtTimPicUserDef13);
            this.tabPage2.Controls.Add(this.xfLable39);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef12);
            this.tabPage2.Controls.Add(this.xfLable41);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef4);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef2);
            this.tabPage2.Controls.Add(this.xfLable34);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef7);
            this.tabPage2.Controls.Add(this.xfLable30);
            this.tabPage2.Controls.Add(this.xfLable27);
            this.tabPage2.Controls.Add(this.xfLable32);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef5);
            this.tabPage2.Controls.Add(this.xfLable29);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef8);
            this.tabPage2.Controls.Add(this.xfLable35);
            this.tabPage2.Controls.Add(this.xfLable26);
            this.tabPage2.Controls.Add(this.xfLable33);
            this.tabPage2.Controls.Add(this.xfLable31);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef3);
            this.tabPage2.Controls.Add(this.xfLable36);
            this.tabPage2.Controls.Add(this.xfLable28);
            this.tabPage2.Controls.Add(this.xfTxtBoxUserDef6);
            this.tabPage2.Controls.Add(this.xfLable24);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(842, 338);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "主资产自定义";
            // 
            // xfCheckBoxUserDef16
            // 
            this.xfCheckBoxUserDef16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef16.AutoSize = true;
            this.xfCheckBoxUserDef16.Location = new System.Drawing.Point(10, 282);
            this.xfCheckBoxUserDef16.Name = "xfCheckBoxUserDef16";
            this.xfCheckBoxUserDef16.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef16.TabIndex = 111;
            this.xfCheckBoxUserDef16.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef12
            // 
            this.xfCheckBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef12.AutoSize = true;
            this.xfCheckBoxUserDef12.Location = new System.Drawing.Point(10, 198);
            this.xfCheckBoxUserDef12.Name = "xfCheckBoxUserDef12";
            this.xfCheckBoxUserDef12.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef12.TabIndex = 110;
            this.xfCheckBoxUserDef12.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef15
            // 
            this.xfCheckBoxUserDef15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef15.AutoSize = true;
            this.xfCheckBoxUserDef15.Location = new System.Drawing.Point(575, 251);
            this.xfCheckBoxUserDef15.Name = "xfCheckBoxUserDef15";
            this.xfCheckBoxUserDef15.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef15.TabIndex = 109;
            this.xfCheckBoxUserDef15.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef14
            // 
            this.xfCheckBoxUserDef14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef14.AutoSize = true;
            this.xfCheckBoxUserDef14.Location = new System.Drawing.Point(292, 250);
            this.xfCheckBoxUserDef14.Name = "xfCheckBoxUserDef14";
            this.xfCheckBoxUserDef14.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef14.TabIndex = 108;
            this.xfCheckBoxUserDef14.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef13
            // 
            this.xfCheckBoxUserDef13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef13.AutoSize = true;
            this.xfCheckBoxUserDef13.Location = new System.Drawing.Point(10, 251);
            this.xfCheckBoxUserDef13.Name = "xfCheckBoxUserDef13";
            this.xfCheckBoxUserDef13.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef13.TabIndex = 107;
            this.xfCheckBoxUserDef13.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef11
            // 
            this.xfCheckBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef11.AutoSize = true;
            this.xfCheckBoxUserDef11.Location = new System.Drawing.Point(575, 166);
            this.xfCheckBoxUserDef11.Name = "xfCheckBoxUserDef11";
            this.xfCheckBoxUserDef11.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef11.TabIndex = 106;
            this.xfCheckBoxUserDef11.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef10
            // 
            this.xfCheckBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef10.AutoSize = true;
            this.xfCheckBoxUserDef10.Location = new System.Drawing.Point(292, 166);
            this.xfCheckBoxUserDef10.Name = "xfCheckBoxUserDef10";
            this.xfCheckBoxUserDef10.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef10.TabIndex = 105;
            this.xfCheckBoxUserDef10.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef9
            // 
            this.xfCheckBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef9.AutoSize = true;
            this.xfCheckBoxUserDef9.Location = new System.Drawing.Point(10, 166);
            this.xfCheckBoxUserDef9.Name = "xfCheckBoxUserDef9";
            this.xfCheckBoxUserDef9.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef9.TabIndex = 104;
            this.xfCheckBoxUserDef9.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef8
            // 
            this.xfCheckBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef8.AutoSize = true;
            this.xfCheckBoxUserDef8.Location = new System.Drawing.Point(292, 106);
            this.xfCheckBoxUserDef8.Name = "xfCheckBoxUserDef8";
            this.xfCheckBoxUserDef8.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef8.TabIndex = 103;
            this.xfCheckBoxUserDef8.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef7
            // 
            this.xfCheckBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef7.AutoSize = true;
            this.xfCheckBoxUserDef7.Location = new System.Drawing.Point(10, 107);
            this.xfCheckBoxUserDef7.Name = "xfCheckBoxUserDef7";
            this.xfCheckBoxUserDef7.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef7.TabIndex = 102;
            this.xfCheckBoxUserDef7.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef6
            // 
            this.xfCheckBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef6.AutoSize = true;
            this.xfCheckBoxUserDef6.Location = new System.Drawing.Point(575, 74);
            this.xfCheckBoxUserDef6.Name = "xfCheckBoxUserDef6";
            this.xfCheckBoxUserDef6.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef6.TabIndex = 101;
            this.xfCheckBoxUserDef6.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef5
            // 
            this.xfCheckBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef5.AutoSize = true;
            this.xfCheckBoxUserDef5.Location = new System.Drawing.Point(292, 73);
            this.xfCheckBoxUserDef5.Name = "xfCheckBoxUserDef5";
            this.xfCheckBoxUserDef5.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef5.TabIndex = 100;
            this.xfCheckBoxUserDef5.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef4
            // 
            this.xfCheckBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef4.AutoSize = true;
            this.xfCheckBoxUserDef4.Location = new System.Drawing.Point(10, 74);
            this.xfCheckBoxUserDef4.Name = "xfCheckBoxUserDef4";
            this.xfCheckBoxUserDef4.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef4.TabIndex = 99;
            this.xfCheckBoxUserDef4.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef3
            // 
            this.xfCheckBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef3.AutoSize = true;
            this.xfCheckBoxUserDef3.Location = new System.Drawing.Point(575, 42);
            this.xfCheckBoxUserDef3.Name = "xfCheckBoxUserDef3";
            this.xfCheckBoxUserDef3.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef3.TabIndex = 98;
            this.xfCheckBoxUserDef3.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef2
            // 
            this.xfCheckBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef2.AutoSize = true;
            this.xfCheckBoxUserDef2.Location = new System.Drawing.Point(292, 41);
            this.xfCheckBoxUserDef2.Name = "xfCheckBoxUserDef2";
            this.xfCheckBoxUserDef2.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef2.TabIndex = 97;
            this.xfCheckBoxUserDef2.UseVisualStyleBackColor = true;
            // 
            // xfCheckBoxUserDef1
            // 
            this.xfCheckBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCheckBoxUserDef1.AutoSize = true;
            this.xfCheckBoxUserDef1.Location = new System.Drawing.Point(10, 42);
            this.xfCheckBoxUserDef1.Name = "xfCheckBoxUserDef1";
            this.xfCheckBoxUserDef1.Size = new System.Drawing.Size(15, 14);
            this.xfCheckBoxUserDef1.TabIndex = 96;
            this.xfCheckBoxUserDef1.UseVisualStyleBackColor = true;
            // 
            // xfLable37
            // 
            this.xfLable37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable37.ForeColor = System.Drawing.Color.Black;
            this.xfLable37.Location = new System.Drawing.Point(22, 250);
            this.xfLable37.Name = "xfLable37";
            this.xfLable37.Size = new System.Drawing.Size(74, 19);
            this.xfLable37.TabIndex = 2;
            this.xfLable37.Text = "日期自定义1";
            this.xfLable37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef10
            // 
            this.xfTxtBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef10", true));
            this.xfTxtBoxUserDef10.Location = new System.Drawing.Point(379, 163);
            this.xfTxtBoxUserDef10.MaxLength = 10;
            this.xfTxtBoxUserDef10.Name = "xfTxtBoxUserDef10";
            this.xfTxtBoxUserDef10.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef10.TabIndex = 1;
            // 
            // xfDtTimPicUserDef15
            // 
            this.xfDtTimPicUserDef15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDtTimPicUserDef15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef15", true));
            this.xfDtTimPicUserDef15.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDtTimPicUserDef15.Location = new System.Drawing.Point(668, 248);
            this.xfDtTimPicUserDef15.Name = "xfDtTimPicUserDef15";
            this.xfDtTimPicUserDef15.Size = new System.Drawing.Size(165, 21);
            this.xfDtTimPicUserDef15.TabIndex = 42;
            // 
            // xfLable38
            // 
            this.xfLable38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable38.ForeColor = System.Drawing.Color.Black;
            this.xfLable38.Location = new System.Drawing.Point(22, 280);
            this.xfLable38.Name = "xfLable38";
            this.xfLable38.Size = new System.Drawing.Size(74, 19);
            this.xfLable38.TabIndex = 2;
            this.xfLable38.Text = "日期自定义4";
            this.xfLable38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef11
            // 
            this.xfTxtBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef11", true));
            this.xfTxtBoxUserDef11.Location = new System.Drawing.Point(668, 164);
            this.xfTxtBoxUserDef11.MaxLength = 10;
            this.xfTxtBoxUserDef11.Name = "xfTxtBoxUserDef11";
            this.xfTxtBoxUserDef11.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef11.TabIndex = 1;
            // 
            // xfDtTimPicUserDef16
            // 
            this.xfDtTimPicUserDef16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDtTimPicUserDef16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef16", true));
            this.xfDtTimPicUserDef16.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDtTimPicUserDef16.Location = new System.Drawing.Point(96, 279);
            this.xfDtTimPicUserDef16.Name = "xfDtTimPicUserDef16";
            this.xfDtTimPicUserDef16.Size = new System.Drawing.Size(165, 21);
            this.xfDtTimPicUserDef16.TabIndex = 42;
            // 
            // xfTxtBoxUserDef1
            // 
            this.xfTxtBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef1", true));
            this.xfTxtBoxUserDef1.Location = new System.Drawing.Point(96, 39);
            this.xfTxtBoxUserDef1.MaxLength = 10;
            this.xfTxtBoxUserDef1.Name = "xfTxtBoxUserDef1";
            this.xfTxtBoxUserDef1.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef1.TabIndex = 1;
            // 
            // xfDtTimPicUserDef14
            // 
            this.xfDtTimPicUserDef14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDtTimPicUserDef14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef14", true));
            this.xfDtTimPicUserDef14.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDtTimPicUserDef14.Location = new System.Drawing.Point(379, 245);
            this.xfDtTimPicUserDef14.Name = "xfDtTimPicUserDef14";
            this.xfDtTimPicUserDef14.Size = new System.Drawing.Size(165, 21);
            this.xfDtTimPicUserDef14.TabIndex = 42;
            // 
            // xfTxtBoxUserDef9
            // 
            this.xfTxtBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef9", true));
            this.xfTxtBoxUserDef9.Location = new System.Drawing.Point(96, 163);
            this.xfTxtBoxUserDef9.MaxLength = 10;
            this.xfTxtBoxUserDef9.Name = "xfTxtBoxUserDef9";
            this.xfTxtBoxUserDef9.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef9.TabIndex = 1;
            // 
            // xfDtTimPicUserDef13
            // 
            this.xfDtTimPicUserDef13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDtTimPicUserDef13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetInfo, "UserDef13", true));
            this.xfDtTimPicUserDef13.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDtTimPicUserDef13.Location = new System.Drawing.Point(96, 247);
            this.xfDtTimPicUserDef13.Name = "xfDtTimPicUserDef13";
            this.xfDtTimPicUserDef13.Size = new System.Drawing.Size(165, 21);
            this.xfDtTimPicUserDef13.TabIndex = 42;
            // 
            // xfLable39
            // 
            this.xfLable39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable39.ForeColor = System.Drawing.Color.Black;
            this.xfLable39.Location = new System.Drawing.Point(308, 247);
            this.xfLable39.Name = "xfLable39";
            this.xfLable39.Size = new System.Drawing.Size(71, 19);
            this.xfLable39.TabIndex = 2;
            this.xfLable39.Text = "日期自定义2";
            this.xfLable39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef12
            // 
            this.xfTxtBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef12", true));
            this.xfTxtBoxUserDef12.Location = new System.Drawing.Point(96, 195);
            this.xfTxtBoxUserDef12.MaxLength = 10;
            this.xfTxtBoxUserDef12.Name = "xfTxtBoxUserDef12";
            this.xfTxtBoxUserDef12.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef12.TabIndex = 1;
            // 
            // xfLable41
            // 
            this.xfLable41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable41.ForeColor = System.Drawing.Color.Black;
            this.xfLable41.Location = new System.Drawing.Point(590, 249);
            this.xfLable41.Name = "xfLable41";
            this.xfLable41.Size = new System.Drawing.Size(73, 19);
            this.xfLable41.TabIndex = 2;
            this.xfLable41.Text = "日期自定义3";
            this.xfLable41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef4
            // 
            this.xfTxtBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef4", true));
            this.xfTxtBoxUserDef4.Location = new System.Drawing.Point(96, 70);
            this.xfTxtBoxUserDef4.MaxLength = 10;
            this.xfTxtBoxUserDef4.Name = "xfTxtBoxUserDef4";
            this.xfTxtBoxUserDef4.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef4.TabIndex = 1;
            // 
            // xfTxtBoxUserDef2
            // 
            this.xfTxtBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef2", true));
            this.xfTxtBoxUserDef2.Location = new System.Drawing.Point(379, 39);
            this.xfTxtBoxUserDef2.MaxLength = 10;
            this.xfTxtBoxUserDef2.Name = "xfTxtBoxUserDef2";
            this.xfTxtBoxUserDef2.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef2.TabIndex = 1;
            // 
            // xfLable34
            // 
            this.xfLable34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable34.ForeColor = System.Drawing.Color.Black;
            this.xfLable34.Location = new System.Drawing.Point(308, 165);
            this.xfLable34.Name = "xfLable34";
            this.xfLable34.Size = new System.Drawing.Size(71, 19);
            this.xfLable34.TabIndex = 2;
            this.xfLable34.Text = "数值自定义2";
            this.xfLable34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef7
            // 
            this.xfTxtBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef7", true));
            this.xfTxtBoxUserDef7.Location = new System.Drawing.Point(96, 102);
            this.xfTxtBoxUserDef7.MaxLength = 10;
            this.xfTxtBoxUserDef7.Name = "xfTxtBoxUserDef7";
            this.xfTxtBoxUserDef7.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef7.TabIndex = 1;
            // 
            // xfLable30
            // 
            this.xfLable30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable30.ForeColor = System.Drawing.Color.Black;
            this.xfLable30.Location = new System.Drawing.Point(590, 74);
            this.xfLable30.Name = "xfLable30";
            this.xfLable30.Size = new System.Drawing.Size(73, 19);
            this.xfLable30.TabIndex = 2;
            this.xfLable30.Text = "字符自定义6";
            this.xfLable30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable27
            // 
            this.xfLable27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable27.ForeColor = System.Drawing.Color.Black;
            this.xfLable27.Location = new System.Drawing.Point(590, 41);
            this.xfLable27.Name = "xfLable27";
            this.xfLable27.Size = new System.Drawing.Size(73, 19);
            this.xfLable27.TabIndex = 2;
            this.xfLable27.Text = "字符自定义3";
            this.xfLable27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable32
            // 
            this.xfLable32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable32.ForeColor = System.Drawing.Color.Black;
            this.xfLable32.Location = new System.Drawing.Point(308, 106);
            this.xfLable32.Name = "xfLable32";
            this.xfLable32.Size = new System.Drawing.Size(71, 19);
            this.xfLable32.TabIndex = 2;
            this.xfLable32.Text = "字符自定义8";
            this.xfLable32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef5
            // 
            this.xfTxtBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef5", true));
            this.xfTxtBoxUserDef5.Location = new System.Drawing.Point(379, 70);
            this.xfTxtBoxUserDef5.MaxLength = 10;
            this.xfTxtBoxUserDef5.Name = "xfTxtBoxUserDef5";
            this.xfTxtBoxUserDef5.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef5.TabIndex = 1;
            // 
            // xfLable29
            // 
            this.xfLable29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable29.ForeColor = System.Drawing.Color.Black;
            this.xfLable29.Location = new System.Drawing.Point(308, 72);
            this.xfLable29.Name = "xfLable29";
            this.xfLable29.Size = new System.Drawing.Size(71, 19);
            this.xfLable29.TabIndex = 2;
            this.xfLable29.Text = "字符自定义5";
            this.xfLable29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef8
            // 
            this.xfTxtBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef8", true));
            this.xfTxtBoxUserDef8.Location = new System.Drawing.Point(379, 102);
            this.xfTxtBoxUserDef8.MaxLength = 10;
            this.xfTxtBoxUserDef8.Name = "xfTxtBoxUserDef8";
            this.xfTxtBoxUserDef8.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef8.TabIndex = 1;
            // 
            // xfLable35
            // 
            this.xfLable35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable35.ForeColor = System.Drawing.Color.Black;
            this.xfLable35.Location = new System.Drawing.Point(590, 164);
            this.xfLable35.Name = "xfLable35";
            this.xfLable35.Size = new System.Drawing.Size(73, 19);
            this.xfLable35.TabIndex = 2;
            this.xfLable35.Text = "数值自定义3";
            this.xfLable35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable26
            // 
            this.xfLable26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable26.ForeColor = System.Drawing.Color.Black;
            this.xfLable26.Location = new System.Drawing.Point(308, 39);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(71, 19);
            this.xfLable26.TabIndex = 2;
            this.xfLable26.Text = "字符自定义2";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable33
            // 
            this.xfLable33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable33.ForeColor = System.Drawing.Color.Black;
            this.xfLable33.Location = new System.Drawing.Point(22, 164);
            this.xfLable33.Name = "xfLable33";
            this.xfLable33.Size = new System.Drawing.Size(74, 19);
            this.xfLable33.TabIndex = 2;
            this.xfLable33.Text = "数值自定义1";
            this.xfLable33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable31
            // 
            this.xfLable31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable31.ForeColor = System.Drawing.Color.Black;
            this.xfLable31.Location = new System.Drawing.Point(22, 104);
            this.xfLable31.Name = "xfLable31";
            this.xfLable31.Size = new System.Drawing.Size(74, 19);
            this.xfLable31.TabIndex = 2;
            this.xfLable31.Text = "字符自定义7";
            this.xfLable31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef3
            // 
            this.xfTxtBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef3", true));
            this.xfTxtBoxUserDef3.Location = new System.Drawing.Point(668, 39);
            this.xfTxtBoxUserDef3.MaxLength = 10;
            this.xfTxtBoxUserDef3.Name = "xfTxtBoxUserDef3";
            this.xfTxtBoxUserDef3.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef3.TabIndex = 1;
            // 
            // xfLable36
            // 
            this.xfLable36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable36.ForeColor = System.Drawing.Color.Black;
            this.xfLable36.Location = new System.Drawing.Point(22, 196);
            this.xfLable36.Name = "xfLable36";
            this.xfLable36.Size = new System.Drawing.Size(74, 19);
            this.xfLable36.TabIndex = 2;
            this.xfLable36.Text = "数值自定义4";
            this.xfLable36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable28
            // 
            this.xfLable28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable28.ForeColor = System.Drawing.Color.Black;
            this.xfLable28.Location = new System.Drawing.Point(22, 71);
            this.xfLable28.Name = "xfLable28";
            this.xfLable28.Size = new System.Drawing.Size(74, 19);
            this.xfLable28.TabIndex = 2;
            this.xfLable28.Text = "字符自定义4";
            this.xfLable28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef6
            // 
            this.xfTxtBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetInfo, "UserDef6", true));
            this.xfTxtBoxUserDef6.Location = new System.Drawing.Point(668, 72);
            this.xfTxtBoxUserDef6.MaxLength = 10;
            this.xfTxtBoxUserDef6.Name = "xfTxtBoxUserDef6";
            this.xfTxtBoxUserDef6.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUserDef6.TabIndex = 1;
            // 
            // xfLable24
            // 
            this.xfLable24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable24.ForeColor = System.Drawing.Color.Black;
            this.xfLable24.Location = new System.Drawing.Point(22, 39);
            this.xfLable24.Name = "xfLable24";
            this.xfLable24.Size = new System.Drawing.Size(74, 19);
            this.xfLable24.TabIndex = 2;
            this.xfLable24.Text = "字符自定义1";
            this.xfLable24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfToolStrip1
            // 
            this.xfToolStrip1.BackColor = System.Drawing.Color.White;
            this.xfToolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStrip1.BackgroundImage")));
            this.xfToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDelete});
            this.xfToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.xfToolStrip1.Name = "xfToolStrip1";
            this.xfToolStrip1.Size = new System.Drawing.Size(874, 25);
            this.xfToolStrip1.TabIndex = 92;
            this.xfToolStrip1.Text = "xfToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Tag = "ADD";
            this.tsbAdd.Text = "增加";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 22);
            this.tsbDelete.Tag = "DELETE";
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.xfBtnClose);
            this.xfPanelBottom.Controls.Add(this.xfBtnSave);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 522);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(874, 46);
            this.xfPanelBottom.TabIndex = 93;
            // 
            // FA_AssetBatchModifyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 568);
            this.Controls.Add(this.xfdgvFA_AssetInfoDtl);
            this.Controls.Add(this.xfTabControl1);
            this.Controls.Add(this.xfPanelBottom);
            this.Controls.Add(this.xfToolStrip1);
            this.Name = "FA_AssetBatchModifyView";
            this.TabText = "资产批量修改";
            this.Text = "资产批量修改";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvFA_AssetInfoDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetInfoDtl)).EndInit();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.xfToolStrip1.ResumeLayout(false);
            this.xfToolStrip1.PerformLayout();
            this.xfPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }

}
