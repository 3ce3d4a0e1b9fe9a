namespace MELVIMEX.SystemSet.View.CopyDialog
{
    partial class Sys_KisXBBillTypeRelCopyDialog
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
            this.dsNeedDelete = new System.Data.DataSet();
            this.dtNeedDelete = new System.Data.DataTable();
            this.Description = new System.Data.DataColumn();
            this.FunctionID = new System.Data.DataColumn();
            this.Prefix = new System.Data.DataColumn();
            this.bsNeedDelete = new System.Windows.Forms.BindingSource(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtKisBillTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtKisBillTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsNeedDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNeedDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNeedDelete)).BeginInit();
            this.SuspendLayout();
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
            this.xfBtnClose.Location = new System.Drawing.Point(182, 157);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 27);
            this.xfBtnClose.TabIndex = 3;
            this.xfBtnClose.Text = "退出";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(101, 157);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 27);
            this.xfBtnOK.TabIndex = 4;
            this.xfBtnOK.Text = "保存";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(171, 24);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(150, 20);
            this.xfComBoxBillTypeID.TabIndex = 39;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.AutoSize = true;
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(66, 28);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(101, 12);
            this.xfLblInBillTypeID.TabIndex = 38;
            this.xfLblInBillTypeID.Text = "条码软件单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtKisBillTypeID
            // 
            this.xftxtKisBillTypeID.Location = new System.Drawing.Point(171, 52);
            this.xftxtKisBillTypeID.MaxLength = 60;
            this.xftxtKisBillTypeID.Name = "xftxtKisBillTypeID";
            this.xftxtKisBillTypeID.Size = new System.Drawing.Size(150, 21);
            this.xftxtKisBillTypeID.TabIndex = 91;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLable1.Location = new System.Drawing.Point(24, 56);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(143, 12);
            this.xfLable1.TabIndex = 92;
            this.xfLable1.Text = "Kis财务平台单据类型编号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLable2.Location = new System.Drawing.Point(24, 85);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(143, 12);
            this.xfLable2.TabIndex = 94;
            this.xfLable2.Text = "Kis财务平台单据类型名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtKisBillTypeName
            // 
            this.xftxtKisBillTypeName.Location = new System.Drawing.Point(171, 81);
            this.xftxtKisBillTypeName.MaxLength = 60;
            this.xftxtKisBillTypeName.Name = "xftxtKisBillTypeName";
            this.xftxtKisBillTypeName.Size = new System.Drawing.Size(150, 21);
            this.xftxtKisBillTypeName.TabIndex = 93;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xfLable3.Location = new System.Drawing.Point(138, 114);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 96;
            this.xfLable3.Text = "备注";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtRemark
            // 
            this.xftxtRemark.Location = new System.Drawing.Point(171, 110);
            this.xftxtRemark.MaxLength = 60;
            this.xftxtRemark.Name = "xftxtRemark";
            this.xftxtRemark.Size = new System.Drawing.Size(150, 21);
            this.xftxtRemark.TabIndex = 95;
            // 
            // Sys_KisXBBillTypeRelCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 207);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xftxtRemark);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xftxtKisBillTypeName);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xftxtKisBillTypeID);
            this.Controls.Add(this.xfComBoxBillTypeID);
            this.Controls.Add(this.xfLblInBillTypeID);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfBtnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_KisXBBillTypeRelCopyDialog";
            this.ShowInTaskbar = false;
            this.TabText = "Kis财务业务类型匹配";
            this.Text = "Kis财务业务类型匹配";
            ((System.ComponentModel.ISupportInitialize)(this.dsNeedDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNeedDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNeedDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet dsNeedDelete;
        private System.Data.DataTable dtNeedDelete;
        private System.Data.DataColumn Description;
        private System.Data.DataColumn FunctionID;
        private System.Data.DataColumn Prefix;
        private System.Windows.Forms.BindingSource bsNeedDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtKisBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtKisBillTypeName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtRemark;
    }
}
