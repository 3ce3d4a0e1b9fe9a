using System;
using System.Data;

namespace MELVIMEX.PMS.View.View
{
    public class SC_MRPView : MELVIMEX.UI.Win.Common.EditStardardForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSC_MRP = new System.Data.DataSet();
            this.dtSC_MRP = new System.Data.DataTable();
            this.InMRPID0 = new System.Data.DataColumn();
            this.MRPID1 = new System.Data.DataColumn();
            this.MRPDate2 = new System.Data.DataColumn();
            this.IsSafeStoreage3 = new System.Data.DataColumn();
            this.IsWeekMerge4 = new System.Data.DataColumn();
            this.IsLossRatio5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.dtSC_MRPPurchase = new System.Data.DataTable();
            this.SysNo8 = new System.Data.DataColumn();
            this.InMRPID9 = new System.Data.DataColumn();
            this.InGoodsID10 = new System.Data.DataColumn();
            this.Quantity11 = new System.Data.DataColumn();
            this.Price12 = new System.Data.DataColumn();
            this.TotalMoney13 = new System.Data.DataColumn();
            this.InSupplierID14 = new System.Data.DataColumn();
            this.SupplierID15 = new System.Data.DataColumn();
            this.SupplierName16 = new System.Data.DataColumn();
            this.AdviseOrderTime17 = new System.Data.DataColumn();
            this.NeedTime18 = new System.Data.DataColumn();
            this.IsReleased19 = new System.Data.DataColumn();
            this.dtSC_MRPManufacture = new System.Data.DataTable();
            this.SysNo20 = new System.Data.DataColumn();
            this.InMRPID21 = new System.Data.DataColumn();
            this.InGoodsID22 = new System.Data.DataColumn();
            this.Quantity23 = new System.Data.DataColumn();
            this.AdviseOrderTime24 = new System.Data.DataColumn();
            this.NeedTime25 = new System.Data.DataColumn();
            this.IsReleased26 = new System.Data.DataColumn();
            this.dtSC_MRPWarning = new System.Data.DataTable();
            this.SysNo27 = new System.Data.DataColumn();
            this.InMRPID28 = new System.Data.DataColumn();
            this.InGoodsID29 = new System.Data.DataColumn();
            this.WarningInfo30 = new System.Data.DataColumn();
            this.bsSC_MRP = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_MRPPurchase = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_MRPManufacture = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_MRPWarning = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMRPID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMRPID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMRPDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMRPDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblIsSafeStoreage = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsSafeStoreage = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblIsWeekMerge = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsWeekMerge = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblIsLossRatio = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsLossRatio = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfdgSC_MRPPurchase = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgSC_MRPManufacture = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.xfdgSC_MRPWarning = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_MRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPManufacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPManufacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPWarning)).BeginInit();
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPPurchase)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPManufacture)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTabControl1);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(792, 548);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanel1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTabControl1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsSC_MRP
            // 
            this.dsSC_MRP.DataSetName = "dsSC_MRP";
            this.dsSC_MRP.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_MRP,
            this.dtSC_MRPPurchase,
            this.dtSC_MRPManufacture,
            this.dtSC_MRPWarning});
            // 
            // dtSC_MRP
            // 
            this.dtSC_MRP.Columns.AddRange(new System.Data.DataColumn[] {
            this.InMRPID0,
            this.MRPID1,
            this.MRPDate2,
            this.IsSafeStoreage3,
            this.IsWeekMerge4,
            this.IsLossRatio5,
            this.DoBillUser6,
            this.DoBillDate7});
            this.dtSC_MRP.TableName = "SC_MRP";
            // 
            // InMRPID0
            // 
            this.InMRPID0.ColumnName = "InMRPID";
            this.InMRPID0.DataType = typeof(int);
            // 
            // MRPID1
            // 
            this.MRPID1.ColumnName = "MRPID";
            // 
            // MRPDate2
            // 
            this.MRPDate2.ColumnName = "MRPDate";
            this.MRPDate2.DataType = typeof(System.DateTime);
            // 
            // IsSafeStoreage3
            // 
            this.IsSafeStoreage3.ColumnName = "IsSafeStoreage";
            this.IsSafeStoreage3.DataType = typeof(bool);
            // 
            // IsWeekMerge4
            // 
            this.IsWeekMerge4.ColumnName = "IsWeekMerge";
            this.IsWeekMerge4.DataType = typeof(bool);
            // 
            // IsLossRatio5
            // 
            this.IsLossRatio5.ColumnName = "IsLossRatio";
            this.IsLossRatio5.DataType = typeof(bool);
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
            // dtSC_MRPPurchase
            // 
            this.dtSC_MRPPurchase.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo8,
            this.InMRPID9,
            this.InGoodsID10,
            this.Quantity11,
            this.Price12,
            this.TotalMoney13,
            this.InSupplierID14,
            this.SupplierID15,
            this.SupplierName16,
            this.AdviseOrderTime17,
            this.NeedTime18,
            this.IsReleased19});
            this.dtSC_MRPPurchase.TableName = "SC_MRPPurchase";
            // 
            // SysNo8
            // 
            this.SysNo8.ColumnName = "SysNo";
            this.SysNo8.DataType = typeof(int);
            // 
            // InMRPID9
            // 
            this.InMRPID9.ColumnName = "InMRPID";
            this.InMRPID9.DataType = typeof(int);
            // 
            // InGoodsID10
            // 
            this.InGoodsID10.ColumnName = "InGoodsID";
            this.InGoodsID10.DataType = typeof(int);
            // 
            // Quantity11
            // 
            this.Quantity11.ColumnName = "Quantity";
            this.Quantity11.DataType = typeof(int);
            // 
            // Price12
            // 
            this.Price12.ColumnName = "Price";
            this.Price12.DataType = typeof(float);
            // 
            // TotalMoney13
            // 
            this.TotalMoney13.ColumnName = "TotalMoney";
            this.TotalMoney13.DataType = typeof(float);
            // 
            // InSupplierID14
            // 
            this.InSupplierID14.ColumnName = "InSupplierID";
            this.InSupplierID14.DataType = typeof(int);
            // 
            // SupplierID15
            // 
            this.SupplierID15.ColumnName = "SupplierID";
            // 
            // SupplierName16
            // 
            this.SupplierName16.ColumnName = "SupplierName";
            // 
            // AdviseOrderTime17
            // 
            this.AdviseOrderTime17.ColumnName = "AdviseOrderTime";
            this.AdviseOrderTime17.DataType = typeof(System.DateTime);
            // 
            // NeedTime18
            // 
            this.NeedTime18.ColumnName = "NeedTime";
            this.NeedTime18.DataType = typeof(System.DateTime);
            // 
            // IsReleased19
            // 
            this.IsReleased19.ColumnName = "IsReleased";
            this.IsReleased19.DataType = typeof(bool);
            // 
            // dtSC_MRPManufacture
            // 
            this.dtSC_MRPManufacture.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo20,
            this.InMRPID21,
            this.InGoodsID22,
            this.Quantity23,
            this.AdviseOrderTime24,
            this.NeedTime25,
            this.IsReleased26});
            this.dtSC_MRPManufacture.TableName = "SC_MRPManufacture";
            // 
            // SysNo20
            // 
            this.SysNo20.ColumnName = "SysNo";
            this.SysNo20.DataType = typeof(int);
            // 
            // InMRPID21
            // 
            this.InMRPID21.ColumnName = "InMRPID";
            this.InMRPID21.DataType = typeof(int);
            // 
            // InGoodsID22
            // 
            this.InGoodsID22.ColumnName = "InGoodsID";
            this.InGoodsID22.DataType = typeof(int);
            // 
            // Quantity23
            // 
            this.Quantity23.ColumnName = "Quantity";
            this.Quantity23.DataType = typeof(int);
            // 
            // AdviseOrderTime24
            // 
            this.AdviseOrderTime24.ColumnName = "AdviseOrderTime";
            this.AdviseOrderTime24.DataType = typeof(System.DateTime);
            // 
            // NeedTime25
            // 
            this.NeedTime25.ColumnName = "NeedTime";
            this.NeedTime25.DataType = typeof(System.DateTime);
            // 
            // IsReleased26
            // 
            this.IsReleased26.ColumnName = "IsReleased";
            this.IsReleased26.DataType = typeof(bool);
            // 
            // dtSC_MRPWarning
            // 
            this.dtSC_MRPWarning.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo27,
            this.InMRPID28,
            this.InGoodsID29,
            this.WarningInfo30});
            this.dtSC_MRPWarning.TableName = "SC_MRPWarning";
            // 
            // SysNo27
            // 
            this.SysNo27.ColumnName = "SysNo";
            this.SysNo27.DataType = typeof(int);
            // 
            // InMRPID28
            // 
            this.InMRPID28.ColumnName = "InMRPID";
            this.InMRPID28.DataType = typeof(int);
            // 
            // InGoodsID29
            // 
            this.InGoodsID29.ColumnName = "InGoodsID";
            this.InGoodsID29.DataType = typeof(int);
            // 
            // WarningInfo30
            // 
            this.WarningInfo30.ColumnName = "WarningInfo";
            // 
            // bsSC_MRP
            // 
            this.bsSC_MRP.DataMember = "SC_MRP";
            this.bsSC_MRP.DataSource = this.dsSC_MRP;
            // 
            // bsSC_MRPPurchase
            // 
            this.bsSC_MRPPurchase.DataMember = "SC_MRPPurchase";
            this.bsSC_MRPPurchase.DataSource = this.dsSC_MRP;
            // 
            // bsSC_MRPManufacture
            // 
            this.bsSC_MRPManufacture.DataMember = "SC_MRPManufacture";
            this.bsSC_MRPManufacture.DataSource = this.dsSC_MRP;
            // 
            // bsSC_MRPWarning
            // 
            this.bsSC_MRPWarning.DataMember = "SC_MRPWarning";
            this.bsSC_MRPWarning.DataSource = this.dsSC_MRP;
            // 
            // xfLblMRPID
            // 
            this.xfLblMRPID.Location = new System.Drawing.Point(18, 8);
            this.xfLblMRPID.Name = "xfLblMRPID";
            this.xfLblMRPID.Size = new System.Drawing.Size(74, 21);
            this.xfLblMRPID.TabIndex = 0;
            this.xfLblMRPID.Text = "计划编号";
            this.xfLblMRPID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMRPID
            // 
            this.xfTxtBoxMRPID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMRPID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_MRP, "InMRPID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMRPID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_MRP, "MRPID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxMRPID.Location = new System.Drawing.Point(98, 8);
            this.xfTxtBoxMRPID.MaxLength = 30;
            this.xfTxtBoxMRPID.Name = "xfTxtBoxMRPID";
            this.xfTxtBoxMRPID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxMRPID.TabIndex = 0;
            // 
            // xfLblMRPDate
            // 
            this.xfLblMRPDate.Location = new System.Drawing.Point(278, 8);
            this.xfLblMRPDate.Name = "xfLblMRPDate";
            this.xfLblMRPDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblMRPDate.TabIndex = 1;
            this.xfLblMRPDate.Text = "计划日期";
            this.xfLblMRPDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMRPDate
            // 
            this.xfDatTimPicMRPDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_MRP, "MRPDate", true));
            this.xfDatTimPicMRPDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMRPDate.Location = new System.Drawing.Point(358, 8);
            this.xfDatTimPicMRPDate.Name = "xfDatTimPicMRPDate";
            this.xfDatTimPicMRPDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicMRPDate.TabIndex = 1;
            // 
            // xfLblIsSafeStoreage
            // 
            this.xfLblIsSafeStoreage.Location = new System.Drawing.Point(3, 34);
            this.xfLblIsSafeStoreage.Name = "xfLblIsSafeStoreage";
            this.xfLblIsSafeStoreage.Size = new System.Drawing.Size(89, 21);
            this.xfLblIsSafeStoreage.TabIndex = 2;
            this.xfLblIsSafeStoreage.Text = "考虑安全库存";
            this.xfLblIsSafeStoreage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsSafeStoreage
            // 
            this.xfChkBoxIsSafeStoreage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSC_MRP, "IsSafeStoreage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChkBoxIsSafeStoreage.Location = new System.Drawing.Point(98, 34);
            this.xfChkBoxIsSafeStoreage.Name = "xfChkBoxIsSafeStoreage";
            this.xfChkBoxIsSafeStoreage.Size = new System.Drawing.Size(18, 21);
            this.xfChkBoxIsSafeStoreage.TabIndex = 2;
            // 
            // xfLblIsWeekMerge
            // 
            this.xfLblIsWeekMerge.Location = new System.Drawing.Point(170, 34);
            this.xfLblIsWeekMerge.Name = "xfLblIsWeekMerge";
            this.xfLblIsWeekMerge.Size = new System.Drawing.Size(94, 21);
            this.xfLblIsWeekMerge.TabIndex = 3;
            this.xfLblIsWeekMerge.Text = "按周合并需求";
            this.xfLblIsWeekMerge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsWeekMerge
            // 
            this.xfChkBoxIsWeekMerge.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSC_MRP, "IsWeekMerge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChkBoxIsWeekMerge.Location = new System.Drawing.Point(270, 34);
            this.xfChkBoxIsWeekMerge.Name = "xfChkBoxIsWeekMerge";
            this.xfChkBoxIsWeekMerge.Size = new System.Drawing.Size(17, 21);
            this.xfChkBoxIsWeekMerge.TabIndex = 3;
            // 
            // xfLblIsLossRatio
            // 
            this.xfLblIsLossRatio.Location = new System.Drawing.Point(324, 34);
            this.xfLblIsLossRatio.Name = "xfLblIsLossRatio";
            this.xfLblIsLossRatio.Size = new System.Drawing.Size(86, 21);
            this.xfLblIsLossRatio.TabIndex = 4;
            this.xfLblIsLossRatio.Text = "考虑损耗率";
            this.xfLblIsLossRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsLossRatio
            // 
            this.xfChkBoxIsLossRatio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSC_MRP, "IsLossRatio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfChkBoxIsLossRatio.Location = new System.Drawing.Point(416, 34);
            this.xfChkBoxIsLossRatio.Name = "xfChkBoxIsLossRatio";
            this.xfChkBoxIsLossRatio.Size = new System.Drawing.Size(18, 21);
            this.xfChkBoxIsLossRatio.TabIndex = 4;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(278, 61);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 5;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_MRP, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(358, 61);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 5;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(18, 61);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillDate.TabIndex = 6;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_MRP, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(98, 61);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 6;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.Controls.Add(this.xfTxtBoxMRPID);
            this.xfPanel1.Controls.Add(this.xfLblMRPID);
            this.xfPanel1.Controls.Add(this.xfDatTimPicDoBillDate);
            this.xfPanel1.Controls.Add(this.xfLblDoBillDate);
            this.xfPanel1.Controls.Add(this.xfLblMRPDate);
            this.xfPanel1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanel1.Controls.Add(this.xfDatTimPicMRPDate);
            this.xfPanel1.Controls.Add(this.xfLblDoBillUser);
            this.xfPanel1.Controls.Add(this.xfLblIsSafeStoreage);
            this.xfPanel1.Controls.Add(this.xfChkBoxIsLossRatio);
            this.xfPanel1.Controls.Add(this.xfChkBoxIsSafeStoreage);
            this.xfPanel1.Controls.Add(this.xfLblIsLossRatio);
            this.xfPanel1.Controls.Add(this.xfLblIsWeekMerge);
            this.xfPanel1.Controls.Add(this.xfChkBoxIsWeekMerge);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 92);
            this.xfPanel1.TabIndex = 7;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.tabPage3);
            this.xfTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfTabControl1.Location = new System.Drawing.Point(0, 92);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(792, 456);
            this.xfTabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xfdgSC_MRPPurchase);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 431);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "采购建议";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_MRPPurchase
            // 
            this.xfdgSC_MRPPurchase.AllowUserToDeleteRows = false;
            this.xfdgSC_MRPPurchase.CellClickColumnName = "";
            this.xfdgSC_MRPPurchase.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_MRPPurchase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_MRPPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_MRPPurchase.EnableHeadersVisualStyles = false;
            this.xfdgSC_MRPPurchase.Location = new System.Drawing.Point(3, 3);
            this.xfdgSC_MRPPurchase.Name = "xfdgSC_MRPPurchase";
            this.xfdgSC_MRPPurchase.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPPurchase.RowTemplate.Height = 23;
            this.xfdgSC_MRPPurchase.Size = new System.Drawing.Size(778, 425);
            this.xfdgSC_MRPPurchase.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgSC_MRPManufacture);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 431);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "生产建议";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_MRPManufacture
            // 
            this.xfdgSC_MRPManufacture.AllowUserToDeleteRows = false;
            this.xfdgSC_MRPManufacture.CellClickColumnName = "";
            this.xfdgSC_MRPManufacture.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_MRPManufacture.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPManufacture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_MRPManufacture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_MRPManufacture.EnableHeadersVisualStyles = false;
            this.xfdgSC_MRPManufacture.Location = new System.Drawing.Point(3, 3);
            this.xfdgSC_MRPManufacture.Name = "xfdgSC_MRPManufacture";
            this.xfdgSC_MRPManufacture.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPManufacture.RowTemplate.Height = 23;
            this.xfdgSC_MRPManufacture.Size = new System.Drawing.Size(778, 425);
            this.xfdgSC_MRPManufacture.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.xfdgSC_MRPWarning);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(784, 431);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "警告信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // xfdgSC_MRPWarning
            // 
            this.xfdgSC_MRPWarning.AllowUserToDeleteRows = false;
            this.xfdgSC_MRPWarning.CellClickColumnName = "";
            this.xfdgSC_MRPWarning.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_MRPWarning.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPWarning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgSC_MRPWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_MRPWarning.EnableHeadersVisualStyles = false;
            this.xfdgSC_MRPWarning.Location = new System.Drawing.Point(0, 0);
            this.xfdgSC_MRPWarning.Name = "xfdgSC_MRPWarning";
            this.xfdgSC_MRPWarning.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgSC_MRPWarning.RowTemplate.Height = 23;
            this.xfdgSC_MRPWarning.Size = new System.Drawing.Size(784, 431);
            this.xfdgSC_MRPWarning.TabIndex = 1;
            // 
            // SC_MRPView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "SC_MRPView";
            this.TabText = "物料需要计划MRP";
            this.Text = "物料需要计划MRP编辑";
            this.Load += new System.EventHandler(this.SC_MRPView_Load);
            this.Controls.SetChildIndex(this.pnlBaseInfo, 0);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_MRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPManufacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_MRPWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPManufacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_MRPWarning)).EndInit();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPPurchase)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPManufacture)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_MRPWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.PMS.View.Control.SC_MRPControl _SC_MRPControl;


        public System.Data.DataSet dsSC_MRP;
        private System.Data.DataTable dtSC_MRP;
        private System.Data.DataColumn InMRPID0;
        private System.Data.DataColumn MRPID1;
        private System.Data.DataColumn MRPDate2;
        private System.Data.DataColumn IsSafeStoreage3;
        private System.Data.DataColumn IsWeekMerge4;
        private System.Data.DataColumn IsLossRatio5;
        private System.Data.DataColumn DoBillUser6;
        private System.Data.DataColumn DoBillDate7;
        private System.Data.DataTable dtSC_MRPPurchase;
        private System.Data.DataColumn SysNo8;
        private System.Data.DataColumn InMRPID9;
        private System.Data.DataColumn InGoodsID10;
        private System.Data.DataColumn Quantity11;
        private System.Data.DataColumn Price12;
        private System.Data.DataColumn TotalMoney13;
        private System.Data.DataColumn InSupplierID14;
        private System.Data.DataColumn SupplierID15;
        private System.Data.DataColumn SupplierName16;
        private System.Data.DataColumn AdviseOrderTime17;
        private System.Data.DataColumn NeedTime18;
        private System.Data.DataColumn IsReleased19;
        private System.Data.DataTable dtSC_MRPManufacture;
        private System.Data.DataColumn SysNo20;
        private System.Data.DataColumn InMRPID21;
        private System.Data.DataColumn InGoodsID22;
        private System.Data.DataColumn Quantity23;
        private System.Data.DataColumn AdviseOrderTime24;
        private System.Data.DataColumn NeedTime25;
        private System.Data.DataColumn IsReleased26;
        private System.Data.DataTable dtSC_MRPWarning;
        private System.Data.DataColumn SysNo27;
        private System.Data.DataColumn InMRPID28;
        private System.Data.DataColumn InGoodsID29;
        private System.Data.DataColumn WarningInfo30;
        private System.Windows.Forms.BindingSource bsSC_MRP;
        private System.Windows.Forms.BindingSource bsSC_MRPPurchase;
        private System.Windows.Forms.BindingSource bsSC_MRPManufacture;
        private System.Windows.Forms.BindingSource bsSC_MRPWarning;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMRPID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMRPID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMRPDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMRPDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsSafeStoreage;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsSafeStoreage;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsWeekMerge;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsWeekMerge;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsLossRatio;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsLossRatio;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_MRPPurchase;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_MRPManufacture;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_MRPWarning;
        public SC_MRPView()
        {
            InitializeComponent();
            _BaseForm = this;

        }

        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_MRPView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
 
         
            base.Init();
            _SC_MRPControl = new MELVIMEX.PMS.View.Control.SC_MRPControl(this);
            base.ViewControl = _SC_MRPControl;

            base.MainObjectName = "SC_MRP";
            //单据键属性名
            base.ObjectIDName = "MRPID";
            base.InObjectIDName = "InMRPID";

            base.ObjectDataSet = this.dsSC_MRP;
         xfdgSC_MRPPurchase.DataSource = this.bsSC_MRPPurchase;
            xfdgSC_MRPManufacture.DataSource = this.bsSC_MRPManufacture;
            xfdgSC_MRPWarning.DataSource = this.bsSC_MRPWarning;
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        
        }

        public override void EndEdit()
       {
           base.EndEdit();
            if (this.bsSC_MRP.Current != null)
            {
                (this.bsSC_MRP.Current as DataRowView).EndEdit();
            }
        }

        private void SC_MRPView_Load(object sender, EventArgs e)
        {

        }

        private void SetColumnCaption()
        {

            if (xfdgSC_MRPPurchase == null) return;
            if (xfdgSC_MRPPurchase.Columns.Count == 0) return;
            if (dtSC_MRPWarning.Columns.Count > 0)
            {
                xfdgSC_MRPPurchase.Columns["SysNo"].Visible = false;
                xfdgSC_MRPPurchase.Columns["InMRPID"].HeaderText = "MRP运算系统编号";
                xfdgSC_MRPPurchase.Columns["InGoodsID"].HeaderText = "物品系统编号";
                xfdgSC_MRPPurchase.Columns["Quantity"].HeaderText = "数量";
                xfdgSC_MRPPurchase.Columns["Price"].HeaderText = "价格";
                xfdgSC_MRPPurchase.Columns["TotalMoney"].HeaderText = "总金额";
                xfdgSC_MRPPurchase.Columns["InSupplierID"].HeaderText = "供应商系统编号";
                xfdgSC_MRPPurchase.Columns["SupplierID"].HeaderText = "供应商编号";
                xfdgSC_MRPPurchase.Columns["SupplierName"].HeaderText = "供应商名称";
                xfdgSC_MRPPurchase.Columns["AdviseOrderTime"].HeaderText = "建议下单日期";
                xfdgSC_MRPPurchase.Columns["NeedTime"].HeaderText = "需求日期";
                xfdgSC_MRPPurchase.Columns["IsReleased"].HeaderText = "是否下达";




                xfdgSC_MRPPurchase.Columns["SysNo"].Width = 5;
                xfdgSC_MRPPurchase.Columns["InMRPID"].Width = 5;

           
                xfdgSC_MRPPurchase.Columns["SysNo"].Visible = false;
                xfdgSC_MRPPurchase.Columns["InMRPID"].Visible = false;
                xfdgSC_MRPPurchase.Columns["InGoodsID"].DisplayIndex = 0; 
            }

            if (dtSC_MRPWarning.Columns.Count > 0)
            {
                xfdgSC_MRPManufacture.Columns["SysNo"].Visible = false;
                xfdgSC_MRPManufacture.Columns["InMRPID"].HeaderText = "MRP运算系统编号";
                xfdgSC_MRPManufacture.Columns["InGoodsID"].HeaderText = "物品系统编号";
                xfdgSC_MRPManufacture.Columns["Quantity"].HeaderText = "数量";
                xfdgSC_MRPManufacture.Columns["AdviseOrderTime"].HeaderText = "建议下单日期";
                xfdgSC_MRPManufacture.Columns["NeedTime"].HeaderText = "需求日期";
                xfdgSC_MRPManufacture.Columns["IsReleased"].HeaderText = "是否下达";
                xfdgSC_MRPManufacture.Columns["SysNo"].Width = 5;
                xfdgSC_MRPManufacture.Columns["InMRPID"].Width = 5;
                xfdgSC_MRPManufacture.Columns["SysNo"].Visible = false;
                xfdgSC_MRPManufacture.Columns["InMRPID"].Visible = false;
                xfdgSC_MRPManufacture.Columns["InGoodsID"].DisplayIndex = 0; 
                
            }

            if (dtSC_MRPWarning.Columns.Count > 0)
            {
                xfdgSC_MRPWarning.Columns["SysNo"].Visible = false;
                xfdgSC_MRPWarning.Columns["InMRPID"].HeaderText = "MRP运算系统编号";
                xfdgSC_MRPWarning.Columns["InGoodsID"].HeaderText = "物品系统编号";
                xfdgSC_MRPWarning.Columns["WarningInfo"].HeaderText = "警告信息";
                xfdgSC_MRPWarning.Columns["SysNo"].Width = 5;
                xfdgSC_MRPWarning.Columns["InMRPID"].Width = 5;
                xfdgSC_MRPWarning.Columns["SysNo"].Visible = false;
                xfdgSC_MRPWarning.Columns["InMRPID"].Visible = false;
                xfdgSC_MRPWarning.Columns["InGoodsID"].DisplayIndex = 0; 
            }
        }


        /// <summary>
        /// Tlb动作执行之前运行方法。 
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isReadyDoToolStripCommand = true;

            return isReadyDoToolStripCommand;


        }

    }
}
