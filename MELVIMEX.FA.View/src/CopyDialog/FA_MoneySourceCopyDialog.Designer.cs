namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_MoneySourceCopyDialog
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblMoneySourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMoneySourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMoneySourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMoneySourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMoneySourceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMoneySourceName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 52;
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
            // xfLblMoneySourceID
            // 
            this.xfLblMoneySourceID.Location = new System.Drawing.Point(4, 32);
            this.xfLblMoneySourceID.Name = "xfLblMoneySourceID";
            this.xfLblMoneySourceID.Size = new System.Drawing.Size(84, 19);
            this.xfLblMoneySourceID.TabIndex = 4;
            this.xfLblMoneySourceID.Text = "编号";
            this.xfLblMoneySourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMoneySourceID
            // 
            this.xfTxtBoxMoneySourceID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxMoneySourceID.MaxLength = 60;
            this.xfTxtBoxMoneySourceID.Name = "xfTxtBoxMoneySourceID";
            this.xfTxtBoxMoneySourceID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxMoneySourceID.TabIndex = 3;
            // 
            // xfLblMoneySourceName
            // 
            this.xfLblMoneySourceName.Location = new System.Drawing.Point(350, 33);
            this.xfLblMoneySourceName.Name = "xfLblMoneySourceName";
            this.xfLblMoneySourceName.Size = new System.Drawing.Size(54, 18);
            this.xfLblMoneySourceName.TabIndex = 6;
            this.xfLblMoneySourceName.Text = "资金来源";
            // 
            // xfTxtBoxMoneySourceName
            // 
            this.xfTxtBoxMoneySourceName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxMoneySourceName.MaxLength = 60;
            this.xfTxtBoxMoneySourceName.Name = "xfTxtBoxMoneySourceName";
            this.xfTxtBoxMoneySourceName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxMoneySourceName.TabIndex = 5;
            // 
            // FA_MoneySourceCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_MoneySourceCopyDialog";
            this.Text = "资金来源";
            this.Load += new System.EventHandler(this.Base_RegionCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceName;
    }
}
