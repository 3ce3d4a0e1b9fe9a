namespace MELVIMEX.RFID.Quatanix
{
    partial class RFIDTagInfoReader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsBarCode = new System.Data.DataSet();
            this.dtPackBarCode = new System.Data.DataTable();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.PackBarCodeValue2 = new System.Data.DataColumn();
            this.dtBarCode = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.dtBillBarCode = new System.Data.DataTable();
            this.CQQBillID0 = new System.Data.DataColumn();
            this.BarCode1 = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.Qty = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.IsGift = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.dtOppositeBarCode = new System.Data.DataTable();
            this.RelBillID0 = new System.Data.DataColumn();
            this.CQQBillID = new System.Data.DataColumn();
            this.dtOldBarCode = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.timer_scan = new System.Windows.Forms.Timer(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.lblCount = new System.Windows.Forms.Label();
            this.btnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnUpLoad = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnStop = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnStart = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDataGridView_RFID = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView_RFID)).BeginInit();
            this.SuspendLayout();
            // 
            // dsBarCode
            // 
            this.dsBarCode.DataSetName = "NewDataSet";
            this.dsBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPackBarCode,
            this.dtBarCode,
            this.dtBillBarCode,
            this.dtOppositeBarCode,
            this.dtOldBarCode});
            // 
            // dtPackBarCode
            // 
            this.dtPackBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue1,
            this.PackBarCodeValue2});
            this.dtPackBarCode.TableName = "PackBarCode";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // PackBarCodeValue2
            // 
            this.PackBarCodeValue2.ColumnName = "PackBarCodeValue";
            // 
            // dtBarCode
            // 
            this.dtBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCode.TableName = "BarCode";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // dtBillBarCode
            // 
            this.dtBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.CQQBillID0,
            this.BarCode1,
            this.InWareHouseID1,
            this.Qty,
            this.dataColumn4,
            this.IsGift,
            this.InGoodsID});
            this.dtBillBarCode.TableName = "BillBarCode";
            // 
            // CQQBillID0
            // 
            this.CQQBillID0.ColumnName = "CQQBillID";
            // 
            // BarCode1
            // 
            this.BarCode1.ColumnName = "BarCodeValue";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // Qty
            // 
            this.Qty.ColumnName = "Qty";
            this.Qty.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "CodeType";
            // 
            // IsGift
            // 
            this.IsGift.ColumnName = "IsGift";
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            this.InGoodsID.DataType = typeof(int);
            // 
            // dtOppositeBarCode
            // 
            this.dtOppositeBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.RelBillID0,
            this.CQQBillID});
            this.dtOppositeBarCode.TableName = "OppositeBarCode";
            // 
            // RelBillID0
            // 
            this.RelBillID0.ColumnName = "RelBillID";
            // 
            // CQQBillID
            // 
            this.CQQBillID.ColumnName = "CQQBillID";
            // 
            // dtOldBarCode
            // 
            this.dtOldBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtOldBarCode.TableName = "OldBarCode";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "BarCodeValue";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "RelBarCodeValue";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "GoodsID";
            // 
            // timer_scan
            // 
            this.timer_scan.Interval = 1000;
            this.timer_scan.Tick += new System.EventHandler(this.timer_scan_Tick);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfPanel2.Controls.Add(this.lblCount);
            this.xfPanel2.Controls.Add(this.btnClose);
            this.xfPanel2.Controls.Add(this.btnUpLoad);
            this.xfPanel2.Controls.Add(this.btnStop);
            this.xfPanel2.Controls.Add(this.btnStart);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel2.Location = new System.Drawing.Point(0, 371);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(751, 99);
            this.xfPanel2.TabIndex = 102;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(11, 10);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(53, 12);
            this.lblCount.TabIndex = 103;
            this.lblCount.Text = "总数量:0";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(630, 27);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 48);
            this.btnClose.TabIndex = 102;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpLoad
            // 
            this.btnUpLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpLoad.Enabled = false;
            this.btnUpLoad.Location = new System.Drawing.Point(519, 27);
            this.btnUpLoad.Name = "btnUpLoad";
            this.btnUpLoad.Size = new System.Drawing.Size(109, 48);
            this.btnUpLoad.TabIndex = 101;
            this.btnUpLoad.Text = "上传服务器";
            this.btnUpLoad.UseVisualStyleBackColor = true;
            this.btnUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(408, 27);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(109, 48);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "关闭RFID标签扫描";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(297, 27);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(109, 48);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "启动RFID标签扫描";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfPanel1.Controls.Add(this.xfDataGridView_RFID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(751, 470);
            this.xfPanel1.TabIndex = 101;
            // 
            // xfDataGridView_RFID
            // 
            this.xfDataGridView_RFID.AllowUserToAddRows = false;
            this.xfDataGridView_RFID.AllowUserToDeleteRows = false;
            this.xfDataGridView_RFID.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfDataGridView_RFID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfDataGridView_RFID.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName,SupplierName,StorageInBillID";
            this.xfDataGridView_RFID.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDataGridView_RFID.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView_RFID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfDataGridView_RFID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfDataGridView_RFID.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDataGridView_RFID.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfDataGridView_RFID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDataGridView_RFID.EditShowDropDownGoodsForm = true;
            this.xfDataGridView_RFID.EnableHeadersVisualStyles = false;
            this.xfDataGridView_RFID.FormName = "";
            this.xfDataGridView_RFID.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfDataGridView_RFID.InObjectIDName = "";
            this.xfDataGridView_RFID.IsEnterToTab = true;
            this.xfDataGridView_RFID.IsOpenGoods = true;
            this.xfDataGridView_RFID.IsShowSelectBtn = true;
            this.xfDataGridView_RFID.IsUseEditCell = true;
            this.xfDataGridView_RFID.Location = new System.Drawing.Point(0, 0);
            this.xfDataGridView_RFID.MainObjectName = "";
            this.xfDataGridView_RFID.ModelName = "";
            this.xfDataGridView_RFID.ModoleDGName = "";
            this.xfDataGridView_RFID.MultiSelect = false;
            this.xfDataGridView_RFID.Name = "xfDataGridView_RFID";
            this.xfDataGridView_RFID.ObjectDataSet = null;
            this.xfDataGridView_RFID.OwnerForm = null;
            this.xfDataGridView_RFID.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView_RFID.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfDataGridView_RFID.RowTemplate.Height = 23;
            this.xfDataGridView_RFID.Size = new System.Drawing.Size(749, 468);
            this.xfDataGridView_RFID.StatisticsTypeName = "";
            this.xfDataGridView_RFID.SubInIDName = "";
            this.xfDataGridView_RFID.SubObjectName = "";
            this.xfDataGridView_RFID.TabIndex = 9;
            this.xfDataGridView_RFID.UCBillDefItems = null;
            this.xfDataGridView_RFID.UCBillQtyMoney = null;
            this.xfDataGridView_RFID.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // RFIDTagInfoReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 470);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfPanel2);
            this.Name = "RFIDTagInfoReader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RFID标签读取器";
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOldBarCode)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.xfPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView_RFID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton btnStart;
        private MELVIMEX.UI.Win.Controls.XFButton btnStop;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton btnClose;
        private MELVIMEX.UI.Win.Controls.XFButton btnUpLoad;
        public System.Data.DataSet dsBarCode;
        private System.Data.DataTable dtPackBarCode;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn PackBarCodeValue2;
        private System.Data.DataTable dtBarCode;
        private System.Data.DataColumn BarCodeValue0;
        private System.Data.DataTable dtBillBarCode;
        private System.Data.DataColumn CQQBillID0;
        private System.Data.DataColumn BarCode1;
        private System.Data.DataColumn InWareHouseID1;
        private System.Data.DataColumn Qty;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn IsGift;
        private System.Data.DataColumn InGoodsID;
        private System.Data.DataTable dtOppositeBarCode;
        private System.Data.DataColumn RelBillID0;
        private System.Data.DataColumn CQQBillID;
        private System.Data.DataTable dtOldBarCode;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Timer timer_scan;
        private System.Windows.Forms.Label lblCount;
        public MELVIMEX.UI.Win.Common.XFDataGridView xfDataGridView_RFID;
    }
}
