using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.Statistics.View
{
    partial class CK_StorageInBillNotEqualView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfChkBoxRatify = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxNotRatify = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xflblStorageBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfdgvStorageBillView = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageBillView)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfChkBoxRatify);
            this.xfPanel1.Controls.Add(this.xfChkBoxNotRatify);
            this.xfPanel1.Controls.Add(this.xfBtnClose);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfPanel1.Controls.Add(this.xflblStorageBillID);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(794, 42);
            this.xfPanel1.TabIndex = 0;
            // 
            // xfChkBoxRatify
            // 
            this.xfChkBoxRatify.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxRatify.AutoSize = true;
            this.xfChkBoxRatify.Location = new System.Drawing.Point(556, 14);
            this.xfChkBoxRatify.Name = "xfChkBoxRatify";
            this.xfChkBoxRatify.Size = new System.Drawing.Size(72, 16);
            this.xfChkBoxRatify.TabIndex = 6;
            this.xfChkBoxRatify.Text = "审核通过";
            this.xfChkBoxRatify.UseVisualStyleBackColor = true;
            this.xfChkBoxRatify.CheckedChanged += new System.EventHandler(this.xfChkBoxRatify_CheckedChanged);
            // 
            // xfChkBoxNotRatify
            // 
            this.xfChkBoxNotRatify.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfChkBoxNotRatify.AutoSize = true;
            this.xfChkBoxNotRatify.Checked = true;
            this.xfChkBoxNotRatify.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxNotRatify.Location = new System.Drawing.Point(460, 14);
            this.xfChkBoxNotRatify.Name = "xfChkBoxNotRatify";
            this.xfChkBoxNotRatify.Size = new System.Drawing.Size(84, 16);
            this.xfChkBoxNotRatify.TabIndex = 5;
            this.xfChkBoxNotRatify.Text = "未申请审核";
            this.xfChkBoxNotRatify.UseVisualStyleBackColor = true;
            this.xfChkBoxNotRatify.CheckedChanged += new System.EventHandler(this.xfChkBoxNotRatify_CheckedChanged);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnSelect.Location = new System.Drawing.Point(644, 10);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfBtnSelect.TabIndex = 4;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxStorageInBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(153, 11);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(285, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 1;
            this.xfTxtBoxStorageInBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxStorageInBillID_KeyDown);
            // 
            // xflblStorageBillID
            // 
            this.xflblStorageBillID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xflblStorageBillID.AutoSize = true;
            this.xflblStorageBillID.Location = new System.Drawing.Point(96, 16);
            this.xflblStorageBillID.Name = "xflblStorageBillID";
            this.xflblStorageBillID.Size = new System.Drawing.Size(53, 12);
            this.xflblStorageBillID.TabIndex = 0;
            this.xflblStorageBillID.Text = "入库单号";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvStorageBillView);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 42);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(794, 526);
            this.xfPanel2.TabIndex = 1;
            // 
            // xfdgvStorageBillView
            // 
            this.xfdgvStorageBillView.AllowUserToAddRows = false;
            this.xfdgvStorageBillView.AllowUserToDeleteRows = false;
            this.xfdgvStorageBillView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStorageBillView.CellClickColumnName = "";
            this.xfdgvStorageBillView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStorageBillView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageBillView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvStorageBillView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvStorageBillView.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStorageBillView.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvStorageBillView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvStorageBillView.EditShowDropDownGoodsForm = false;
            this.xfdgvStorageBillView.EnableHeadersVisualStyles = false;
            this.xfdgvStorageBillView.FormName = "";
            this.xfdgvStorageBillView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStorageBillView.InObjectIDName = "";
            this.xfdgvStorageBillView.IsEnterToTab = true;
            this.xfdgvStorageBillView.IsOpenGoods = true;
            this.xfdgvStorageBillView.IsShowSelectBtn = true;
            this.xfdgvStorageBillView.IsUseEditCell = true;
            this.xfdgvStorageBillView.Location = new System.Drawing.Point(0, 0);
            this.xfdgvStorageBillView.MainObjectName = "";
            this.xfdgvStorageBillView.ModelName = "";
            this.xfdgvStorageBillView.ModoleDGName = "";
            this.xfdgvStorageBillView.Name = "xfdgvStorageBillView";
            this.xfdgvStorageBillView.ObjectDataSet = null;
            this.xfdgvStorageBillView.OwnerForm = null;
            this.xfdgvStorageBillView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageBillView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvStorageBillView.RowTemplate.Height = 23;
            this.xfdgvStorageBillView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvStorageBillView.Size = new System.Drawing.Size(794, 526);
            this.xfdgvStorageBillView.StatisticsTypeName = "";
            this.xfdgvStorageBillView.SubInIDName = "";
            this.xfdgvStorageBillView.SubObjectName = "";
            this.xfdgvStorageBillView.TabIndex = 0;
            this.xfdgvStorageBillView.UCBillDefItems = null;
            this.xfdgvStorageBillView.UCBillQtyMoney = null;
            this.xfdgvStorageBillView.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgvStorageBillView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgvStorageBillView_CellDoubleClick);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfBtnClose.Location = new System.Drawing.Point(705, 10);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(55, 23);
            this.xfBtnClose.TabIndex = 4;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CK_StorageInBillNotEqualView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfPanel2);
            this.Controls.Add(this.xfPanel1);
            this.Name = "CK_StorageInBillNotEqualView";
            this.Text = "入库单据数量与实际数量不符提醒";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageBillView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xflblStorageBillID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvStorageBillView;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxRatify;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxNotRatify;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
