namespace MELVIMEX.Statistics.View
{
    partial class SC_ProcessTipView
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvSC_Processing = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoTime2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicDoTime1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblReceiveMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_Processing)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvSC_Processing
            // 
            this.xfdgvSC_Processing.AllowUserToDeleteRows = false;
            this.xfdgvSC_Processing.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSC_Processing.CellClickColumnName = "";
            this.xfdgvSC_Processing.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSC_Processing.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_Processing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvSC_Processing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSC_Processing.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSC_Processing.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvSC_Processing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSC_Processing.EditShowDropDownGoodsForm = false;
            this.xfdgvSC_Processing.EnableHeadersVisualStyles = false;
            this.xfdgvSC_Processing.FormName = "";
            this.xfdgvSC_Processing.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSC_Processing.InObjectIDName = "";
            this.xfdgvSC_Processing.IsEnterToTab = true;
            this.xfdgvSC_Processing.IsOpenGoods = true;
            this.xfdgvSC_Processing.IsShowSelectBtn = true;
            this.xfdgvSC_Processing.IsUseEditCell = true;
            this.xfdgvSC_Processing.Location = new System.Drawing.Point(0, 75);
            this.xfdgvSC_Processing.MainObjectName = "";
            this.xfdgvSC_Processing.ModelName = "";
            this.xfdgvSC_Processing.ModoleDGName = "";
            this.xfdgvSC_Processing.Name = "xfdgvSC_Processing";
            this.xfdgvSC_Processing.ObjectDataSet = null;
            this.xfdgvSC_Processing.OwnerForm = null;
            this.xfdgvSC_Processing.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_Processing.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvSC_Processing.RowTemplate.Height = 23;
            this.xfdgvSC_Processing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSC_Processing.Size = new System.Drawing.Size(794, 456);
            this.xfdgvSC_Processing.StatisticsTypeName = "";
            this.xfdgvSC_Processing.SubInIDName = "";
            this.xfdgvSC_Processing.SubObjectName = "";
            this.xfdgvSC_Processing.TabIndex = 0;
            this.xfdgvSC_Processing.UCBillDefItems = null;
            this.xfdgvSC_Processing.UCBillQtyMoney = null;
            this.xfdgvSC_Processing.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvSC_Processing.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSalesBillProcess_CellDoubleClick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 531);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 44);
            this.xfPanel1.TabIndex = 9;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xfBtnClose.Location = new System.Drawing.Point(462, 12);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(57, 20);
            this.xfBtnClose.TabIndex = 2;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(276, 12);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(57, 20);
            this.xfBtnExport.TabIndex = 1;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfBtnReset);
            this.xfPanel2.Controls.Add(this.xfTxtBtnUser);
            this.xfPanel2.Controls.Add(this.xfTxtBoxBarCode);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel2.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblGoodsID);
            this.xfPanel2.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel2.Controls.Add(this.xfLable3);
            this.xfPanel2.Controls.Add(this.xfbtnSelect);
            this.xfPanel2.Controls.Add(this.xfLable1);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoTime2);
            this.xfPanel2.Controls.Add(this.xfDatTimPicDoTime1);
            this.xfPanel2.Controls.Add(this.xfLblDoTime);
            this.xfPanel2.Controls.Add(this.xfLblReceiveMan);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel2.Location = new System.Drawing.Point(0, 0);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 75);
            this.xfPanel2.TabIndex = 10;
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnReset.Location = new System.Drawing.Point(722, 40);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(51, 23);
            this.xfBtnReset.TabIndex = 149;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(538, 12);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 148;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;
            this.xfTxtBoxBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(538, 40);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxBarCode.TabIndex = 147;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(307, 40);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxGoodsName.TabIndex = 146;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(79, 40);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxGoodsID.TabIndex = 145;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(25, 42);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 144;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(253, 39);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 142;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(484, 43);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 143;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnSelect.Location = new System.Drawing.Point(722, 13);
            this.xfbtnSelect.Name = "xfbtnSelect";
            this.xfbtnSelect.Size = new System.Drawing.Size(51, 23);
            this.xfbtnSelect.TabIndex = 141;
            this.xfbtnSelect.Text = "查询";
            this.xfbtnSelect.UseVisualStyleBackColor = true;
            this.xfbtnSelect.Click += new System.EventHandler(this.xfbtnSelect_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable1.Location = new System.Drawing.Point(268, 14);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(22, 19);
            this.xfLable1.TabIndex = 140;
            this.xfLable1.Text = "至";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoTime2
            // 
            this.xfDatTimPicDoTime2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime2.Location = new System.Drawing.Point(307, 13);
            this.xfDatTimPicDoTime2.Name = "xfDatTimPicDoTime2";
            this.xfDatTimPicDoTime2.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoTime2.TabIndex = 139;
            // 
            // xfDatTimPicDoTime1
            // 
            this.xfDatTimPicDoTime1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime1.Checked = false;
            this.xfDatTimPicDoTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime1.Location = new System.Drawing.Point(79, 13);
            this.xfDatTimPicDoTime1.Name = "xfDatTimPicDoTime1";
            this.xfDatTimPicDoTime1.ShowCheckBox = true;
            this.xfDatTimPicDoTime1.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoTime1.TabIndex = 137;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblDoTime.Location = new System.Drawing.Point(21, 14);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 138;
            this.xfLblDoTime.Text = "开单日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblReceiveMan
            // 
            this.xfLblReceiveMan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblReceiveMan.Location = new System.Drawing.Point(482, 13);
            this.xfLblReceiveMan.Name = "xfLblReceiveMan";
            this.xfLblReceiveMan.Size = new System.Drawing.Size(54, 19);
            this.xfLblReceiveMan.TabIndex = 133;
            this.xfLblReceiveMan.Tag = "0";
            this.xfLblReceiveMan.Text = "业务员";
            this.xfLblReceiveMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC_ProcessTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.xfdgvSC_Processing);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "SC_ProcessTipView";
            this.TabText = "生产加工未完成预警";
            this.Tag = "";
            this.Text = "生产加工未完成预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_Processing)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSC_Processing;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnUser;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnSelect;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime2;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoTime1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblReceiveMan;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReset;
    }
}
