namespace MELVIMEX.Statistics.View
{
    partial class XFZ_ConsumerComplaintDoDegreeView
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

        #region 窗体设计器生成的代码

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
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfChkBoxFinish = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsFinish = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDatTimPicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblConsumerDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCheckUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCheckUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxConsumerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvConsumerComplaint = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvConsumerComplaint)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfChkBoxFinish);
            this.xfPanel1.Controls.Add(this.xfChkBoxIsFinish);
            this.xfPanel1.Controls.Add(this.xfBtnReset);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel1.Controls.Add(this.xfDatTimPicEndTime);
            this.xfPanel1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfPanel1.Controls.Add(this.xfLblConsumerDate);
            this.xfPanel1.Controls.Add(this.xfLblCheckUser);
            this.xfPanel1.Controls.Add(this.xfTxtBtnCheckUser);
            this.xfPanel1.Controls.Add(this.xfTxtBoxConsumerID);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfLblGoodsName);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(802, 72);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(336, 12);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 105;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(677, 37);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(50, 23);
            this.xfBtnExport.TabIndex = 104;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfChkBoxFinish
            // 
            this.xfChkBoxFinish.AutoSize = true;
            this.xfChkBoxFinish.Location = new System.Drawing.Point(629, 14);
            this.xfChkBoxFinish.Name = "xfChkBoxFinish";
            this.xfChkBoxFinish.Size = new System.Drawing.Size(72, 16);
            this.xfChkBoxFinish.TabIndex = 103;
            this.xfChkBoxFinish.Text = "处理完成";
            this.xfChkBoxFinish.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsFinish
            // 
            this.xfChkBoxIsFinish.AutoSize = true;
            this.xfChkBoxIsFinish.Location = new System.Drawing.Point(547, 14);
            this.xfChkBoxIsFinish.Name = "xfChkBoxIsFinish";
            this.xfChkBoxIsFinish.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxIsFinish.TabIndex = 102;
            this.xfChkBoxIsFinish.Text = "待处理";
            this.xfChkBoxIsFinish.UseVisualStyleBackColor = true;
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Location = new System.Drawing.Point(612, 37);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(50, 23);
            this.xfBtnReset.TabIndex = 101;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnSelect.Location = new System.Drawing.Point(547, 37);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(50, 23);
            this.xfBtnSelect.TabIndex = 101;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(10, 15);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 100;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(168, 12);
            this.xfDatTimPicEndTime.Name = "xfDatTimPicEndTime";
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicEndTime.TabIndex = 98;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(86, 12);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicStartDate.TabIndex = 97;
            // 
            // xfLblConsumerDate
            // 
            this.xfLblConsumerDate.Location = new System.Drawing.Point(25, 13);
            this.xfLblConsumerDate.Name = "xfLblConsumerDate";
            this.xfLblConsumerDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblConsumerDate.TabIndex = 96;
            this.xfLblConsumerDate.Text = "投诉日期";
            this.xfLblConsumerDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCheckUser
            // 
            this.xfLblCheckUser.AutoSize = true;
            this.xfLblCheckUser.ForeColor = System.Drawing.Color.Black;
            this.xfLblCheckUser.Location = new System.Drawing.Point(269, 44);
            this.xfLblCheckUser.Name = "xfLblCheckUser";
            this.xfLblCheckUser.Size = new System.Drawing.Size(65, 12);
            this.xfLblCheckUser.TabIndex = 95;
            this.xfLblCheckUser.Text = "被投诉对象";
            this.xfLblCheckUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCheckUser
            // 
            this.xfTxtBtnCheckUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnCheckUser.BtnShow = true;
            this.xfTxtBtnCheckUser.FunctionName = "Base_UserView";
            this.xfTxtBtnCheckUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCheckUser.InObjectIDName = "InUserID";
            this.xfTxtBtnCheckUser.IsMaxShow = true;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfTxtBtnCheckUser.Location = new System.Drawing.Point(336, 39);
            this.xfTxtBtnCheckUser.Name = "xfTxtBtnCheckUser";
            this.xfTxtBtnCheckUser.ObjectIDName = "UserID";
            this.xfTxtBtnCheckUser.objectIDValue = null;
            this.xfTxtBtnCheckUser.ObjectName = "UserName";
            this.xfTxtBtnCheckUser.objectNameValue = null;
            this.xfTxtBtnCheckUser.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnCheckUser.TabIndex = 94;
            this.xfTxtBtnCheckUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCheckUser.ButtonClick += new System.EventHandler(this.xfTxtBtnCheckUser_ButtonClick);
            // 
            // xfTxtBoxConsumerID
            // 
            this.xfTxtBoxConsumerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerID.Location = new System.Drawing.Point(86, 39);
            this.xfTxtBoxConsumerID.MaxLength = 30;
            this.xfTxtBoxConsumerID.Name = "xfTxtBoxConsumerID";
            this.xfTxtBoxConsumerID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxConsumerID.TabIndex = 91;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(27, 39);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(59, 21);
            this.xfLable2.TabIndex = 92;
            this.xfLable2.Text = "投诉单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Location = new System.Drawing.Point(273, 15);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(59, 19);
            this.xfLblGoodsName.TabIndex = 90;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvConsumerComplaint);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 72);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(802, 374);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgvConsumerComplaint
            // 
            this.xfdgvConsumerComplaint.AllowUserToAddRows = false;
            this.xfdgvConsumerComplaint.AllowUserToDeleteRows = false;
            this.xfdgvConsumerComplaint.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234))))); ;
            this.xfdgvConsumerComplaint.CellClickColumnName = "";
            this.xfdgvConsumerComplaint.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvConsumerComplaint.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234))))); ;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvConsumerComplaint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvConsumerComplaint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234))))); ;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvConsumerComplaint.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvConsumerComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvConsumerComplaint.EditShowDropDownGoodsForm = false;
            this.xfdgvConsumerComplaint.EnableHeadersVisualStyles = false;
            this.xfdgvConsumerComplaint.FormName = "";
            this.xfdgvConsumerComplaint.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvConsumerComplaint.InObjectIDName = "";
            this.xfdgvConsumerComplaint.IsEnterToTab = true;
            this.xfdgvConsumerComplaint.IsOpenGoods = true;
            this.xfdgvConsumerComplaint.IsShowSelectBtn = true;
            this.xfdgvConsumerComplaint.IsUseEditCell = true;
            this.xfdgvConsumerComplaint.Location = new System.Drawing.Point(0, 0);
            this.xfdgvConsumerComplaint.MainObjectName = "";
            this.xfdgvConsumerComplaint.ModelName = "";
            this.xfdgvConsumerComplaint.ModoleDGName = "";
            this.xfdgvConsumerComplaint.Name = "xfdgvConsumerComplaint";
            this.xfdgvConsumerComplaint.ObjectDataSet = null;
            this.xfdgvConsumerComplaint.OwnerForm = null;
            this.xfdgvConsumerComplaint.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234))))); ;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234))))); ;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvConsumerComplaint.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvConsumerComplaint.RowTemplate.Height = 23;
            this.xfdgvConsumerComplaint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvConsumerComplaint.Size = new System.Drawing.Size(802, 374);
            this.xfdgvConsumerComplaint.StatisticsTypeName = "";
            this.xfdgvConsumerComplaint.SubInIDName = "";
            this.xfdgvConsumerComplaint.SubObjectName = "";
            this.xfdgvConsumerComplaint.TabIndex = 0;
            this.xfdgvConsumerComplaint.UCBillDefItems = null;
            this.xfdgvConsumerComplaint.UCBillQtyMoney = null;
            this.xfdgvConsumerComplaint.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // XFZ_ConsumerComplaintDoDegreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 446);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "XFZ_ConsumerComplaintDoDegreeView";
            this.Text = "投诉处理进度查询";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvConsumerComplaint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvConsumerComplaint;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCheckUser;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicEndTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumerDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReset;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsFinish;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxFinish;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        
    }
}
