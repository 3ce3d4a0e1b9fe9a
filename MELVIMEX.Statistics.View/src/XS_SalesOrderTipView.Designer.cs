namespace MELVIMEX.Statistics.View
{
    partial class XS_SalesOrderTipView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XS_SalesOrderTipView));
            this.xfdgvSaleOrderProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel3 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfDaTimePicStart = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPurchaseOrderID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSalesOrderID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfbtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrderProcess)).BeginInit();
            this.xfPanel3.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvSaleOrderProcess
            // 
            this.xfdgvSaleOrderProcess.AllowUserToDeleteRows = false;
            this.xfdgvSaleOrderProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSaleOrderProcess.CellClickColumnName = "";
            this.xfdgvSaleOrderProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSaleOrderProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrderProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvSaleOrderProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSaleOrderProcess.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSaleOrderProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvSaleOrderProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSaleOrderProcess.EditShowDropDownGoodsForm = false;
            this.xfdgvSaleOrderProcess.EnableHeadersVisualStyles = false;
            this.xfdgvSaleOrderProcess.FormName = "";
            this.xfdgvSaleOrderProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSaleOrderProcess.InObjectIDName = "";
            this.xfdgvSaleOrderProcess.IsEnterToTab = true;
            this.xfdgvSaleOrderProcess.IsOpenGoods = true;
            this.xfdgvSaleOrderProcess.IsShowSelectBtn = true;
            this.xfdgvSaleOrderProcess.IsUseEditCell = true;
            this.xfdgvSaleOrderProcess.IsUserDelete = true;
            this.xfdgvSaleOrderProcess.Location = new System.Drawing.Point(0, 75);
            this.xfdgvSaleOrderProcess.MainObjectName = "";
            this.xfdgvSaleOrderProcess.ModelName = "";
            this.xfdgvSaleOrderProcess.ModoleDGName = "";
            this.xfdgvSaleOrderProcess.Name = "xfdgvSaleOrderProcess";
            this.xfdgvSaleOrderProcess.ObjectDataSet = null;
            this.xfdgvSaleOrderProcess.OwnerForm = null;
            this.xfdgvSaleOrderProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrderProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvSaleOrderProcess.RowTemplate.Height = 23;
            this.xfdgvSaleOrderProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSaleOrderProcess.Size = new System.Drawing.Size(794, 456);
            this.xfdgvSaleOrderProcess.StatisticsTypeName = "";
            this.xfdgvSaleOrderProcess.SubInIDName = "";
            this.xfdgvSaleOrderProcess.SubObjectName = "";
            this.xfdgvSaleOrderProcess.TabIndex = 0;
            this.xfdgvSaleOrderProcess.UCBillDefItems = null;
            this.xfdgvSaleOrderProcess.UCBillQtyMoney = null;
            this.xfdgvSaleOrderProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvSaleOrderProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSaleOrderProcess_CellDoubleClick);
            // 
            // xfPanel3
            // 
            this.xfPanel3.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfBtnExport);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel3.Location = new System.Drawing.Point(0, 531);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new System.Drawing.Size(794, 44);
            this.xfPanel3.TabIndex = 4;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfDaTimePicStart);
            this.xfPanel2.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel2.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanel2.Controls.Add(this.xfDaTimePicEnd);
            this.xfPanel2.Controls.Add(this.ucGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel2.Controls.Add(this.xfLable2);
            this.xfPanel2.Controls.Add(this.xfLblPurchaseOrderID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxSalesOrderID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel2.Controls.Add(this.xfbtnClear);
            this.xfPanel2.Controls.Add(this.xfBtnSelect);
            this.xfPanel2.Controls.Add(this.xfLblClientID);
            this.xfPanel2.Controls.Add(this.xfTxtBoxClientID);
            this.xfPanel2.Controls.Add(this.xfLblClientName);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 75);
            this.xfPanel2.TabIndex = 5;
            // 
            // xfDaTimePicStart
            // 
            this.xfDaTimePicStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDaTimePicStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicStart.Location = new System.Drawing.Point(528, 40);
            this.xfDaTimePicStart.Name = "xfDaTimePicStart";
            this.xfDaTimePicStart.Size = new System.Drawing.Size(84, 21);
            this.xfDaTimePicStart.TabIndex = 91;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(458, 46);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 94;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(473, 42);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 92;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(610, 40);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(82, 21);
            this.xfDaTimePicEnd.TabIndex = 93;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(528, 14);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(164, 20);
            this.ucGoodsID.TabIndex = 90;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(471, 15);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsID.TabIndex = 89;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(302, 12);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(141, 22);
            this.xfTxtBoxGoodsName.TabIndex = 76;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable2.Location = new System.Drawing.Point(248, 13);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 75;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblPurchaseOrderID
            // 
            this.xfLblPurchaseOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPurchaseOrderID.Location = new System.Drawing.Point(47, 17);
            this.xfLblPurchaseOrderID.Name = "xfLblPurchaseOrderID";
            this.xfLblPurchaseOrderID.Size = new System.Drawing.Size(31, 17);
            this.xfLblPurchaseOrderID.TabIndex = 68;
            this.xfLblPurchaseOrderID.Text = "单号";
            this.xfLblPurchaseOrderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSalesOrderID
            // 
            this.xfTxtBoxSalesOrderID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSalesOrderID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSalesOrderID.Location = new System.Drawing.Point(82, 13);
            this.xfTxtBoxSalesOrderID.MaxLength = 60;
            this.xfTxtBoxSalesOrderID.Name = "xfTxtBoxSalesOrderID";
            this.xfTxtBoxSalesOrderID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxSalesOrderID.TabIndex = 67;
            this.xfTxtBoxSalesOrderID.TabStop = false;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.AcceptsReturn = false;
            this.xfTxtBoxClientName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(302, 41);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.SelectName = "ClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(141, 22);
            this.xfTxtBoxClientName.TabIndex = 63;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            // 
            // xfbtnClear
            // 
            this.xfbtnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnClear.Location = new System.Drawing.Point(719, 37);
            this.xfbtnClear.Name = "xfbtnClear";
            this.xfbtnClear.Size = new System.Drawing.Size(54, 23);
            this.xfbtnClear.TabIndex = 46;
            this.xfbtnClear.Tag = "0";
            this.xfbtnClear.Text = "清空";
            this.xfbtnClear.UseVisualStyleBackColor = true;
            this.xfbtnClear.Click += new System.EventHandler(this.xfbtnClear_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(719, 11);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(54, 23);
            this.xfBtnSelect.TabIndex = 46;
            this.xfBtnSelect.Tag = "0";
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblClientID
            // 
            this.xfLblClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientID.Location = new System.Drawing.Point(21, 42);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new System.Drawing.Size(57, 19);
            this.xfLblClientID.TabIndex = 37;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxClientID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(81, 41);
            this.xfTxtBoxClientID.MaxLength = 60;
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBoxClientID.TabIndex = 36;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblClientName.Location = new System.Drawing.Point(230, 42);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(71, 21);
            this.xfLblClientName.TabIndex = 38;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(537, 9);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(45, 23);
            this.xfBtnExport.TabIndex = 48;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(647, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // XS_SalesOrderTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfdgvSaleOrderProcess);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel3);
            this.Name = "XS_SalesOrderTipView";
            this.Tag = "销售未发货预警";
            this.Text = "销售未发货预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrderProcess)).EndInit();
            this.xfPanel3.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSaleOrderProcess;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        #region 窗体变量定义
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicStart;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchaseOrderID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSalesOrderID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnClear;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        #endregion
    }

}
