using System;
namespace MELVIMEX.SystemSet.View.View
{
    partial class FrmSynchroBaseInfo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfBtnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.xfComboBoxType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.xfBtnUpDB = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComboBoxBillID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnDownLoadDB = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.dataGridBaseInfo = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfCheBoxAuto = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBaseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // xfBtnUpdate
            // 
            this.xfBtnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnUpdate.Enabled = false;
            this.xfBtnUpdate.Location = new System.Drawing.Point(497, 86);
            this.xfBtnUpdate.Name = "xfBtnUpdate";
            this.xfBtnUpdate.Size = new System.Drawing.Size(63, 23);
            this.xfBtnUpdate.TabIndex = 0;
            this.xfBtnUpdate.Text = "更新数据";
            this.xfBtnUpdate.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Location = new System.Drawing.Point(219, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "模块名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxType
            // 
            this.xfComboBoxType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfComboBoxType.DropDownHeight = 200;
            this.xfComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxType.DropDownWidth = 182;
            this.xfComboBoxType.Enabled = false;
            this.xfComboBoxType.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfComboBoxType.IntegralHeight = false;
            this.xfComboBoxType.ItemHeight = 13;
            this.xfComboBoxType.Location = new System.Drawing.Point(288, 33);
            this.xfComboBoxType.MaxDropDownItems = 12;
            this.xfComboBoxType.Name = "xfComboBoxType";
            this.xfComboBoxType.Size = new System.Drawing.Size(271, 21);
            this.xfComboBoxType.TabIndex = 3;
            this.xfComboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Location = new System.Drawing.Point(219, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "单据编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnUpDB
            // 
            this.xfBtnUpDB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnUpDB.Enabled = false;
            this.xfBtnUpDB.Location = new System.Drawing.Point(637, 53);
            this.xfBtnUpDB.Name = "xfBtnUpDB";
            this.xfBtnUpDB.Size = new System.Drawing.Size(135, 23);
            this.xfBtnUpDB.TabIndex = 7;
            this.xfBtnUpDB.Text = "上传采集器数据库";
            this.xfBtnUpDB.UseVisualStyleBackColor = true;
            this.xfBtnUpDB.Click += new System.EventHandler(this.xfBtnUpDB_Click);
            // 
            // xfComboBoxBillID
            // 
            this.xfComboBoxBillID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfComboBoxBillID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxBillID.Enabled = false;
            this.xfComboBoxBillID.FormattingEnabled = true;
            this.xfComboBoxBillID.Location = new System.Drawing.Point(288, 60);
            this.xfComboBoxBillID.Name = "xfComboBoxBillID";
            this.xfComboBoxBillID.Size = new System.Drawing.Size(271, 20);
            this.xfComboBoxBillID.TabIndex = 8;
            // 
            // xfBtnDownLoadDB
            // 
            this.xfBtnDownLoadDB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfBtnDownLoadDB.Location = new System.Drawing.Point(20, 55);
            this.xfBtnDownLoadDB.Name = "xfBtnDownLoadDB";
            this.xfBtnDownLoadDB.Size = new System.Drawing.Size(132, 23);
            this.xfBtnDownLoadDB.TabIndex = 7;
            this.xfBtnDownLoadDB.Text = "下载采集器数据库";
            this.xfBtnDownLoadDB.UseVisualStyleBackColor = true;
            this.xfBtnDownLoadDB.Click += new System.EventHandler(this.xfBtnDownLoadDB_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Red;
            this.xfLable1.Location = new System.Drawing.Point(9, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(677, 12);
            this.xfLable1.TabIndex = 6;
            this.xfLable1.Text = "温馨提示：1、请确保采集器与电脑已正常连接。2、下载采集器数据库。3、选择模块更新数据。4、上传更新的采集器数据库。";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfo.Location = new System.Drawing.Point(9, 526);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(160, 20);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "共0条记录";
            // 
            // xfButton1
            // 
            this.xfButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfButton1.Location = new System.Drawing.Point(481, 521);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(86, 23);
            this.xfButton1.TabIndex = 7;
            this.xfButton1.Text = "关闭";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.Location = new System.Drawing.Point(226, 521);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除记录";
            this.btnDelete.Click += new System.EventHandler(this.menuItem_DeleteOne_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteAll.Location = new System.Drawing.Point(352, 521);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(86, 23);
            this.btnDeleteAll.TabIndex = 0;
            this.btnDeleteAll.Text = "删除所有记录";
            this.btnDeleteAll.Click += new System.EventHandler(this.menuItem_DeleteAll_Click);
            // 
            // dataGridBaseInfo
            // 
            this.dataGridBaseInfo.AllowUserToAddRows = false;
            this.dataGridBaseInfo.AllowUserToDeleteRows = false;
            this.dataGridBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridBaseInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.dataGridBaseInfo.CellClickColumnName = "";
            this.dataGridBaseInfo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridBaseInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBaseInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridBaseInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridBaseInfo.DataFilter = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBaseInfo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridBaseInfo.EditShowDropDownGoodsForm = false;
            this.dataGridBaseInfo.EnableHeadersVisualStyles = false;
            this.dataGridBaseInfo.FormName = "";
            this.dataGridBaseInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.dataGridBaseInfo.InObjectIDName = "";
            this.dataGridBaseInfo.IsEnterToTab = true;
            this.dataGridBaseInfo.IsOpenGoods = true;
            this.dataGridBaseInfo.IsShowSelectBtn = true;
            this.dataGridBaseInfo.IsUseEditCell = true;
            this.dataGridBaseInfo.Location = new System.Drawing.Point(12, 118);
            this.dataGridBaseInfo.MainObjectName = "";
            this.dataGridBaseInfo.ModelName = "";
            this.dataGridBaseInfo.ModoleDGName = "";
            this.dataGridBaseInfo.MultiSelect = false;
            this.dataGridBaseInfo.Name = "dataGridBaseInfo";
            this.dataGridBaseInfo.ObjectDataSet = null;
            this.dataGridBaseInfo.OwnerForm = null;
            this.dataGridBaseInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBaseInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridBaseInfo.RowTemplate.Height = 23;
            this.dataGridBaseInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBaseInfo.Size = new System.Drawing.Size(768, 388);
            this.dataGridBaseInfo.StatisticsTypeName = "";
            this.dataGridBaseInfo.SubInIDName = "";
            this.dataGridBaseInfo.SubObjectName = "";
            this.dataGridBaseInfo.TabIndex = 10;
            this.dataGridBaseInfo.UCBillDefItems = null;
            this.dataGridBaseInfo.UCBillQtyMoney = null;
            this.dataGridBaseInfo.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfCheBoxAuto
            // 
            this.xfCheBoxAuto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfCheBoxAuto.AutoSize = true;
            this.xfCheBoxAuto.Location = new System.Drawing.Point(288, 86);
            this.xfCheBoxAuto.Name = "xfCheBoxAuto";
            this.xfCheBoxAuto.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxAuto.TabIndex = 11;
            this.xfCheBoxAuto.Text = "选中模块自动更新数据";
            this.xfCheBoxAuto.UseVisualStyleBackColor = true;
            // 
            // FrmSynchroBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.xfCheBoxAuto);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.xfBtnUpDB);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dataGridBaseInfo);
            this.Controls.Add(this.xfBtnUpdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.xfComboBoxBillID);
            this.Controls.Add(this.xfBtnDownLoadDB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xfComboBoxType);
            this.Name = "FrmSynchroBaseInfo";
            this.ShowInTaskbar = false;
            this.TabText = "同步采集器数据";
            this.Text = "同步采集器数据";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBaseInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button xfBtnUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox xfComboBoxType;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnDelete;
        private MELVIMEX.UI.Win.Common.XFDataGridView dataGridBaseInfo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDownLoadDB;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnUpDB;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxBillID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxAuto;
    }
}
