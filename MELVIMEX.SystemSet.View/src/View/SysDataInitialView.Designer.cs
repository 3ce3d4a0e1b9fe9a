namespace MELVIMEX.SystemSet.View.View
{
    using MELVIMEX.UI.Win.Controls;

    partial class SysDataInitialView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfBtnInitial = new XFButton(components);
            this.xfLable1 = new XFLable(components);
            this.xfTabControl1 = new XFTabControl(components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLable3 = new XFLable(components);
            this.xfLable5 = new XFLable(components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfPanel2 = new XFPanel(components);
            this.xfbtnSure = new XFButton(components);
            this.xflbNeedDelete = new XFListBox(components);
            this.xfSelectAll = new XFButton(components);
            this.xflbFunction = new XFListBox(components);
            this.xftxtCancel = new XFButton(components);
            this.xfbtnSelect = new XFButton(components);
            this.xfPanel1 = new XFPanel(components);
            this.xfLable4 = new XFLable(components);
            this.xfLable2 = new XFLable(components);
            this.xfLable6 = new XFLable(components);
            this.xfLable7 = new XFLable(components);
            this.dsNeedDelete = new System.Data.DataSet();
            this.dtNeedDelete = new System.Data.DataTable();
            this.Description = new System.Data.DataColumn();
            this.FunctionID = new System.Data.DataColumn();
            this.Prefix = new System.Data.DataColumn();
            this.bsNeedDelete = new System.Windows.Forms.BindingSource(this.components);
            this.xfBtnClose = new XFButton(components);
            this.xfTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNeedDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNeedDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNeedDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // xfBtnInitial
            // 
            this.xfBtnInitial.Location = new System.Drawing.Point(293, 212);
            this.xfBtnInitial.Name = "xfBtnInitial";
            this.xfBtnInitial.Size = new System.Drawing.Size(120, 26);
            this.xfBtnInitial.TabIndex = 0;
            this.xfBtnInitial.Text = "数据初始化";
            this.xfBtnInitial.UseVisualStyleBackColor = true;
            this.xfBtnInitial.Click += new System.EventHandler(this.xfBtnInitial_Click);
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(201, 172);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(305, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "2.系统初始化后,会将用户操作产生的所有数据进行清空.";
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Location = new System.Drawing.Point(20, 37);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(714, 388);
            this.xfTabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfLable3);
            this.tabPage1.Controls.Add(this.xfLable1);
            this.tabPage1.Controls.Add(this.xfLable5);
            this.tabPage1.Controls.Add(this.xfBtnInitial);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(706, 363);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一键初始化";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(201, 150);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(203, 12);
            this.xfLable3.TabIndex = 1;
            this.xfLable3.Text = "1.在数据初始化前，请先备份数据库.";
            // 
            // xfLable5
            // 
            this.xfLable5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Red;
            this.xfLable5.Location = new System.Drawing.Point(201, 125);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(65, 12);
            this.xfLable5.TabIndex = 1;
            this.xfLable5.Text = "温馨提示：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage2.Controls.Add(this.xfPanel2);
            this.tabPage2.Controls.Add(this.xfPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(706, 363);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "模块初始化";
            // 
            // xfPanel2
            // 
            this.xfPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfbtnSure);
            this.xfPanel2.Controls.Add(this.xflbNeedDelete);
            this.xfPanel2.Controls.Add(this.xfSelectAll);
            this.xfPanel2.Controls.Add(this.xflbFunction);
            this.xfPanel2.Controls.Add(this.xftxtCancel);
            this.xfPanel2.Controls.Add(this.xfbtnSelect);
            this.xfPanel2.Location = new System.Drawing.Point(6, 6);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(694, 260);
            this.xfPanel2.TabIndex = 8;
            // 
            // xfbtnSure
            // 
            this.xfbtnSure.Location = new System.Drawing.Point(598, 105);
            this.xfbtnSure.Name = "xfbtnSure";
            this.xfbtnSure.Size = new System.Drawing.Size(64, 23);
            this.xfbtnSure.TabIndex = 3;
            this.xfbtnSure.Text = "确定";
            this.xfbtnSure.UseVisualStyleBackColor = true;
            this.xfbtnSure.Click += new System.EventHandler(this.xfbtnSure_Click);
            // 
            // xflbNeedDelete
            // 
            this.xflbNeedDelete.FormattingEnabled = true;
            this.xflbNeedDelete.ItemHeight = 12;
            this.xflbNeedDelete.Location = new System.Drawing.Point(346, 8);
            this.xflbNeedDelete.Name = "xflbNeedDelete";
            this.xflbNeedDelete.Size = new System.Drawing.Size(230, 244);
            this.xflbNeedDelete.TabIndex = 0;
            // 
            // xfSelectAll
            // 
            this.xfSelectAll.Location = new System.Drawing.Point(277, 187);
            this.xfSelectAll.Name = "xfSelectAll";
            this.xfSelectAll.Size = new System.Drawing.Size(55, 23);
            this.xfSelectAll.TabIndex = 3;
            this.xfSelectAll.Text = "全选";
            this.xfSelectAll.UseVisualStyleBackColor = true;
            this.xfSelectAll.Click += new System.EventHandler(this.xfSelectAll_Click);
            // 
            // xflbFunction
            // 
            this.xflbFunction.FormattingEnabled = true;
            this.xflbFunction.ItemHeight = 12;
            this.xflbFunction.Location = new System.Drawing.Point(32, 8);
            this.xflbFunction.Name = "xflbFunction";
            this.xflbFunction.Size = new System.Drawing.Size(230, 244);
            this.xflbFunction.TabIndex = 0;
            // 
            // xftxtCancel
            // 
            this.xftxtCancel.Location = new System.Drawing.Point(277, 117);
            this.xftxtCancel.Name = "xftxtCancel";
            this.xftxtCancel.Size = new System.Drawing.Size(55, 23);
            this.xftxtCancel.TabIndex = 2;
            this.xftxtCancel.Text = "反选";
            this.xftxtCancel.UseVisualStyleBackColor = true;
            this.xftxtCancel.Click += new System.EventHandler(this.xftxtCancel_Click);
            // 
            // xfbtnSelect
            // 
            this.xfbtnSelect.Location = new System.Drawing.Point(277, 50);
            this.xfbtnSelect.Name = "xfbtnSelect";
            this.xfbtnSelect.Size = new System.Drawing.Size(55, 23);
            this.xfbtnSelect.TabIndex = 1;
            this.xfbtnSelect.Text = "选择";
            this.xfbtnSelect.UseVisualStyleBackColor = true;
            this.xfbtnSelect.Click += new System.EventHandler(this.xfbtnSelect_Click);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfLable4);
            this.xfPanel1.Controls.Add(this.xfLable2);
            this.xfPanel1.Controls.Add(this.xfLable6);
            this.xfPanel1.Controls.Add(this.xfLable7);
            this.xfPanel1.Location = new System.Drawing.Point(6, 272);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(694, 85);
            this.xfPanel1.TabIndex = 7;
            // 
            // xfLable4
            // 
            this.xfLable4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Black;
            this.xfLable4.Location = new System.Drawing.Point(105, 36);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(263, 12);
            this.xfLable4.TabIndex = 5;
            this.xfLable4.Text = "2.选择模块初始化后，会将选择模块的数据清空.";
            // 
            // xfLable2
            // 
            this.xfLable2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(105, 14);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(203, 12);
            this.xfLable2.TabIndex = 6;
            this.xfLable2.Text = "1.在数据初始化前，请先备份数据库.";
            // 
            // xfLable6
            // 
            this.xfLable6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Red;
            this.xfLable6.Location = new System.Drawing.Point(36, 14);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(65, 12);
            this.xfLable6.TabIndex = 4;
            this.xfLable6.Text = "温馨提示：";
            // 
            // xfLable7
            // 
            this.xfLable7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable7.AutoSize = true;
            this.xfLable7.ForeColor = System.Drawing.Color.Black;
            this.xfLable7.Location = new System.Drawing.Point(105, 56);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(239, 12);
            this.xfLable7.TabIndex = 5;
            this.xfLable7.Text = "3.模块初始化不会清空基础资料和系统数据.";
            // 
            // dsNeedDelete
            // 
            this.dsNeedDelete.DataSetName = "dsNeedDelete";
            this.dsNeedDelete.Tables.AddRange(new System.Data.DataTable[] {
            this.dtNeedDelete});
            // 
            // dtNeedDelete
            // 
            this.dtNeedDelete.Columns.AddRange(new System.Data.DataColumn[] {
            this.Description,
            this.FunctionID,
            this.Prefix});
            this.dtNeedDelete.TableName = "dtNeedDelete";
            // 
            // Description
            // 
            this.Description.ColumnName = "Description";
            // 
            // FunctionID
            // 
            this.FunctionID.ColumnName = "FunctionID";
            // 
            // Prefix
            // 
            this.Prefix.ColumnName = "Prefix";
            // 
            // bsNeedDelete
            // 
            this.bsNeedDelete.DataMember = "dtNeedDelete";
            this.bsNeedDelete.DataSource = this.dsNeedDelete;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom )));
            this.xfBtnClose.Location = new System.Drawing.Point(340, 431);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 27);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // SysDataInitialView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 495);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfTabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SysDataInitialView";
            this.ShowInTaskbar = false;
            this.TabText = "数据初始化";
            this.Text = "数据初始化";
            this.Load += new System.EventHandler(this.SysDataInitialView_Load);
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.xfPanel2.ResumeLayout(false);
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNeedDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNeedDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNeedDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XFButton xfBtnInitial;
        private XFLable xfLable1;
        private XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private XFButton xfbtnSure;
        private XFButton xfSelectAll;
        private XFButton xftxtCancel;
        private XFButton xfbtnSelect;
        private XFListBox xflbNeedDelete;
        private XFListBox xflbFunction;
        private System.Data.DataSet dsNeedDelete;
        private System.Data.DataTable dtNeedDelete;
        private System.Data.DataColumn Description;
        private System.Data.DataColumn FunctionID;
        private System.Data.DataColumn Prefix;
        private System.Windows.Forms.BindingSource bsNeedDelete;
        private XFLable xfLable3;
        private XFLable xfLable5;
        private XFLable xfLable2;
        private XFLable xfLable4;
        private XFLable xfLable6;
        private XFLable xfLable7;
        private XFPanel xfPanel1;
        private XFButton xfBtnClose;
        private XFPanel xfPanel2;
    }
}
