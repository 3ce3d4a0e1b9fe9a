namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_FormulaView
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
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxSecondArg = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComBoxFormula = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComBoxFirstArg = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComBoxValue = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfPanelFormula = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnOk = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnCreate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfbtnUpdate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgvSys_Formula = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnUse = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnNotUse = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPanelFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSys_Formula)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(311, 16);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(11, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "=";
            // 
            // xfComBoxSecondArg
            // 
            this.xfComBoxSecondArg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxSecondArg.FormattingEnabled = true;
            this.xfComBoxSecondArg.Items.AddRange(new object[] {
            "信息自定义9",
            "信息自定义10",
            "信息自定义11",
            "信息自定义12",
            "数量"});
            this.xfComBoxSecondArg.Location = new System.Drawing.Point(197, 13);
            this.xfComBoxSecondArg.Name = "xfComBoxSecondArg";
            this.xfComBoxSecondArg.Size = new System.Drawing.Size(109, 20);
            this.xfComBoxSecondArg.TabIndex = 1;
            // 
            // xfComBoxFormula
            // 
            this.xfComBoxFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFormula.FormattingEnabled = true;
            this.xfComBoxFormula.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "/"});
            this.xfComBoxFormula.Location = new System.Drawing.Point(138, 13);
            this.xfComBoxFormula.Name = "xfComBoxFormula";
            this.xfComBoxFormula.Size = new System.Drawing.Size(52, 20);
            this.xfComBoxFormula.TabIndex = 1;
            // 
            // xfComBoxFirstArg
            // 
            this.xfComBoxFirstArg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxFirstArg.FormattingEnabled = true;
            this.xfComBoxFirstArg.Items.AddRange(new object[] {
            "信息自定义9",
            "信息自定义10",
            "信息自定义11",
            "信息自定义12",
            "数量"});
            this.xfComBoxFirstArg.Location = new System.Drawing.Point(8, 12);
            this.xfComBoxFirstArg.Name = "xfComBoxFirstArg";
            this.xfComBoxFirstArg.Size = new System.Drawing.Size(122, 20);
            this.xfComBoxFirstArg.TabIndex = 1;
            // 
            // xfComBoxValue
            // 
            this.xfComBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxValue.FormattingEnabled = true;
            this.xfComBoxValue.Location = new System.Drawing.Point(326, 13);
            this.xfComBoxValue.Name = "xfComBoxValue";
            this.xfComBoxValue.Size = new System.Drawing.Size(116, 20);
            this.xfComBoxValue.TabIndex = 1;
            // 
            // xfPanelFormula
            // 
            this.xfPanelFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfPanelFormula.Controls.Add(this.xfComBoxSecondArg);
            this.xfPanelFormula.Controls.Add(this.xfBtnOk);
            this.xfPanelFormula.Controls.Add(this.xfComBoxFirstArg);
            this.xfPanelFormula.Controls.Add(this.xfLable1);
            this.xfPanelFormula.Controls.Add(this.xfComBoxFormula);
            this.xfPanelFormula.Controls.Add(this.xfComBoxValue);
            this.xfPanelFormula.Enabled = false;
            this.xfPanelFormula.Location = new System.Drawing.Point(19, 12);
            this.xfPanelFormula.Name = "xfPanelFormula";
            this.xfPanelFormula.Size = new System.Drawing.Size(582, 57);
            this.xfPanelFormula.TabIndex = 2;
            // 
            // xfBtnOk
            // 
            this.xfBtnOk.Location = new System.Drawing.Point(478, 11);
            this.xfBtnOk.Name = "xfBtnOk";
            this.xfBtnOk.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOk.TabIndex = 4;
            this.xfBtnOk.Text = "确定";
            this.xfBtnOk.UseVisualStyleBackColor = true;
            this.xfBtnOk.Click += new System.EventHandler(this.xfBtnOk_Click);
            // 
            // xfbtnCreate
            // 
            this.xfbtnCreate.Location = new System.Drawing.Point(497, 84);
            this.xfbtnCreate.Name = "xfbtnCreate";
            this.xfbtnCreate.Size = new System.Drawing.Size(75, 23);
            this.xfbtnCreate.TabIndex = 4;
            this.xfbtnCreate.Text = "新增";
            this.xfbtnCreate.UseVisualStyleBackColor = true;
            this.xfbtnCreate.Click += new System.EventHandler(this.xfbtnCreate_Click);
            // 
            // xfbtnUpdate
            // 
            this.xfbtnUpdate.Location = new System.Drawing.Point(497, 141);
            this.xfbtnUpdate.Name = "xfbtnUpdate";
            this.xfbtnUpdate.Size = new System.Drawing.Size(75, 23);
            this.xfbtnUpdate.TabIndex = 4;
            this.xfbtnUpdate.Text = "修改";
            this.xfbtnUpdate.UseVisualStyleBackColor = true;
            this.xfbtnUpdate.Click += new System.EventHandler(this.xfbtnUpdate_Click);
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(497, 309);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDelete.TabIndex = 4;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfdgvSys_Formula
            // 
            this.xfdgvSys_Formula.AllowUserToAddRows = false;
            this.xfdgvSys_Formula.AllowUserToDeleteRows = false;
            this.xfdgvSys_Formula.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSys_Formula.CellClickColumnName = "";
            this.xfdgvSys_Formula.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSys_Formula.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSys_Formula.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvSys_Formula.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSys_Formula.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvSys_Formula.EnableHeadersVisualStyles = false;
            this.xfdgvSys_Formula.FormName = "";
            this.xfdgvSys_Formula.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSys_Formula.InObjectIDName = "";
            this.xfdgvSys_Formula.IsEnterToTab = true;
            this.xfdgvSys_Formula.IsOpenGoods = true;
            this.xfdgvSys_Formula.IsUseEditCell = true;
            this.xfdgvSys_Formula.Location = new System.Drawing.Point(19, 75);
            this.xfdgvSys_Formula.MainObjectName = "";
            this.xfdgvSys_Formula.ModelName = "";
            this.xfdgvSys_Formula.ModoleDGName = "";
            this.xfdgvSys_Formula.Name = "xfdgvSys_Formula";
            this.xfdgvSys_Formula.ObjectDataSet = null;
            this.xfdgvSys_Formula.OwnerForm = null;
            this.xfdgvSys_Formula.ReadOnly = true;
            this.xfdgvSys_Formula.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSys_Formula.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvSys_Formula.RowTemplate.Height = 23;
            this.xfdgvSys_Formula.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvSys_Formula.Size = new System.Drawing.Size(452, 327);
            this.xfdgvSys_Formula.StatisticsTypeName = "";
            this.xfdgvSys_Formula.SubInIDName = "";
            this.xfdgvSys_Formula.SubObjectName = "";
            this.xfdgvSys_Formula.TabIndex = 5;
            this.xfdgvSys_Formula.UCBillDefItems = null;
            this.xfdgvSys_Formula.UCBillQtyMoney = null;
            this.xfdgvSys_Formula.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfBtnUse
            // 
            this.xfBtnUse.Location = new System.Drawing.Point(497, 202);
            this.xfBtnUse.Name = "xfBtnUse";
            this.xfBtnUse.Size = new System.Drawing.Size(75, 23);
            this.xfBtnUse.TabIndex = 4;
            this.xfBtnUse.Text = "启用";
            this.xfBtnUse.UseVisualStyleBackColor = true;
            this.xfBtnUse.Click += new System.EventHandler(this.xfBtnUse_Click);
            // 
            // xfBtnNotUse
            // 
            this.xfBtnNotUse.Location = new System.Drawing.Point(497, 254);
            this.xfBtnNotUse.Name = "xfBtnNotUse";
            this.xfBtnNotUse.Size = new System.Drawing.Size(75, 23);
            this.xfBtnNotUse.TabIndex = 4;
            this.xfBtnNotUse.Text = "禁用";
            this.xfBtnNotUse.UseVisualStyleBackColor = true;
            this.xfBtnNotUse.Click += new System.EventHandler(this.xfBtnNotUse_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(497, 367);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 4;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // Sys_FormulaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 429);
            this.Controls.Add(this.xfdgvSys_Formula);
            this.Controls.Add(this.xfBtnNotUse);
            this.Controls.Add(this.xfBtnUse);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfBtnDelete);
            this.Controls.Add(this.xfbtnUpdate);
            this.Controls.Add(this.xfbtnCreate);
            this.Controls.Add(this.xfPanelFormula);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_FormulaView";
            this.ShowInTaskbar = false;
            this.TabText = "系统公式设置";
            this.Text = "系统公式设置";
            this.Load += new System.EventHandler(this.Sys_FormulaView_Load);
            this.xfPanelFormula.ResumeLayout(false);
            this.xfPanelFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSys_Formula)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxSecondArg;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxFormula;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxFirstArg;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxValue;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelFormula;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnCreate;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnUpdate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSys_Formula;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOk;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnUse;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnNotUse;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
