using MELVIMEX.UI.Win.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Data;
namespace MELVIMEX.Statistics.View
{
    partial class StorageBillTypeStatisticsView
    {
        #region Windows 窗体设计器生成的代码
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorageBillTypeStatisticsView));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnReset = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfDatTimPicEndTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblStart = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnExportOut = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCmbCompanyID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblInCmpID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDataGridView = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfbtnReset);
            this.xfPanel1.Controls.Add(this.xfDatTimPicEndTime);
            this.xfPanel1.Controls.Add(this.xfLblStart);
            this.xfPanel1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfPanel1.Controls.Add(this.xfChbIsWithTime);
            this.xfPanel1.Controls.Add(this.ucGoodsID);
            this.xfPanel1.Controls.Add(this.xfLblInGoodsID);
            this.xfPanel1.Controls.Add(this.xfBtnExportOut);
            this.xfPanel1.Controls.Add(this.xfCmbCompanyID);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLblInCmpID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(792, 68);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(727, 35);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClose.TabIndex = 83;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfbtnReset
            // 
            this.xfbtnReset.Location = new System.Drawing.Point(661, 35);
            this.xfbtnReset.Name = "xfbtnReset";
            this.xfbtnReset.Size = new System.Drawing.Size(55, 23);
            this.xfbtnReset.TabIndex = 82;
            this.xfbtnReset.Text = "清空";
            this.xfbtnReset.UseVisualStyleBackColor = true;
            this.xfbtnReset.Click += new System.EventHandler(this.xfbtnReset_Click);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(193, 11);
            this.xfDatTimPicEndTime.Name = "xfDatTimPicEndTime";
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicEndTime.TabIndex = 81;
            // 
            // xfLblStart
            // 
            this.xfLblStart.AutoSize = true;
            this.xfLblStart.Location = new System.Drawing.Point(55, 15);
            this.xfLblStart.Name = "xfLblStart";
            this.xfLblStart.Size = new System.Drawing.Size(54, 19);
            this.xfLblStart.TabIndex = 78;
            this.xfLblStart.Text = "开单日期";
            this.xfLblStart.UseCompatibleTextRendering = true;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(109, 11);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicStartDate.TabIndex = 79;
            this.xfDatTimPicStartDate.Value = new System.DateTime(2010, 11, 17, 0, 0, 0, 0);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Checked = true;
            this.xfChbIsWithTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(38, 13);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 77;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(340, 37);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(169, 20);
            this.ucGoodsID.TabIndex = 76;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(286, 37);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsID.TabIndex = 73;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnExportOut
            // 
            this.xfBtnExportOut.Location = new System.Drawing.Point(595, 35);
            this.xfBtnExportOut.Name = "xfBtnExportOut";
            this.xfBtnExportOut.Size = new System.Drawing.Size(55, 23);
            this.xfBtnExportOut.TabIndex = 69;
            this.xfBtnExportOut.Text = "导出";
            this.xfBtnExportOut.UseVisualStyleBackColor = true;
            this.xfBtnExportOut.Click += new System.EventHandler(this.xfBtnExportOut_Click);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbCompanyID.FormattingEnabled = true;
            this.xfCmbCompanyID.Location = new System.Drawing.Point(109, 37);
            this.xfCmbCompanyID.Name = "xfCmbCompanyID";
            this.xfCmbCompanyID.Size = new System.Drawing.Size(169, 20);
            this.xfCmbCompanyID.TabIndex = 71;
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xfBtnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfBtnSelect.Location = new System.Drawing.Point(529, 35);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfBtnSelect.TabIndex = 68;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(53, 37);
            this.xfLblInCmpID.Name = "xfLblInCmpID";
            this.xfLblInCmpID.Size = new System.Drawing.Size(56, 20);
            this.xfLblInCmpID.TabIndex = 70;
            this.xfLblInCmpID.Text = "所属公司";
            this.xfLblInCmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDataGridView
            // 
            this.xfDataGridView.AllowUserToAddRows = false;
            this.xfDataGridView.AllowUserToDeleteRows = false;
            this.xfDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfDataGridView.CellClickColumnName = "";
            this.xfDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfDataGridView.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfDataGridView.EditShowDropDownGoodsForm = false;
            this.xfDataGridView.EnableHeadersVisualStyles = false;
            this.xfDataGridView.FormName = "";
            this.xfDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfDataGridView.InObjectIDName = "";
            this.xfDataGridView.IsEnterToTab = true;
            this.xfDataGridView.IsOpenGoods = true;
            this.xfDataGridView.IsShowSelectBtn = true;
            this.xfDataGridView.IsUseEditCell = true;
            this.xfDataGridView.IsUserDelete = true;
            this.xfDataGridView.Location = new System.Drawing.Point(0, 68);
            this.xfDataGridView.MainObjectName = "";
            this.xfDataGridView.ModelName = "";
            this.xfDataGridView.ModoleDGName = "";
            this.xfDataGridView.Name = "xfDataGridView";
            this.xfDataGridView.ObjectDataSet = null;
            this.xfDataGridView.OwnerForm = null;
            this.xfDataGridView.ReadOnly = true;
            this.xfDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfDataGridView.RowTemplate.Height = 23;
            this.xfDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfDataGridView.Size = new System.Drawing.Size(792, 498);
            this.xfDataGridView.StatisticsTypeName = "";
            this.xfDataGridView.SubInIDName = "";
            this.xfDataGridView.SubObjectName = "";
            this.xfDataGridView.TabIndex = 1;
            this.xfDataGridView.UCBillDefItems = null;
            this.xfDataGridView.UCBillQtyMoney = null;
            this.xfDataGridView.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // StorageBillTypeStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.xfDataGridView);
            this.Controls.Add(this.xfPanel1);
            this.Name = "StorageBillTypeStatisticsView";
            this.TabText = "单据类型出入库综合统计";
            this.Text = "单据类型出入库综合统计";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDataGridView)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion


        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbCompanyID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCmpID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnExportOut;
        public XFDataGridView xfDataGridView;
        private UCGoodsID ucGoodsID;
        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicEndTime;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblStart;
        public MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        public MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        public MELVIMEX.UI.Win.Controls.XFButton xfbtnReset;


        private System.ComponentModel.IContainer components = null;
        DataTable dtStorageBillType = new DataTable("StorageBillType");
        DataTable dtBillType = new DataTable("BillType");
        DataSet dsList = new DataSet();
        int inCount = 0;
        int outCount = 0;
    }
}
