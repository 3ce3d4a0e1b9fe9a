namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_UserRightDtlView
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
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.dsSys_UserRightDtl = new System.Data.DataSet();
            this.dtSys_UserRightDtl = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.InUserRightID1 = new System.Data.DataColumn();
            this.InUserID2 = new System.Data.DataColumn();
            this.InRightGroupID12 = new System.Data.DataColumn();
            this.RightGroupName13 = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.xfdgSys_UserRightDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsSys_UserRightDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.xfCheckBox1 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRightDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_UserRightDtl)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(255, 6);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 4;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(98, 6);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 3;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // dsSys_UserRightDtl
            // 
            this.dsSys_UserRightDtl.DataSetName = "NewDataSet";
            this.dsSys_UserRightDtl.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSys_UserRightDtl});
            // 
            // dtSys_UserRightDtl
            // 
            this.dtSys_UserRightDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.InUserRightID1,
            this.InUserID2,
            this.InRightGroupID12,
            this.RightGroupName13,
            this.Dr});
            this.dtSys_UserRightDtl.TableName = "Sys_UserRightDtl";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // InUserRightID1
            // 
            this.InUserRightID1.ColumnName = "InUserRightID";
            this.InUserRightID1.DataType = typeof(int);
            // 
            // InUserID2
            // 
            this.InUserID2.ColumnName = "InUserID";
            this.InUserID2.DataType = typeof(int);
            // 
            // InRightGroupID12
            // 
            this.InRightGroupID12.ColumnName = "InRightGroupID";
            this.InRightGroupID12.DataType = typeof(int);
            // 
            // RightGroupName13
            // 
            this.RightGroupName13.ColumnName = "RightGroupName";
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(bool);
            // 
            // xfdgSys_UserRightDtl
            // 
            this.xfdgSys_UserRightDtl.AllowUserToDeleteRows = false;
            this.xfdgSys_UserRightDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSys_UserRightDtl.CellClickColumnName = "RightGroupName";
            this.xfdgSys_UserRightDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSys_UserRightDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRightDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSys_UserRightDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSys_UserRightDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSys_UserRightDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSys_UserRightDtl.EnableHeadersVisualStyles = false;
            this.xfdgSys_UserRightDtl.FormName = "";
            this.xfdgSys_UserRightDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSys_UserRightDtl.InObjectIDName = "";
            this.xfdgSys_UserRightDtl.IsEnterToTab = true;
            this.xfdgSys_UserRightDtl.IsOpenGoods = true;
            this.xfdgSys_UserRightDtl.IsUseEditCell = true;
            this.xfdgSys_UserRightDtl.Location = new System.Drawing.Point(3, 17);
            this.xfdgSys_UserRightDtl.MainObjectName = "";
            this.xfdgSys_UserRightDtl.ModelName = "";
            this.xfdgSys_UserRightDtl.ModoleDGName = "";
            this.xfdgSys_UserRightDtl.MultiSelect = false;
            this.xfdgSys_UserRightDtl.Name = "xfdgSys_UserRightDtl";
            this.xfdgSys_UserRightDtl.ObjectDataSet = null;
            this.xfdgSys_UserRightDtl.OwnerForm = null;
            this.xfdgSys_UserRightDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSys_UserRightDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSys_UserRightDtl.RowTemplate.Height = 23;
            this.xfdgSys_UserRightDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgSys_UserRightDtl.Size = new System.Drawing.Size(252, 150);
            this.xfdgSys_UserRightDtl.StatisticsTypeName = "";
            this.xfdgSys_UserRightDtl.SubInIDName = "";
            this.xfdgSys_UserRightDtl.SubObjectName = "";
            this.xfdgSys_UserRightDtl.TabIndex = 6;
            this.xfdgSys_UserRightDtl.UCBillDefItems = null;
            this.xfdgSys_UserRightDtl.UCBillQtyMoney = null;
            this.xfdgSys_UserRightDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgSys_UserRightDtl.CellButtonClick += new System.EventHandler(this.xfdgSys_UserRightDtl_CellButtonClick);
            // 
            // bsSys_UserRightDtl
            // 
            this.bsSys_UserRightDtl.DataMember = "Sys_UserRightDtl";
            this.bsSys_UserRightDtl.DataSource = this.dsSys_UserRightDtl;
            this.bsSys_UserRightDtl.Sort = "SysNo";
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanel2.Controls.Add(this.xfBtnCancel);
            this.xfPanel2.Controls.Add(this.xfBtnOK);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel2.Location = new System.Drawing.Point(0, 373);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(429, 38);
            this.xfPanel2.TabIndex = 14;
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(327, 189);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(59, 23);
            this.xfBtnDelete.TabIndex = 5;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfdgSys_UserRightDtl);
            this.xfGroupBox1.Location = new System.Drawing.Point(39, 16);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(258, 170);
            this.xfGroupBox1.TabIndex = 15;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "基本权限";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.checkedListBox1);
            this.xfGroupBox2.Controls.Add(this.xfCheckBox1);
            this.xfGroupBox2.Location = new System.Drawing.Point(43, 224);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(343, 139);
            this.xfGroupBox2.TabIndex = 16;
            this.xfGroupBox2.TabStop = false;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(3, 17);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(337, 116);
            this.checkedListBox1.TabIndex = 1;
            // 
            // xfCheckBox1
            // 
            this.xfCheckBox1.AutoSize = true;
            this.xfCheckBox1.Location = new System.Drawing.Point(6, -1);
            this.xfCheckBox1.Name = "xfCheckBox1";
            this.xfCheckBox1.Size = new System.Drawing.Size(108, 16);
            this.xfCheckBox1.TabIndex = 0;
            this.xfCheckBox1.Text = "跨公司查看数据";
            this.xfCheckBox1.UseVisualStyleBackColor = true;
            // 
            // Sys_UserRightDtlView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 411);
            this.Controls.Add(this.xfGroupBox2);
            this.Controls.Add(this.xfGroupBox1);
            this.Controls.Add(this.xfBtnDelete);
            this.Controls.Add(this.xfPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_UserRightDtlView";
            this.ShowInTaskbar = false;
            this.Text = "用户权限设置";
            this.Load += new System.EventHandler(this.Sys_UserRightDtlView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_UserRightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_UserRightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSys_UserRightDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_UserRightDtl)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private System.Data.DataSet dsSys_UserRightDtl;
        private System.Data.DataTable dtSys_UserRightDtl;
        private System.Data.DataColumn SysNo0;
        private System.Data.DataColumn InUserRightID1;
        private System.Data.DataColumn InUserID2;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSys_UserRightDtl;
        private System.Windows.Forms.BindingSource bsSys_UserRightDtl;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private System.Data.DataColumn InRightGroupID12;
        private System.Data.DataColumn RightGroupName13;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private System.Data.DataColumn Dr;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
    }
}
