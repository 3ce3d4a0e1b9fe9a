namespace MELVIMEX.Statistics.View
{
    partial class SC_ExtendWorkTipView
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
            this.xfdgvSC_ExtendWork = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClear = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_ExtendWork)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfdgvSC_ExtendWork
            // 
            this.xfdgvSC_ExtendWork.AllowUserToDeleteRows = false;
            this.xfdgvSC_ExtendWork.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSC_ExtendWork.CellClickColumnName = "";
            this.xfdgvSC_ExtendWork.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSC_ExtendWork.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_ExtendWork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvSC_ExtendWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSC_ExtendWork.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSC_ExtendWork.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvSC_ExtendWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSC_ExtendWork.EditShowDropDownGoodsForm = false;
            this.xfdgvSC_ExtendWork.EnableHeadersVisualStyles = false;
            this.xfdgvSC_ExtendWork.FormName = "";
            this.xfdgvSC_ExtendWork.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSC_ExtendWork.InObjectIDName = "";
            this.xfdgvSC_ExtendWork.IsEnterToTab = true;
            this.xfdgvSC_ExtendWork.IsOpenGoods = true;
            this.xfdgvSC_ExtendWork.IsShowSelectBtn = true;
            this.xfdgvSC_ExtendWork.IsUseEditCell = true;
            this.xfdgvSC_ExtendWork.IsUserDelete = true;
            this.xfdgvSC_ExtendWork.Location = new System.Drawing.Point(0, 75);
            this.xfdgvSC_ExtendWork.MainObjectName = "";
            this.xfdgvSC_ExtendWork.ModelName = "";
            this.xfdgvSC_ExtendWork.ModoleDGName = "";
            this.xfdgvSC_ExtendWork.Name = "xfdgvSC_ExtendWork";
            this.xfdgvSC_ExtendWork.ObjectDataSet = null;
            this.xfdgvSC_ExtendWork.OwnerForm = null;
            this.xfdgvSC_ExtendWork.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSC_ExtendWork.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvSC_ExtendWork.RowTemplate.Height = 23;
            this.xfdgvSC_ExtendWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSC_ExtendWork.Size = new System.Drawing.Size(794, 449);
            this.xfdgvSC_ExtendWork.StatisticsTypeName = "";
            this.xfdgvSC_ExtendWork.SubInIDName = "";
            this.xfdgvSC_ExtendWork.SubObjectName = "";
            this.xfdgvSC_ExtendWork.TabIndex = 0;
            this.xfdgvSC_ExtendWork.UCBillDefItems = null;
            this.xfdgvSC_ExtendWork.UCBillQtyMoney = null;
            this.xfdgvSC_ExtendWork.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvSC_ExtendWork.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvSalesBillProcess_CellDoubleClick);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 524);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 44);
            this.xfPanel1.TabIndex = 4;
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnExport.Location = new System.Drawing.Point(320, 11);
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
            this.xfBtnClose.Location = new System.Drawing.Point(430, 11);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(45, 23);
            this.xfBtnClose.TabIndex = 47;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfBtnClear);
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
            this.xfPanel2.TabIndex = 6;
            // 
            // xfBtnClear
            // 
            this.xfBtnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClear.Location = new System.Drawing.Point(723, 40);
            this.xfBtnClear.Name = "xfBtnClear";
            this.xfBtnClear.Size = new System.Drawing.Size(51, 23);
            this.xfBtnClear.TabIndex = 150;
            this.xfBtnClear.Text = "清空";
            this.xfBtnClear.UseVisualStyleBackColor = true;
            this.xfBtnClear.Click += new System.EventHandler(this.xfBtnClear_Click);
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
            this.xfTxtBtnUser.Location = new System.Drawing.Point(537, 12);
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
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(537, 40);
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
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(306, 40);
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
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(78, 40);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(165, 22);
            this.xfTxtBoxGoodsID.TabIndex = 145;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(24, 42);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 144;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsID.Location = new System.Drawing.Point(252, 39);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 142;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLable3.Location = new System.Drawing.Point(483, 43);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 143;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfbtnSelect.Location = new System.Drawing.Point(723, 12);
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
            this.xfLable1.Location = new System.Drawing.Point(267, 14);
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
            this.xfDatTimPicDoTime2.Location = new System.Drawing.Point(306, 13);
            this.xfDatTimPicDoTime2.Name = "xfDatTimPicDoTime2";
            this.xfDatTimPicDoTime2.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoTime2.TabIndex = 139;
            // 
            // xfDatTimPicDoTime1
            // 
            this.xfDatTimPicDoTime1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfDatTimPicDoTime1.Checked = false;
            this.xfDatTimPicDoTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime1.Location = new System.Drawing.Point(78, 13);
            this.xfDatTimPicDoTime1.Name = "xfDatTimPicDoTime1";
            this.xfDatTimPicDoTime1.ShowCheckBox = true;
            this.xfDatTimPicDoTime1.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDoTime1.TabIndex = 137;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblDoTime.Location = new System.Drawing.Point(20, 14);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(57, 21);
            this.xfLblDoTime.TabIndex = 138;
            this.xfLblDoTime.Text = "开单日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblReceiveMan
            // 
            this.xfLblReceiveMan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblReceiveMan.Location = new System.Drawing.Point(481, 13);
            this.xfLblReceiveMan.Name = "xfLblReceiveMan";
            this.xfLblReceiveMan.Size = new System.Drawing.Size(54, 19);
            this.xfLblReceiveMan.TabIndex = 133;
            this.xfLblReceiveMan.Tag = "0";
            this.xfLblReceiveMan.Text = "业务员";
            this.xfLblReceiveMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC_ExtendWorkTipView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgvSC_ExtendWork);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "SC_ExtendWorkTipView";
            this.TabText = "委外加工单完工预警";
            this.Tag = "";
            this.Text = "委外加工单完工预警";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSC_ExtendWork)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSC_ExtendWork;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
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
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClear;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
