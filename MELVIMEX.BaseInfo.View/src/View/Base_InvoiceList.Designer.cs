namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_InvoiceList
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxInvoiceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLossTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInvoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLossTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 125;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(125, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxInvoiceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblLossTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxInvoiceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblLossTypeName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer2.SplitterDistance = 64;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxInvoiceName
            // 
            this.xfTxtBoxInvoiceName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxInvoiceName.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxInvoiceName.MaxLength = 60;
            this.xfTxtBoxInvoiceName.Name = "xfTxtBoxInvoiceName";
            this.xfTxtBoxInvoiceName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxInvoiceName.TabIndex = 1;
            // 
            // xfLblLossTypeName
            // 
            this.xfLblLossTypeName.Location = new System.Drawing.Point(261, 38);
            this.xfLblLossTypeName.Name = "xfLblLossTypeName";
            this.xfLblLossTypeName.Size = new System.Drawing.Size(94, 19);
            this.xfLblLossTypeName.TabIndex = 1;
            this.xfLblLossTypeName.Text = "开票类型";
            this.xfLblLossTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInvoiceID
            // 
            this.xfTxtBoxInvoiceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxInvoiceID.Location = new System.Drawing.Point(94, 36);
            this.xfTxtBoxInvoiceID.MaxLength = 60;
            this.xfTxtBoxInvoiceID.Name = "xfTxtBoxInvoiceID";
            this.xfTxtBoxInvoiceID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxInvoiceID.TabIndex = 0;
            // 
            // xfLblLossTypeID
            // 
            this.xfLblLossTypeID.Location = new System.Drawing.Point(3, 37);
            this.xfLblLossTypeID.Name = "xfLblLossTypeID";
            this.xfLblLossTypeID.Size = new System.Drawing.Size(89, 19);
            this.xfLblLossTypeID.TabIndex = 0;
            this.xfLblLossTypeID.Text = "类型编号";
            this.xfLblLossTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_InvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_InvoiceList";
            this.TabText = "开票类型管理";
            this.Text = "开票类型管理";
            this.Load += new System.EventHandler(this.Base_InvoiceList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLossTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxInvoiceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLossTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxInvoiceName;
    }
}
