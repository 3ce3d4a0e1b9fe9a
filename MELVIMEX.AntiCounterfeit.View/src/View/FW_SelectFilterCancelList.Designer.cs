namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_SelectFilterCancelList
    {
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCancelList;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimPicEndDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicStartDate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelect;
        private System.Data.DataSet dsCancelList;
        private System.Data.DataTable dtCancel;
        private System.Data.DataColumn OffCount;
        private System.Data.DataColumn InCancelID;
        private System.Windows.Forms.BindingSource bsCancelList;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn CancelType;
        private System.Data.DataColumn ApplyBarCodeID;
        private System.Data.DataColumn DoBillUserName;
        private System.Data.DataColumn DoBillDate;
        private System.Data.DataColumn CancelReason;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnExport;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;


        private MELVIMEX.AntiCounterfeit.Logic.FW_ProductCancelManager _FW_ProductCancelManager = null;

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
            this.components = new System.ComponentModel.Container();
            this.xfdgvCancelList = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnExport = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSelect = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimPicEndDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicStartDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.dsCancelList = new System.Data.DataSet();
            this.dtCancel = new System.Data.DataTable();
            this.InCancelID = new System.Data.DataColumn();
            this.CancelType = new System.Data.DataColumn();
            this.ApplyBarCodeID = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.OffCount = new System.Data.DataColumn();
            this.CancelReason = new System.Data.DataColumn();
            this.DoBillUserName = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.bsCancelList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCancelList)).BeginInit();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCancelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCancelList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgvCancelList
            // 
            this.xfdgvCancelList.AllowUserToAddRows = false;
            this.xfdgvCancelList.AllowUserToDeleteRows = false;
            this.xfdgvCancelList.CellClickColumnName = "";
            this.xfdgvCancelList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCancelList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvCancelList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvCancelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCancelList.EnableHeadersVisualStyles = false;
            this.xfdgvCancelList.Location = new System.Drawing.Point(0, 59);
            this.xfdgvCancelList.Name = "xfdgvCancelList";
            this.xfdgvCancelList.ReadOnly = true;
            this.xfdgvCancelList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgvCancelList.RowTemplate.Height = 23;
            this.xfdgvCancelList.Size = new System.Drawing.Size(794, 509);
            this.xfdgvCancelList.TabIndex = 0;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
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
            this.xfBtnClose.Location = new System.Drawing.Point(642, 21);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 9;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnExport
            // 
            this.xfBtnExport.Location = new System.Drawing.Point(546, 21);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new System.Drawing.Size(75, 23);
            this.xfBtnExport.TabIndex = 8;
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
            this.xfLable1.Text = "查询时间";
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
            // dsCancelList
            // 
            this.dsCancelList.DataSetName = "dsCancelList";
            this.dsCancelList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCancel});
            // 
            // dtCancel
            // 
            this.dtCancel.Columns.AddRange(new System.Data.DataColumn[] {
            this.InCancelID,
            this.CancelType,
            this.ApplyBarCodeID,
            this.GoodsID,
            this.GoodsName,
            this.OffCount,
            this.CancelReason,
            this.DoBillUserName,
            this.DoBillDate});
            this.dtCancel.TableName = "dtCancel";
            // 
            // InCancelID
            // 
            this.InCancelID.ColumnName = "InCancelID";
            // 
            // CancelType
            // 
            this.CancelType.ColumnName = "CancelType";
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
            // OffCount
            // 
            this.OffCount.ColumnName = "OffCount";
            // 
            // CancelReason
            // 
            this.CancelReason.ColumnName = "CancelReason";
            // 
            // DoBillUserName
            // 
            this.DoBillUserName.ColumnName = "DoBillUserName";
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // bsCancelList
            // 
            this.bsCancelList.DataMember = "dtCancel";
            this.bsCancelList.DataSource = this.dsCancelList;
            // 
            // FW_SelectFilterCancelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgvCancelList);
            this.Controls.Add(this.xfGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FW_SelectFilterCancelList";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "历史注销查询";
            this.Text = "历史注销查询";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCancelList)).EndInit();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCancelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCancelList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
