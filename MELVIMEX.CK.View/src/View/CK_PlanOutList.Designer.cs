namespace MELVIMEX.CK.View.View
{
    partial class CK_PlanOutList
    {
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnReset;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicEndTime;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblStart;
        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgPlanOut;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient xfTxtBtnInClientID;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
            this.xfCmbCompanyID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInCmpID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfDatTimPicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblStart = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgPlanOut = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPlanOut)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Controls.Add(this.xfLblInClientID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblGoodsID);
            this.xfPanel1.Controls.Add(this.xfLable3);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfPanel1.Controls.Add(this.xfDatTimPicEndTime);
            this.xfPanel1.Controls.Add(this.xfLblStart);
            this.xfPanel1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfPanel1.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnExport);
            this.xfPanel1.Controls.Add(this.xfBtnReset);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(742, 94);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(337, 64);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBtnInClientID.TabIndex = 101;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(337, 13);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(167, 20);
            this.xfCmbCompanyID.TabIndex = 98;
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.AutoSize = true;
            this.xfLblInCmpID.Location = new System.Drawing.Point(281, 18);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInCmpID.TabIndex = 97;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInClientID.Location = new System.Drawing.Point(281, 65);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInClientID.TabIndex = 96;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(337, 37);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(167, 22);
            this.xfTxtBoxGoodsName.TabIndex = 94;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;
            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(98, 37);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(167, 22);
            this.xfTxtBoxGoodsID.TabIndex = 93;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Location = new System.Drawing.Point(45, 39);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 92;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(45, 66);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 19);
            this.xfLable3.TabIndex = 90;
            this.xfLable3.Text = "货品类型";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(279, 38);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInGoodsID.TabIndex = 89;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(98, 63);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(167, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 91;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(182, 12);
            this.xfDatTimPicEndTime.Name = "xfDatTimPicEndTime";
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicEndTime.TabIndex = 73;
            // 
            // xfLblStart
            // 
            this.xfLblStart.AutoSize = true;
            this.xfLblStart.Location = new System.Drawing.Point(44, 17);
            this.xfLblStart.Name = "xfLblStart";
            this.xfLblStart.Size = new System.Drawing.Size(54, 19);
            this.xfLblStart.TabIndex = 70;
            this.xfLblStart.Text = "开单日期";
            this.xfLblStart.UseCompatibleTextRendering = true;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(98, 12);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicStartDate.TabIndex = 71;
            this.xfDatTimPicStartDate.Value = new System.DateTime(2010, 11, 17, 0, 0, 0, 0);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Checked = true;
            this.xfChbIsWithTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(27, 16);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 69;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(609, 41);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClose.TabIndex = 68;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(545, 41);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(55, 23);
            this.xfBtnExport.TabIndex = 67;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnReset
            // 
            this.xfBtnReset.Location = new System.Drawing.Point(609, 12);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new System.Drawing.Size(55, 23);
            this.xfBtnReset.TabIndex = 65;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new System.EventHandler(this.xfBtnReset_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(545, 12);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfBtnSelect.TabIndex = 66;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgPlanOut);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 94);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(742, 352);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgPlanOut
            // 
            this.xfdgPlanOut.AllowUserToDeleteRows = false;
            this.xfdgPlanOut.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgPlanOut.CellClickColumnName = "";
            this.xfdgPlanOut.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgPlanOut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPlanOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgPlanOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgPlanOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgPlanOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgPlanOut.EnableHeadersVisualStyles = false;
            this.xfdgPlanOut.FormName = "";
            this.xfdgPlanOut.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgPlanOut.InObjectIDName = "";
            this.xfdgPlanOut.IsEnterToTab = true;
            this.xfdgPlanOut.IsOpenGoods = true;
            this.xfdgPlanOut.IsShowSelectBtn = true;
            this.xfdgPlanOut.IsUseEditCell = true;
            this.xfdgPlanOut.Location = new System.Drawing.Point(0, 0);
            this.xfdgPlanOut.MainObjectName = "";
            this.xfdgPlanOut.ModelName = "";
            this.xfdgPlanOut.ModoleDGName = "";
            this.xfdgPlanOut.Name = "xfdgPlanOut";
            this.xfdgPlanOut.ObjectDataSet = null;
            this.xfdgPlanOut.OwnerForm = null;
            this.xfdgPlanOut.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPlanOut.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgPlanOut.RowTemplate.Height = 23;
            this.xfdgPlanOut.Size = new System.Drawing.Size(742, 352);
            this.xfdgPlanOut.StatisticsTypeName = "";
            this.xfdgPlanOut.SubInIDName = "";
            this.xfdgPlanOut.SubObjectName = "";
            this.xfdgPlanOut.TabIndex = 0;
            this.xfdgPlanOut.UCBillDefItems = null;
            this.xfdgPlanOut.UCBillQtyMoney = null;
            this.xfdgPlanOut.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // CK_PlanOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 446);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_PlanOutList";
            this.TabText = "出库计划";
            this.Text = "出库计划";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPlanOut)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
