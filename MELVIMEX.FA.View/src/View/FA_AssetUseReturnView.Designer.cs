#pragma warning disable 1591

namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetUseReturnView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FA_AssetUseReturnView));
            this.dsFA_AssetUseReturn = new System.Data.DataSet();
            this.dtFA_AssetUseReturn = new System.Data.DataTable();
            this.InAssetUseReturnID0 = new System.Data.DataColumn();
            this.AssetUseReturnID1 = new System.Data.DataColumn();
            this.UseReturnDate2 = new System.Data.DataColumn();
            this.InComID3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InAssetUseID1 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.Dr11 = new System.Data.DataColumn();
            this.dtFA_AssetUseReturnDtl = new System.Data.DataTable();
            this.SysNo12 = new System.Data.DataColumn();
            this.InAssetUseReturnID13 = new System.Data.DataColumn();
            this.AssetBarCode14 = new System.Data.DataColumn();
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
            this.InAssetUseID = new System.Data.DataColumn();
            this.AssetUseID = new System.Data.DataColumn();
            this.RelSysNo = new System.Data.DataColumn();
            this.bsFA_AssetUseReturn = new System.Windows.Forms.BindingSource( this.components );
            this.bsFA_AssetUseReturnDtl = new System.Windows.Forms.BindingSource( this.components );
            this.xfTxtBoxAssetUseReturnID = new MELVIMEX.UI.Win.Controls.XFTextBox( this.components );
            this.xfDatTimPicUseReturnDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker( this.components );
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox( this.components );
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel( this.components );
            this.xfTxtBtnInAssetUseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblTransferTime = new MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfLblTransferID = new MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable( this.components );
            this.xfdgFA_AssetUseReturnDtl = new MELVIMEX.UI.Win.Common.XFDataGridView( this.components );
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucAssetBarCode1 = new MELVIMEX.UI.Win.Common.UCAssetBarCode();
            this.toolStrip1 = new MELVIMEX.UI.Win.Controls.XFToolStrip( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.xfPicBoxRatifState ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.xfPicBoxFinishQuantity ) ).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dsFA_AssetUseReturn ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dtFA_AssetUseReturn ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dtFA_AssetUseReturnDtl ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFA_AssetUseReturn ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFA_AssetUseReturnDtl ) ).BeginInit();
            this.xfPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.xfdgFA_AssetUseReturnDtl ) ).BeginInit();
            this.ucAssetBarCode1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add( this.xfdgFA_AssetUseReturnDtl );
            this.pnlBaseInfo.Controls.Add( this.ucAssetBarCode1 );
            this.pnlBaseInfo.Controls.Add( this.ucBillDeptUserDate1 );
            this.pnlBaseInfo.Controls.Add( this.xfPanel1 );
            this.pnlBaseInfo.Size = new System.Drawing.Size( 792, 548 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.xfPanel1, 0 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.xfPicBoxRatifState, 0 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.xfPicBoxFinishQuantity, 0 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.ucBillDeptUserDate1, 0 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.ucAssetBarCode1, 0 );
            this.pnlBaseInfo.Controls.SetChildIndex( this.xfdgFA_AssetUseReturnDtl, 0 );
            // 
            // dsFA_AssetUseReturn
            // 
            this.dsFA_AssetUseReturn.DataSetName = "dsFA_AssetUseReturn";
            this.dsFA_AssetUseReturn.Tables.AddRange( new System.Data.DataTable[] {
            this.dtFA_AssetUseReturn,
            this.dtFA_AssetUseReturnDtl} );
            // 
            // dtFA_AssetUseReturn
            // 
            this.dtFA_AssetUseReturn.Columns.AddRange( new System.Data.DataColumn[] {
            this.InAssetUseReturnID0,
            this.AssetUseReturnID1,
            this.UseReturnDate2,
            this.InComID3,
            this.InDeptID4,
            this.InUserID5,
            this.InAssetUseID1,
            this.DoBillUser7,
            this.DoBillDate8,
            this.RatifyState9,
            this.Remark10,
            this.Dr11} );
            this.dtFA_AssetUseReturn.TableName = "FA_AssetUseReturn";
            // 
            // InAssetUseReturnID0
            // 
            this.InAssetUseReturnID0.ColumnName = "InAssetUseReturnID";
            this.InAssetUseReturnID0.DataType = typeof( int );
            // 
            // AssetUseReturnID1
            // 
            this.AssetUseReturnID1.ColumnName = "AssetUseReturnID";
            this.AssetUseReturnID1.MaxLength = 30;
            // 
            // UseReturnDate2
            // 
            this.UseReturnDate2.ColumnName = "UseReturnDate";
            this.UseReturnDate2.DataType = typeof( System.DateTime );
            // 
            // InComID3
            // 
            this.InComID3.ColumnName = "InComID";
            this.InComID3.DataType = typeof( int );
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof( int );
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof( int );
            // 
            // InAssetUseID1
            // 
            this.InAssetUseID1.ColumnName = "InAssetUseID";
            this.InAssetUseID1.DataType = typeof( int );
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof( int );
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof( System.DateTime );
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof( int );
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            this.Remark10.MaxLength = 200;
            // 
            // Dr11
            // 
            this.Dr11.ColumnName = "Dr";
            this.Dr11.DataType = typeof( short );
            // 
            // dtFA_AssetUseReturnDtl
            // 
            this.dtFA_AssetUseReturnDtl.Columns.AddRange( new System.Data.DataColumn[] {
            this.SysNo12,
            this.InAssetUseReturnID13,
            this.AssetBarCode14,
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
            this.Dr16,
            this.InAssetUseID,
            this.AssetUseID,
            this.RelSysNo} );
            this.dtFA_AssetUseReturnDtl.TableName = "FA_AssetUseReturnDtl";
            // 
            // SysNo12
            // 
            this.SysNo12.ColumnName = "SysNo";
            this.SysNo12.DataType = typeof( int );
            // 
            // InAssetUseReturnID13
            // 
            this.InAssetUseReturnID13.ColumnName = "InAssetUseReturnID";
            this.InAssetUseReturnID13.DataType = typeof( int );
            // 
            // AssetBarCode14
            // 
            this.AssetBarCode14.ColumnName = "AssetBarCode";
            this.AssetBarCode14.MaxLength = 100;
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
            this.Quantity0.DataType = typeof( decimal );
            // 
            // OriginalCost0
            // 
            this.OriginalCost0.ColumnName = "OriginalCost";
            this.OriginalCost0.DataType = typeof( decimal );
            // 
            // BuyDate0
            // 
            this.BuyDate0.ColumnName = "BuyDate";
            this.BuyDate0.DataType = typeof( System.DateTime );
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
            this.Dr16.DataType = typeof( short );
            // 
            // InAssetUseID
            // 
            this.InAssetUseID.ColumnName = "InAssetUseID";
            this.InAssetUseID.DataType = typeof( int );
            // 
            // AssetUseID
            // 
            this.AssetUseID.ColumnName = "AssetUseID";
            // 
            // RelSysNo
            // 
            this.RelSysNo.ColumnName = "RelSysNo";
            this.RelSysNo.DataType = typeof( int );
            // 
            // bsFA_AssetUseReturn
            // 
            this.bsFA_AssetUseReturn.DataMember = "FA_AssetUseReturn";
            this.bsFA_AssetUseReturn.DataSource = this.dsFA_AssetUseReturn;
            // 
            // bsFA_AssetUseReturnDtl
            // 
            this.bsFA_AssetUseReturnDtl.DataMember = "FA_AssetUseReturnDtl";
            this.bsFA_AssetUseReturnDtl.DataSource = this.dsFA_AssetUseReturn;
            // 
            // xfTxtBoxAssetUseReturnID
            // 
            this.xfTxtBoxAssetUseReturnID.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xfTxtBoxAssetUseReturnID.DataBindings.Add( new System.Windows.Forms.Binding( "Tag", this.bsFA_AssetUseReturn, "InAssetUseReturnID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.xfTxtBoxAssetUseReturnID.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bsFA_AssetUseReturn, "AssetUseReturnID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.xfTxtBoxAssetUseReturnID.Location = new System.Drawing.Point( 395, 7 );
            this.xfTxtBoxAssetUseReturnID.MaxLength = 30;
            this.xfTxtBoxAssetUseReturnID.Name = "xfTxtBoxAssetUseReturnID";
            this.xfTxtBoxAssetUseReturnID.Size = new System.Drawing.Size( 154, 21 );
            this.xfTxtBoxAssetUseReturnID.TabIndex = 0;
            // 
            // xfDatTimPicUseReturnDate
            // 
            this.xfDatTimPicUseReturnDate.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xfDatTimPicUseReturnDate.DataBindings.Add( new System.Windows.Forms.Binding( "Value", this.bsFA_AssetUseReturn, "UseReturnDate", true ) );
            this.xfDatTimPicUseReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicUseReturnDate.Location = new System.Drawing.Point( 609, 6 );
            this.xfDatTimPicUseReturnDate.Name = "xfDatTimPicUseReturnDate";
            this.xfDatTimPicUseReturnDate.Size = new System.Drawing.Size( 154, 21 );
            this.xfDatTimPicUseReturnDate.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point( 50, 86 );
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size( 34, 21 );
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRemark
            // 
            this.xfTxtBoxRemark.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bsFA_AssetUseReturn, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.xfTxtBoxRemark.Location = new System.Drawing.Point( 90, 86 );
            this.xfTxtBoxRemark.MaxLength = 200;
            this.xfTxtBoxRemark.Multiline = true;
            this.xfTxtBoxRemark.Name = "xfTxtBoxRemark";
            this.xfTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfTxtBoxRemark.Size = new System.Drawing.Size( 429, 20 );
            this.xfTxtBoxRemark.TabIndex = 9;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add( this.xfTxtBtnInAssetUseID );
            this.xfPanel1.Controls.Add( this.xfLblTransferTime );
            this.xfPanel1.Controls.Add( this.xfLblTransferID );
            this.xfPanel1.Controls.Add( this.xfLblTitle );
            this.xfPanel1.Controls.Add( this.xfTxtBoxRemark );
            this.xfPanel1.Controls.Add( this.xfLable1 );
            this.xfPanel1.Controls.Add( this.xfLblRemark );
            this.xfPanel1.Controls.Add( this.xfTxtBoxAssetUseReturnID );
            this.xfPanel1.Controls.Add( this.xfDatTimPicUseReturnDate );
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size( 792, 121 );
            this.xfPanel1.TabIndex = 14;
            // 
            // xfTxtBtnInAssetUseID
            // 
            this.xfTxtBtnInAssetUseID.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
            this.xfTxtBtnInAssetUseID.BtnShow = true;
            this.xfTxtBtnInAssetUseID.DataBindings.Add( new System.Windows.Forms.Binding( "Key", this.bsFA_AssetUseReturn, "InAssetUseID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.xfTxtBtnInAssetUseID.FunctionName = "FA_AssetUseView";
            this.xfTxtBtnInAssetUseID.HotColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
            this.xfTxtBtnInAssetUseID.InObjectIDName = "InAssetUseID";
            this.xfTxtBtnInAssetUseID.IsMaxShow = true;
            this.xfTxtBtnInAssetUseID.Key = 0;
            this.xfTxtBtnInAssetUseID.Location = new System.Drawing.Point( 90, 58 );
            this.xfTxtBtnInAssetUseID.Name = "xfTxtBtnInAssetUseID";
            this.xfTxtBtnInAssetUseID.ObjectIDName = "AssetUseID";
            this.xfTxtBtnInAssetUseID.objectIDValue = null;
            this.xfTxtBtnInAssetUseID.ObjectName = "AssetUseID";
            this.xfTxtBtnInAssetUseID.objectNameValue = null;
            this.xfTxtBtnInAssetUseID.Size = new System.Drawing.Size( 267, 21 );
            this.xfTxtBtnInAssetUseID.TabIndex = 25;
            this.xfTxtBtnInAssetUseID.TableNameOrViewName = "FA_AssetUse";
            this.xfTxtBtnInAssetUseID.ButtonClick += new System.EventHandler( this.xfTxtBtnInAssetUseID_ButtonClick );
            // 
            // xfLblTransferTime
            // 
            this.xfLblTransferTime.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xfLblTransferTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferTime.Location = new System.Drawing.Point( 551, 7 );
            this.xfLblTransferTime.Name = "xfLblTransferTime";
            this.xfLblTransferTime.Size = new System.Drawing.Size( 56, 21 );
            this.xfLblTransferTime.TabIndex = 24;
            this.xfLblTransferTime.Text = "开单日期";
            this.xfLblTransferTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTransferID
            // 
            this.xfLblTransferID.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.xfLblTransferID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTransferID.ForeColor = System.Drawing.Color.White;
            this.xfLblTransferID.Location = new System.Drawing.Point( 360, 7 );
            this.xfLblTransferID.Name = "xfLblTransferID";
            this.xfLblTransferID.Size = new System.Drawing.Size( 32, 21 );
            this.xfLblTransferID.TabIndex = 23;
            this.xfLblTransferID.Text = "单号";
            this.xfLblTransferID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font( "宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.xfLblTitle.Location = new System.Drawing.Point( 37, 9 );
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size( 120, 21 );
            this.xfLblTitle.TabIndex = 18;
            this.xfLblTitle.Text = "资产退还单";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point( 13, 58 );
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size( 71, 21 );
            this.xfLable1.TabIndex = 12;
            this.xfLable1.Text = "资产领用单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgFA_AssetUseReturnDtl
            // 
            this.xfdgFA_AssetUseReturnDtl.AllowUserToDeleteRows = false;
            this.xfdgFA_AssetUseReturnDtl.BackgroundColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            this.xfdgFA_AssetUseReturnDtl.CellClickColumnName = "AssetBarCode,AssetInfoName";
            this.xfdgFA_AssetUseReturnDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgFA_AssetUseReturnDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetUseReturnDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgFA_AssetUseReturnDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgFA_AssetUseReturnDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgFA_AssetUseReturnDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgFA_AssetUseReturnDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgFA_AssetUseReturnDtl.EditShowDropDownGoodsForm = false;
            this.xfdgFA_AssetUseReturnDtl.EnableHeadersVisualStyles = false;
            this.xfdgFA_AssetUseReturnDtl.FormName = "";
            this.xfdgFA_AssetUseReturnDtl.GridColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 165 ) ) ) ), ( (int)( ( (byte)( 190 ) ) ) ), ( (int)( ( (byte)( 188 ) ) ) ) );
            this.xfdgFA_AssetUseReturnDtl.InObjectIDName = "";
            this.xfdgFA_AssetUseReturnDtl.IsEnterToTab = true;
            this.xfdgFA_AssetUseReturnDtl.IsOpenGoods = true;
            this.xfdgFA_AssetUseReturnDtl.IsShowSelectBtn = true;
            this.xfdgFA_AssetUseReturnDtl.IsUseEditCell = true;
            this.xfdgFA_AssetUseReturnDtl.Location = new System.Drawing.Point( 0, 146 );
            this.xfdgFA_AssetUseReturnDtl.MainObjectName = "";
            this.xfdgFA_AssetUseReturnDtl.ModelName = "";
            this.xfdgFA_AssetUseReturnDtl.ModoleDGName = "";
            this.xfdgFA_AssetUseReturnDtl.Name = "xfdgFA_AssetUseReturnDtl";
            this.xfdgFA_AssetUseReturnDtl.ObjectDataSet = null;
            this.xfdgFA_AssetUseReturnDtl.OwnerForm = null;
            this.xfdgFA_AssetUseReturnDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgFA_AssetUseReturnDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgFA_AssetUseReturnDtl.RowTemplate.Height = 23;
            this.xfdgFA_AssetUseReturnDtl.Size = new System.Drawing.Size( 792, 370 );
            this.xfdgFA_AssetUseReturnDtl.StatisticsTypeName = "";
            this.xfdgFA_AssetUseReturnDtl.SubInIDName = "";
            this.xfdgFA_AssetUseReturnDtl.SubObjectName = "";
            this.xfdgFA_AssetUseReturnDtl.TabIndex = 20;
            this.xfdgFA_AssetUseReturnDtl.UCBillDefItems = null;
            this.xfdgFA_AssetUseReturnDtl.UCBillQtyMoney = null;
            this.xfdgFA_AssetUseReturnDtl.XFPanelTopSize = new System.Drawing.Size( 0, 0 );
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
            this.ucBillDeptUserDate1.CompanyText = "退还公司";
            this.ucBillDeptUserDate1.DataBindings.Add( new System.Windows.Forms.Binding( "DoBillDate", this.bsFA_AssetUseReturn, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.ucBillDeptUserDate1.DataBindings.Add( new System.Windows.Forms.Binding( "DoBillUser", this.bsFA_AssetUseReturn, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.ucBillDeptUserDate1.DataBindings.Add( new System.Windows.Forms.Binding( "InCompanyID", this.bsFA_AssetUseReturn, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.ucBillDeptUserDate1.DataBindings.Add( new System.Windows.Forms.Binding( "InDeptID", this.bsFA_AssetUseReturn, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.ucBillDeptUserDate1.DataBindings.Add( new System.Windows.Forms.Binding( "InUserID", this.bsFA_AssetUseReturn, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
            this.ucBillDeptUserDate1.DeptText = "退还部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime( 2014, 7, 18, 10, 43, 48, 171 );
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point( 0, 516 );
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size( 792, 32 );
            this.ucBillDeptUserDate1.TabIndex = 21;
            this.ucBillDeptUserDate1.UserText = "退还人";
            // 
            // ucAssetBarCode1
            // 
            this.ucAssetBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucAssetBarCode1.BillIDValue = null;
            this.ucAssetBarCode1.BindingSource = null;
            this.ucAssetBarCode1.Controls.Add( this.toolStrip1 );
            this.ucAssetBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAssetBarCode1.DsBillSource = null;
            this.ucAssetBarCode1.InObjectIDName = null;
            this.ucAssetBarCode1.Location = new System.Drawing.Point( 0, 121 );
            this.ucAssetBarCode1.MainObjectName = null;
            this.ucAssetBarCode1.Name = "ucAssetBarCode1";
            this.ucAssetBarCode1.ObjectIDName = null;
            this.ucAssetBarCode1.Size = new System.Drawing.Size( 792, 25 );
            this.ucAssetBarCode1.SQLFilter = "select * from v_FA_AssetInfo";
            this.ucAssetBarCode1.SubObjectName = null;
            this.ucAssetBarCode1.TabIndex = 22;
            this.ucAssetBarCode1.XfDgv = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "toolStrip1.BackgroundImage" ) ) );
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Location = new System.Drawing.Point( 0, 0 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size( 792, 25 );
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FA_AssetUseReturnView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 792, 573 );
            this.Name = "FA_AssetUseReturnView";
            this.TabText = "资产退还";
            this.Text = "资产退还编辑";
            ( (System.ComponentModel.ISupportInitialize)( this.xfPicBoxRatifState ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.xfPicBoxFinishQuantity ) ).EndInit();
            this.pnlBaseInfo.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.dsFA_AssetUseReturn ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dtFA_AssetUseReturn ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dtFA_AssetUseReturnDtl ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFA_AssetUseReturn ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFA_AssetUseReturnDtl ) ).EndInit();
            this.xfPanel1.ResumeLayout( false );
            this.xfPanel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.xfdgFA_AssetUseReturnDtl ) ).EndInit();
            this.ucAssetBarCode1.ResumeLayout( false );
            this.ucAssetBarCode1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsFA_AssetUseReturn;
        private System.Data.DataTable dtFA_AssetUseReturn;
        private System.Data.DataColumn InAssetUseReturnID0;
        private System.Data.DataColumn AssetUseReturnID1;
        private System.Data.DataColumn UseReturnDate2;
        private System.Data.DataColumn InComID3;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark10;
        private System.Data.DataColumn Dr11;
        private System.Data.DataTable dtFA_AssetUseReturnDtl;
        private System.Data.DataColumn SysNo12;
        private System.Data.DataColumn InAssetUseReturnID13;
        private System.Data.DataColumn AssetBarCode14;
        private System.Data.DataColumn Remark15;
        private System.Data.DataColumn Dr16;
        private System.Windows.Forms.BindingSource bsFA_AssetUseReturn;
        private System.Windows.Forms.BindingSource bsFA_AssetUseReturnDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetUseReturnID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicUseReturnDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgFA_AssetUseReturnDtl;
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
        private System.Data.DataColumn InAssetUseID;
        private System.Data.DataColumn AssetUseID;
        private System.Data.DataColumn RelSysNo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetUseID;
        private System.Data.DataColumn InAssetUseID1;
        private System.Data.DataColumn AssetInfoID;
        private MELVIMEX.UI.Win.Common.UCAssetBarCode ucAssetBarCode1;
        private MELVIMEX.UI.Win.Controls.XFToolStrip toolStrip1;
    }
}

#pragma warning restore 1591
