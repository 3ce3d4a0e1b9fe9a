namespace MELVIMEX.Statistics.View
{
    partial class CK_GoodsStockStatisticView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgvGoodsStockStatistics = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxAdvanceFilter = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfMasTxtBoxUserDef12 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnInGoodsCustomBID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxUserDef2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxUserDef11 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUserDef3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxUserDef1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsCustomAID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfMasTxtBoxUserDef10 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfMasTxtBoxUserDef9 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsCustomAID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserDef8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelAdvanceFilter = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCmbCompanyID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInCmpID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxStockAmount = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStockStatistics)).BeginInit();
            this.xfPanelAdvanceFilter.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(261, 22);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 34;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfdgvGoodsStockStatistics
            // 
            this.xfdgvGoodsStockStatistics.AllowUserToAddRows = false;
            this.xfdgvGoodsStockStatistics.AllowUserToDeleteRows = false;
            this.xfdgvGoodsStockStatistics.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvGoodsStockStatistics.CellClickColumnName = "";
            this.xfdgvGoodsStockStatistics.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvGoodsStockStatistics.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvGoodsStockStatistics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvGoodsStockStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvGoodsStockStatistics.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvGoodsStockStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvGoodsStockStatistics.EditShowDropDownGoodsForm = false;
            this.xfdgvGoodsStockStatistics.EnableHeadersVisualStyles = false;
            this.xfdgvGoodsStockStatistics.FormName = "";
            this.xfdgvGoodsStockStatistics.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvGoodsStockStatistics.InObjectIDName = "";
            this.xfdgvGoodsStockStatistics.IsEnterToTab = true;
            this.xfdgvGoodsStockStatistics.IsOpenGoods = true;
            this.xfdgvGoodsStockStatistics.IsShowSelectBtn = true;
            this.xfdgvGoodsStockStatistics.IsUseEditCell = true;
            this.xfdgvGoodsStockStatistics.Location = new System.Drawing.Point(0, 257);
            this.xfdgvGoodsStockStatistics.MainObjectName = "";
            this.xfdgvGoodsStockStatistics.ModelName = "";
            this.xfdgvGoodsStockStatistics.ModoleDGName = "";
            this.xfdgvGoodsStockStatistics.MultiSelect = false;
            this.xfdgvGoodsStockStatistics.Name = "xfdgvGoodsStockStatistics";
            this.xfdgvGoodsStockStatistics.ObjectDataSet = null;
            this.xfdgvGoodsStockStatistics.OwnerForm = null;
            this.xfdgvGoodsStockStatistics.ReadOnly = true;
            this.xfdgvGoodsStockStatistics.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvGoodsStockStatistics.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvGoodsStockStatistics.RowTemplate.Height = 23;
            this.xfdgvGoodsStockStatistics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvGoodsStockStatistics.Size = new System.Drawing.Size(884, 309);
            this.xfdgvGoodsStockStatistics.StatisticsTypeName = "";
            this.xfdgvGoodsStockStatistics.SubInIDName = "";
            this.xfdgvGoodsStockStatistics.SubObjectName = "";
            this.xfdgvGoodsStockStatistics.TabIndex = 35;
            this.xfdgvGoodsStockStatistics.UCBillDefItems = null;
            this.xfdgvGoodsStockStatistics.UCBillQtyMoney = null;
            this.xfdgvGoodsStockStatistics.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(705, 36);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 36;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(87, 49);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 47;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(30, 49);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 46;
            this.xfLable3.Text = "货品类型";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable4.Location = new System.Drawing.Point(489, 26);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 19);
            this.xfLable4.TabIndex = 40;
            this.xfLable4.Text = "货品简称";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable2.Location = new System.Drawing.Point(263, 52);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 19);
            this.xfLable2.TabIndex = 40;
            this.xfLable2.Text = "商品条码";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(254, 79);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(63, 18);
            this.xfLblSpec.TabIndex = 44;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(804, 36);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(74, 23);
            this.xfBtnExport.TabIndex = 36;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.Location = new System.Drawing.Point(507, 50);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 21);
            this.xfLable1.TabIndex = 34;
            this.xfLable1.Text = "仓库";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable6.Location = new System.Drawing.Point(29, 78);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 19);
            this.xfLable6.TabIndex = 44;
            this.xfLable6.Text = "型号";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxAdvanceFilter
            // 
            this.xfChkBoxAdvanceFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxAdvanceFilter.AutoSize = true;
            this.xfChkBoxAdvanceFilter.Location = new System.Drawing.Point(7, 104);
            this.xfChkBoxAdvanceFilter.Name = "xfChkBoxAdvanceFilter";
            this.xfChkBoxAdvanceFilter.Size = new System.Drawing.Size(108, 16);
            this.xfChkBoxAdvanceFilter.TabIndex = 85;
            this.xfChkBoxAdvanceFilter.Text = "自定义查询项：";
            this.xfChkBoxAdvanceFilter.UseVisualStyleBackColor = true;
            this.xfChkBoxAdvanceFilter.CheckedChanged += new System.EventHandler(this.xfChkBoxAdvanceFilter_CheckedChanged);
            // 
            // xfMasTxtBoxUserDef12
            // 
            this.xfMasTxtBoxUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMasTxtBoxUserDef12.Location = new System.Drawing.Point(319, 108);
            this.xfMasTxtBoxUserDef12.MaxLength = 60;
            this.xfMasTxtBoxUserDef12.Name = "xfMasTxtBoxUserDef12";
            this.xfMasTxtBoxUserDef12.Size = new System.Drawing.Size(142, 21);
            this.xfMasTxtBoxUserDef12.TabIndex = 29;
            // 
            // xfTxtBtnInGoodsCustomBID
            // 
            this.xfTxtBtnInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInGoodsCustomBID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsCustomBID.BtnShow = true;
            this.xfTxtBtnInGoodsCustomBID.FunctionName = "Base_GoodsCustomBView";
            this.xfTxtBtnInGoodsCustomBID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsCustomBID.InObjectIDName = "InGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.IsMaxShow = true;
            this.xfTxtBtnInGoodsCustomBID.Key = 0;
            this.xfTxtBtnInGoodsCustomBID.Location = new System.Drawing.Point(319, 3);
            this.xfTxtBtnInGoodsCustomBID.Name = "xfTxtBtnInGoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.ObjectIDName = "GoodsCustomBID";
            this.xfTxtBtnInGoodsCustomBID.objectIDValue = null;
            this.xfTxtBtnInGoodsCustomBID.ObjectName = "GoodsCustomBName";
            this.xfTxtBtnInGoodsCustomBID.objectNameValue = null;
            this.xfTxtBtnInGoodsCustomBID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsCustomBID.TabIndex = 84;
            this.xfTxtBtnInGoodsCustomBID.TableNameOrViewName = "Base_GoodsCustomB";
            this.xfTxtBtnInGoodsCustomBID.ButtonClick += new System.EventHandler(this.xfTxtBtnInGoodsCustomBID_ButtonClick);
            // 
            // xfTxtBoxUserDef2
            // 
            this.xfTxtBoxUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef2.Location = new System.Drawing.Point(88, 30);
            this.xfTxtBoxUserDef2.MaxLength = 30;
            this.xfTxtBoxUserDef2.Name = "xfTxtBoxUserDef2";
            this.xfTxtBoxUserDef2.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef2.TabIndex = 14;
            // 
            // xfLblUserDef2
            // 
            this.xfLblUserDef2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef2.Location = new System.Drawing.Point(-3, 32);
            this.xfLblUserDef2.Name = "xfLblUserDef2";
            this.xfLblUserDef2.Size = new System.Drawing.Size(85, 21);
            this.xfLblUserDef2.TabIndex = 15;
            this.xfLblUserDef2.Text = "信息自定义2";
            this.xfLblUserDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef1
            // 
            this.xfLblUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef1.Location = new System.Drawing.Point(467, 3);
            this.xfLblUserDef1.Name = "xfLblUserDef1";
            this.xfLblUserDef1.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef1.TabIndex = 13;
            this.xfLblUserDef1.Text = "信息自定义1";
            this.xfLblUserDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMasTxtBoxUserDef11
            // 
            this.xfMasTxtBoxUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMasTxtBoxUserDef11.Location = new System.Drawing.Point(88, 108);
            this.xfMasTxtBoxUserDef11.MaxLength = 60;
            this.xfMasTxtBoxUserDef11.Name = "xfMasTxtBoxUserDef11";
            this.xfMasTxtBoxUserDef11.Size = new System.Drawing.Size(142, 21);
            this.xfMasTxtBoxUserDef11.TabIndex = 28;
            // 
            // xfTxtBoxUserDef3
            // 
            this.xfTxtBoxUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef3.Location = new System.Drawing.Point(319, 29);
            this.xfTxtBoxUserDef3.MaxLength = 30;
            this.xfTxtBoxUserDef3.Name = "xfTxtBoxUserDef3";
            this.xfTxtBoxUserDef3.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef3.TabIndex = 16;
            // 
            // xfTxtBoxUserDef1
            // 
            this.xfTxtBoxUserDef1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef1.Location = new System.Drawing.Point(547, 3);
            this.xfTxtBoxUserDef1.MaxLength = 30;
            this.xfTxtBoxUserDef1.Name = "xfTxtBoxUserDef1";
            this.xfTxtBoxUserDef1.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef1.TabIndex = 11;
            // 
            // xfLblInGoodsCustomAID
            // 
            this.xfLblInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomAID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomAID.Location = new System.Drawing.Point(-3, 3);
            this.xfLblInGoodsCustomAID.Name = "xfLblInGoodsCustomAID";
            this.xfLblInGoodsCustomAID.Size = new System.Drawing.Size(85, 21);
            this.xfLblInGoodsCustomAID.TabIndex = 75;
            this.xfLblInGoodsCustomAID.Text = "自定义A";
            this.xfLblInGoodsCustomAID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef3
            // 
            this.xfLblUserDef3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef3.Location = new System.Drawing.Point(236, 30);
            this.xfLblUserDef3.Name = "xfLblUserDef3";
            this.xfLblUserDef3.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef3.TabIndex = 17;
            this.xfLblUserDef3.Text = "信息自定义3";
            this.xfLblUserDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef4
            // 
            this.xfTxtBoxUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef4.Location = new System.Drawing.Point(547, 29);
            this.xfTxtBoxUserDef4.MaxLength = 30;
            this.xfTxtBoxUserDef4.Name = "xfTxtBoxUserDef4";
            this.xfTxtBoxUserDef4.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef4.TabIndex = 18;
            // 
            // xfMasTxtBoxUserDef10
            // 
            this.xfMasTxtBoxUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMasTxtBoxUserDef10.Location = new System.Drawing.Point(547, 81);
            this.xfMasTxtBoxUserDef10.MaxLength = 60;
            this.xfMasTxtBoxUserDef10.Name = "xfMasTxtBoxUserDef10";
            this.xfMasTxtBoxUserDef10.Size = new System.Drawing.Size(142, 21);
            this.xfMasTxtBoxUserDef10.TabIndex = 27;
            // 
            // xfLblUserDef4
            // 
            this.xfLblUserDef4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef4.Location = new System.Drawing.Point(467, 29);
            this.xfLblUserDef4.Name = "xfLblUserDef4";
            this.xfLblUserDef4.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef4.TabIndex = 19;
            this.xfLblUserDef4.Text = "信息自定义4";
            this.xfLblUserDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef5
            // 
            this.xfTxtBoxUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef5.Location = new System.Drawing.Point(88, 55);
            this.xfTxtBoxUserDef5.MaxLength = 30;
            this.xfTxtBoxUserDef5.Name = "xfTxtBoxUserDef5";
            this.xfTxtBoxUserDef5.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef5.TabIndex = 20;
            // 
            // xfMasTxtBoxUserDef9
            // 
            this.xfMasTxtBoxUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfMasTxtBoxUserDef9.Location = new System.Drawing.Point(319, 81);
            this.xfMasTxtBoxUserDef9.MaxLength = 60;
            this.xfMasTxtBoxUserDef9.Name = "xfMasTxtBoxUserDef9";
            this.xfMasTxtBoxUserDef9.Size = new System.Drawing.Size(142, 21);
            this.xfMasTxtBoxUserDef9.TabIndex = 26;
            // 
            // xfLblUserDef5
            // 
            this.xfLblUserDef5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef5.Location = new System.Drawing.Point(-3, 55);
            this.xfLblUserDef5.Name = "xfLblUserDef5";
            this.xfLblUserDef5.Size = new System.Drawing.Size(85, 21);
            this.xfLblUserDef5.TabIndex = 21;
            this.xfLblUserDef5.Text = "信息自定义5";
            this.xfLblUserDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef6
            // 
            this.xfTxtBoxUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef6.Location = new System.Drawing.Point(319, 55);
            this.xfTxtBoxUserDef6.MaxLength = 30;
            this.xfTxtBoxUserDef6.Name = "xfTxtBoxUserDef6";
            this.xfTxtBoxUserDef6.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef6.TabIndex = 22;
            // 
            // xfLblUserDef8
            // 
            this.xfLblUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef8.Location = new System.Drawing.Point(-3, 82);
            this.xfLblUserDef8.Name = "xfLblUserDef8";
            this.xfLblUserDef8.Size = new System.Drawing.Size(85, 21);
            this.xfLblUserDef8.TabIndex = 27;
            this.xfLblUserDef8.Text = "信息自定义8";
            this.xfLblUserDef8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef6
            // 
            this.xfLblUserDef6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef6.Location = new System.Drawing.Point(236, 56);
            this.xfLblUserDef6.Name = "xfLblUserDef6";
            this.xfLblUserDef6.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef6.TabIndex = 23;
            this.xfLblUserDef6.Text = "信息自定义6";
            this.xfLblUserDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef7
            // 
            this.xfTxtBoxUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef7.Location = new System.Drawing.Point(547, 55);
            this.xfTxtBoxUserDef7.MaxLength = 30;
            this.xfTxtBoxUserDef7.Name = "xfTxtBoxUserDef7";
            this.xfTxtBoxUserDef7.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef7.TabIndex = 24;
            // 
            // xfLblUserDef11
            // 
            this.xfLblUserDef11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef11.Location = new System.Drawing.Point(-3, 107);
            this.xfLblUserDef11.Name = "xfLblUserDef11";
            this.xfLblUserDef11.Size = new System.Drawing.Size(85, 21);
            this.xfLblUserDef11.TabIndex = 25;
            this.xfLblUserDef11.Text = "信息自定义11";
            this.xfLblUserDef11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef7
            // 
            this.xfLblUserDef7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef7.Location = new System.Drawing.Point(469, 55);
            this.xfLblUserDef7.Name = "xfLblUserDef7";
            this.xfLblUserDef7.Size = new System.Drawing.Size(76, 21);
            this.xfLblUserDef7.TabIndex = 25;
            this.xfLblUserDef7.Text = "信息自定义7";
            this.xfLblUserDef7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef9
            // 
            this.xfLblUserDef9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef9.Location = new System.Drawing.Point(236, 82);
            this.xfLblUserDef9.Name = "xfLblUserDef9";
            this.xfLblUserDef9.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef9.TabIndex = 9;
            this.xfLblUserDef9.Text = "信息自定义9";
            this.xfLblUserDef9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsCustomAID
            // 
            this.xfComBoxTreInGoodsCustomAID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsCustomAID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsCustomAID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfComBoxTreInGoodsCustomAID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsCustomAID.Filter = "";
            this.xfComBoxTreInGoodsCustomAID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsCustomAID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInGoodsCustomAID.Imagelist = null;
            this.xfComBoxTreInGoodsCustomAID.InObjectIDName = "InGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.Key = 0;
            this.xfComBoxTreInGoodsCustomAID.Location = new System.Drawing.Point(88, 2);
            this.xfComBoxTreInGoodsCustomAID.Name = "xfComBoxTreInGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectIDName = "GoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.ObjectName = "GoodsCustomAName";
            this.xfComBoxTreInGoodsCustomAID.ParentInObjectIDName = "ParentGoodsCustomAID";
            this.xfComBoxTreInGoodsCustomAID.RootCaption = "自定义A";
            this.xfComBoxTreInGoodsCustomAID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsCustomAID.TabIndex = 74;
            this.xfComBoxTreInGoodsCustomAID.TableNameOrViewName = "Base_GoodsCustomA";
            this.xfComBoxTreInGoodsCustomAID.WidthAdd = 0;
            // 
            // xfLblInGoodsCustomBID
            // 
            this.xfLblInGoodsCustomBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsCustomBID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfLblInGoodsCustomBID.Location = new System.Drawing.Point(236, 5);
            this.xfLblInGoodsCustomBID.Name = "xfLblInGoodsCustomBID";
            this.xfLblInGoodsCustomBID.Size = new System.Drawing.Size(78, 21);
            this.xfLblInGoodsCustomBID.TabIndex = 75;
            this.xfLblInGoodsCustomBID.Text = "自定义B";
            this.xfLblInGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef10
            // 
            this.xfLblUserDef10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef10.Location = new System.Drawing.Point(462, 82);
            this.xfLblUserDef10.Name = "xfLblUserDef10";
            this.xfLblUserDef10.Size = new System.Drawing.Size(83, 21);
            this.xfLblUserDef10.TabIndex = 23;
            this.xfLblUserDef10.Text = "信息自定义10";
            this.xfLblUserDef10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserDef12
            // 
            this.xfLblUserDef12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblUserDef12.Location = new System.Drawing.Point(236, 108);
            this.xfLblUserDef12.Name = "xfLblUserDef12";
            this.xfLblUserDef12.Size = new System.Drawing.Size(78, 21);
            this.xfLblUserDef12.TabIndex = 24;
            this.xfLblUserDef12.Text = "信息自定义12";
            this.xfLblUserDef12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserDef8
            // 
            this.xfTxtBoxUserDef8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUserDef8.Location = new System.Drawing.Point(88, 81);
            this.xfTxtBoxUserDef8.MaxLength = 30;
            this.xfTxtBoxUserDef8.Name = "xfTxtBoxUserDef8";
            this.xfTxtBoxUserDef8.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxUserDef8.TabIndex = 26;
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(5, 4);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(77, 12);
            this.xfLable7.TabIndex = 50;
            this.xfLable7.Text = "基本查询项：";
            // 
            // xfPanelAdvanceFilter
            // 
            this.xfPanelAdvanceFilter.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelAdvanceFilter.Controls.Add(this.xfMasTxtBoxUserDef12);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfComBoxTreInGoodsCustomAID);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBtnInGoodsCustomBID);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef8);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef2);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef12);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef2);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef10);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef1);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblInGoodsCustomBID);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfMasTxtBoxUserDef11);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef9);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef3);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef7);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef1);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef11);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblInGoodsCustomAID);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef7);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef3);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef6);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef4);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef8);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfMasTxtBoxUserDef10);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef6);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef4);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfLblUserDef5);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfTxtBoxUserDef5);
            this.xfPanelAdvanceFilter.Controls.Add(this.xfMasTxtBoxUserDef9);
            this.xfPanelAdvanceFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelAdvanceFilter.Location = new System.Drawing.Point(0, 124);
            this.xfPanelAdvanceFilter.Name = "xfPanelAdvanceFilter";
            this.xfPanelAdvanceFilter.Size = new System.Drawing.Size(884, 133);
            this.xfPanelAdvanceFilter.TabIndex = 86;
            this.xfPanelAdvanceFilter.Visible = false;
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(547, 75);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(142, 20);
            this.xfCmbCompanyID.TabIndex = 86;
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInCmpID.Location = new System.Drawing.Point(489, 76);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInCmpID.TabIndex = 85;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfPanel1.Controls.Add(this.xfLable8);
            this.xfPanel1.Controls.Add(this.xfCmbBoxStockAmount);
            this.xfPanel1.Controls.Add(this.xfTxtBoxModel);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCode);
            this.xfPanel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfPanel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblGoodsID);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfChkBoxAdvanceFilter);
            this.xfPanel1.Controls.Add(this.xfLable6);
            this.xfPanel1.Controls.Add(this.xfBtnClear);
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfLable7);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblSpec);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(884, 124);
            this.xfPanel1.TabIndex = 40;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(804, 78);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 99;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(547, 50);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 98;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfLable8
            // 
            this.xfLable8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(496, 105);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(41, 12);
            this.xfLable8.TabIndex = 96;
            this.xfLable8.Text = "库存值";
            // 
            // xfCmbBoxStockAmount
            // 
            this.xfCmbBoxStockAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfCmbBoxStockAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxStockAmount.FormattingEnabled = true;
            this.xfCmbBoxStockAmount.Items.AddRange(new object[] {
            "--所有数据--",
            "库存为0",
            "库存不为0"});
            this.xfCmbBoxStockAmount.Location = new System.Drawing.Point(547, 101);
            this.xfCmbBoxStockAmount.Name = "xfCmbBoxStockAmount";
            this.xfCmbBoxStockAmount.Size = new System.Drawing.Size(142, 20);
            this.xfCmbBoxStockAmount.TabIndex = 95;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(87, 76);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 94;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(319, 49);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxBarCode.TabIndex = 93;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(319, 76);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 92;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(547, 23);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 89;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(319, 23);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 88;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(87, 23);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsID.TabIndex = 87;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(32, 25);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 86;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClear.Location = new System.Drawing.Point(706, 79);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new System.Drawing.Size(74, 23);
            this.xfBtnClear.TabIndex = 36;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new System.EventHandler(this.xfBtnClear_Click);
            // 
            // CK_GoodsStockStatisticView
            // 
            this.AcceptButton = this.xfBtnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 566);
            this.Controls.Add(this.xfdgvGoodsStockStatistics);
            this.Controls.Add(this.xfPanelAdvanceFilter);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_GoodsStockStatisticView";
            this.Text = "货品库存统计";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvGoodsStockStatistics)).EndInit();
            this.xfPanelAdvanceFilter.ResumeLayout(false);
            this.xfPanelAdvanceFilter.PerformLayout();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable dtResult;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvGoodsStockStatistics;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomAID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsCustomAID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMasTxtBoxUserDef12;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMasTxtBoxUserDef11;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMasTxtBoxUserDef10;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMasTxtBoxUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef11;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserDef1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxAdvanceFilter;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelAdvanceFilter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxStockAmount;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClear;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;

    }
}
