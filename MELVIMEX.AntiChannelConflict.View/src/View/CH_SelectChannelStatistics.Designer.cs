namespace MELVIMEX.AntiChannelConflict.View.View
{
    partial class CH_SelectChannelStatistics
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfSplitContainer1 = new MELVIMEX.UI.Win.Controls.XFSplitContainer(this.components);
            this.xfdgvTotal = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvDetail = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblSaleArea = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnGoods = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDetail)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfSplitContainer1.Location = new System.Drawing.Point(0, 69);
            this.xfSplitContainer1.Name = "xfSplitContainer1";
            this.xfSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.Controls.Add(this.xfdgvTotal);
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.Controls.Add(this.xfdgvDetail);
            this.xfSplitContainer1.Size = new System.Drawing.Size(774, 434);
            this.xfSplitContainer1.SplitterDistance = 263;
            this.xfSplitContainer1.TabIndex = 0;
            // 
            // xfdgvTotal
            // 
            this.xfdgvTotal.AllowUserToAddRows = false;
            this.xfdgvTotal.AllowUserToDeleteRows = false;
            this.xfdgvTotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvTotal.CellClickColumnName = "";
            this.xfdgvTotal.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvTotal.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvTotal.EditShowDropDownGoodsForm = false;
            this.xfdgvTotal.EnableHeadersVisualStyles = false;
            this.xfdgvTotal.FormName = "";
            this.xfdgvTotal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvTotal.InObjectIDName = "";
            this.xfdgvTotal.IsEnterToTab = true;
            this.xfdgvTotal.IsOpenGoods = true;
            this.xfdgvTotal.IsShowSelectBtn = true;
            this.xfdgvTotal.IsUseEditCell = true;
            this.xfdgvTotal.Location = new System.Drawing.Point(0, 0);
            this.xfdgvTotal.MainObjectName = "";
            this.xfdgvTotal.ModelName = "";
            this.xfdgvTotal.ModoleDGName = "";
            this.xfdgvTotal.Name = "xfdgvTotal";
            this.xfdgvTotal.ObjectDataSet = null;
            this.xfdgvTotal.OwnerForm = null;
            this.xfdgvTotal.ReadOnly = true;
            this.xfdgvTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvTotal.RowTemplate.Height = 23;
            this.xfdgvTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvTotal.Size = new System.Drawing.Size(774, 263);
            this.xfdgvTotal.StatisticsTypeName = "";
            this.xfdgvTotal.SubInIDName = "";
            this.xfdgvTotal.SubObjectName = "";
            this.xfdgvTotal.TabIndex = 0;
            this.xfdgvTotal.UCBillDefItems = null;
            this.xfdgvTotal.UCBillQtyMoney = null;
            this.xfdgvTotal.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvTotal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvTotal_CellClick);
            // 
            // xfdgvDetail
            // 
            this.xfdgvDetail.AllowUserToAddRows = false;
            this.xfdgvDetail.AllowUserToDeleteRows = false;
            this.xfdgvDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvDetail.CellClickColumnName = "";
            this.xfdgvDetail.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvDetail.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvDetail.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvDetail.EditShowDropDownGoodsForm = false;
            this.xfdgvDetail.EnableHeadersVisualStyles = false;
            this.xfdgvDetail.FormName = "";
            this.xfdgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvDetail.InObjectIDName = "";
            this.xfdgvDetail.IsEnterToTab = true;
            this.xfdgvDetail.IsOpenGoods = true;
            this.xfdgvDetail.IsShowSelectBtn = true;
            this.xfdgvDetail.IsUseEditCell = true;
            this.xfdgvDetail.Location = new System.Drawing.Point(0, 0);
            this.xfdgvDetail.MainObjectName = "";
            this.xfdgvDetail.ModelName = "";
            this.xfdgvDetail.ModoleDGName = "";
            this.xfdgvDetail.Name = "xfdgvDetail";
            this.xfdgvDetail.ObjectDataSet = null;
            this.xfdgvDetail.OwnerForm = null;
            this.xfdgvDetail.ReadOnly = true;
            this.xfdgvDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvDetail.RowTemplate.Height = 23;
            this.xfdgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvDetail.Size = new System.Drawing.Size(774, 167);
            this.xfdgvDetail.StatisticsTypeName = "";
            this.xfdgvDetail.SubInIDName = "";
            this.xfdgvDetail.SubObjectName = "";
            this.xfdgvDetail.TabIndex = 0;
            this.xfdgvDetail.UCBillDefItems = null;
            this.xfdgvDetail.UCBillQtyMoney = null;
            this.xfdgvDetail.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfPanel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfPanel1.Controls.Add(this.xfLblSaleArea);
            this.xfPanel1.Controls.Add(this.xfTxtBtnGoods);
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(774, 69);
            this.xfPanel1.TabIndex = 1;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(629, 38);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(58, 23);
            this.xfBtnClose.TabIndex = 69;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(38, 43);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 68;
            this.xfChbIsWithTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(59, 40);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(80, 20);
            this.xfLblSalesBillTime.TabIndex = 65;
            this.xfLblSalesBillTime.Text = "窜货查询日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(383, 39);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(158, 21);
            this.xfDaTimePicEnd.TabIndex = 66;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(143, 39);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(159, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 64;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(343, 42);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(17, 18);
            this.xfLable3.TabIndex = 67;
            this.xfLable3.Text = "至";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.ForeColor = System.Drawing.Color.Black;
            this.xfBtnSelect.Location = new System.Drawing.Point(565, 38);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(58, 23);
            this.xfBtnSelect.TabIndex = 30;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(383, 12);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(158, 22);
            this.xfComBoxTreInRegionID.TabIndex = 29;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblSaleArea
            // 
            this.xfLblSaleArea.Location = new System.Drawing.Point(324, 13);
            this.xfLblSaleArea.Name = "xfLblSaleArea";
            this.xfLblSaleArea.Size = new System.Drawing.Size(55, 21);
            this.xfLblSaleArea.TabIndex = 28;
            this.xfLblSaleArea.Text = "销售区域";
            this.xfLblSaleArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnGoods
            // 
            this.xfTxtBtnGoods.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnGoods.BtnShow = true;
            this.xfTxtBtnGoods.FunctionName = "Base_GoodsView";
            this.xfTxtBtnGoods.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGoods.InObjectIDName = "InGoodsID";
            this.xfTxtBtnGoods.IsMaxShow = true;
            this.xfTxtBtnGoods.Key = 0;
            this.xfTxtBtnGoods.Location = new System.Drawing.Point(143, 12);
            this.xfTxtBtnGoods.Name = "xfTxtBtnGoods";
            this.xfTxtBtnGoods.ObjectIDName = "GoodsID";
            this.xfTxtBtnGoods.objectIDValue = null;
            this.xfTxtBtnGoods.ObjectName = "GoodsName";
            this.xfTxtBtnGoods.objectNameValue = null;
            this.xfTxtBtnGoods.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBtnGoods.TabIndex = 27;
            this.xfTxtBtnGoods.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnGoods.ButtonClick += new System.EventHandler(this.xfTxtBtnGoods_ButtonClick);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(84, 17);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 26;
            this.xfLable4.Text = "货品名称";
            // 
            // CH_SelectChannelStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 503);
            this.Controls.Add(this.xfSplitContainer1);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CH_SelectChannelStatistics";
            this.ShowInTaskbar = false;
            this.TabText = "窜货统计";
            this.Text = "窜货统计";
            this.Load += new System.EventHandler(this.CH_SelectChannelStatistics_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvDetail)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFSplitContainer xfSplitContainer1;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvTotal;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvDetail;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnGoods;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleArea;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
