namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_PaymentList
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPaymentName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Location = new System.Drawing.Point(4, 34);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new System.Drawing.Size(89, 17);
            this.xfLblPaymentID.TabIndex = 1;
            this.xfLblPaymentID.Text = "方式编号";
            this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxPaymentID.MaxLength = 60;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // xfLblPaymentName
            // 
            this.xfLblPaymentName.Location = new System.Drawing.Point(283, 35);
            this.xfLblPaymentName.Name = "xfLblPaymentName";
            this.xfLblPaymentName.Size = new System.Drawing.Size(71, 17);
            this.xfLblPaymentName.TabIndex = 2;
            this.xfLblPaymentName.Text = "结算方式";
            this.xfLblPaymentName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentName
            // 
            this.xfTxtBoxPaymentName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxPaymentName.MaxLength = 60;
            this.xfTxtBoxPaymentName.Name = "xfTxtBoxPaymentName";
            this.xfTxtBoxPaymentName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPaymentName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_PaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_PaymentList";
            this.TabText = "结算方式管理";
            this.Text = "结算方式管理";
            this.Load += new System.EventHandler(this.Base_PaymentList_Load);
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
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentName;

        #endregion
    }
}
