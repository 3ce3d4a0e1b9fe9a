namespace MELVIMEX.AntiCounterfeit.View.View
{
    partial class FW_SelectFilterActiveList
    {
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvActiveList;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimPicEndDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private System.Data.DataSet dsAcitveList;
        private System.Data.DataTable dtActive;
        private System.Data.DataColumn InSaleOutStoID;
        private System.Data.DataColumn ActiveCount;
        private System.Data.DataColumn ActiveUser;
        private System.Data.DataColumn ActiveTime;
        private System.Data.DataColumn ActiveUserName;
        private System.Data.DataColumn InActiveID;
        private System.Windows.Forms.BindingSource bsAcitveList;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn ActiveType;
        private System.Data.DataColumn ApplyBarCodeID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;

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
            this.xfdgvActiveList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimPicEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.dsAcitveList = new System.Data.DataSet();
            this.dtActive = new System.Data.DataTable();
            this.InActiveID = new System.Data.DataColumn();
            this.ActiveType = new System.Data.DataColumn();
            this.InSaleOutStoID = new System.Data.DataColumn();
            this.ApplyBarCodeID = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.ActiveCount = new System.Data.DataColumn();
            this.ActiveUser = new System.Data.DataColumn();
            this.ActiveUserName = new System.Data.DataColumn();
            this.ActiveTime = new System.Data.DataColumn();
            this.bsAcitveList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvActiveList)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsAcitveList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcitveList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgvActiveList
            // 
            this.xfdgvActiveList.AllowUserToAddRows = false;
            this.xfdgvActiveList.AllowUserToDeleteRows = false;
            this.xfdgvActiveList.CellClickColumnName = "";
            this.xfdgvActiveList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvActiveList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvActiveList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvActiveList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvActiveList.EnableHeadersVisualStyles = false;
            this.xfdgvActiveList.FormName = "";
            this.xfdgvActiveList.Location = new System.Drawing.Point(0, 59);
            this.xfdgvActiveList.ModelName = "";
            this.xfdgvActiveList.ModoleDGName = "";
            this.xfdgvActiveList.Name = "xfdgvActiveList";
            this.xfdgvActiveList.ReadOnly = true;
            this.xfdgvActiveList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvActiveList.RowTemplate.Height = 23;
            this.xfdgvActiveList.Size = new System.Drawing.Size(794, 509);
            this.xfdgvActiveList.StatisticsTypeName = "";
            this.xfdgvActiveList.TabIndex = 0;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfGroupBox1.Controls.Add(this.xfBtnClose);
            this.xfGroupBox1.Controls.Add(this.xfBtnExport);
            this.xfGroupBox1.Controls.Add(this.xfBtnSelect);
            this.xfGroupBox1.Controls.Add(this.xfLable2);
            this.xfGroupBox1.Controls.Add(this.xfLable1);
            this.xfGroupBox1.Controls.Add(this.xfDaTimPicEndDate);
            this.xfGroupBox1.Controls.Add(this.xfDatTimPicStartDate);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(794, 59);
            this.xfGroupBox1.TabIndex = 2;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "过滤条件";
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(642, 20);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 8;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(546, 21);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExport.TabIndex = 7;
            this.xfBtnExport.Text = "导出Excel";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new System.EventHandler(this.xfBtnExport_Click);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(453, 21);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSelect.TabIndex = 6;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new System.EventHandler(this.xfBtnSelect_Click);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(267, 25);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(17, 12);
            this.xfLable2.TabIndex = 5;
            this.xfLable2.Text = "至";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(70, 24);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 5;
            this.xfLable1.Text = "激活时间";
            // 
            // xfDaTimPicEndDate
            // 
            this.xfDaTimPicEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimPicEndDate.Location = new System.Drawing.Point(290, 21);
            this.xfDaTimPicEndDate.Name = "xfDaTimPicEndDate";
            this.xfDaTimPicEndDate.Size = new System.Drawing.Size(132, 21);
            this.xfDaTimPicEndDate.TabIndex = 4;
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(129, 20);
            this.xfDatTimPicStartDate.Name = "xfDatTimPicStartDate";
            this.xfDatTimPicStartDate.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicStartDate.TabIndex = 4;
            // 
            // dsAcitveList
            // 
            this.dsAcitveList.DataSetName = "dsAcitveList";
            this.dsAcitveList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtActive});
            // 
            // dtActive
            // 
            this.dtActive.Columns.AddRange(new System.Data.DataColumn[] {
            this.InActiveID,
            this.ActiveType,
            this.InSaleOutStoID,
            this.ApplyBarCodeID,
            this.GoodsID,
            this.GoodsName,
            this.ActiveCount,
            this.ActiveUser,
            this.ActiveUserName,
            this.ActiveTime});
            this.dtActive.TableName = "dtActive";
            // 
            // InActiveID
            // 
            this.InActiveID.ColumnName = "InActiveID";
            // 
            // ActiveType
            // 
            this.ActiveType.ColumnName = "ActiveType";
            // 
            // InSaleOutStoID
            // 
            this.InSaleOutStoID.ColumnName = "InSaleOutStoID";
            // 
            // ApplyBarCodeID
            // 
            this.ApplyBarCodeID.ColumnName = "ApplyBarCodeID";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // ActiveCount
            // 
            this.ActiveCount.ColumnName = "ActiveCount";
            // 
            // ActiveUser
            // 
            this.ActiveUser.ColumnName = "ActiveUser";
            // 
            // ActiveUserName
            // 
            this.ActiveUserName.ColumnName = "ActiveUserName";
            // 
            // ActiveTime
            // 
            this.ActiveTime.ColumnName = "ActiveTime";
            this.ActiveTime.DataType = typeof(System.DateTime);
            // 
            // bsAcitveList
            // 
            this.bsAcitveList.DataSource = this.dsAcitveList;
            this.bsAcitveList.Position = 0;
            // 
            // FW_SelectFilterActiveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgvActiveList);
            this.Controls.Add(this.xfGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FW_SelectFilterActiveList";
            this.ShowInTaskbar = false;
            this.TabText = "历史激活查询";
            this.Text = "历史激活查询";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvActiveList)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsAcitveList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcitveList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
