namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_AssetSourceCopyDialog
    {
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetSourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetSourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetSourceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetSourceName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 53;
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
            // xfLblAssetSourceID
            // 
            this.xfLblAssetSourceID.Location = new System.Drawing.Point(4, 32);
            this.xfLblAssetSourceID.Name = "xfLblAssetSourceID";
            this.xfLblAssetSourceID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetSourceID.TabIndex = 4;
            this.xfLblAssetSourceID.Text = "编号";
            this.xfLblAssetSourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetSourceID
            // 
            this.xfTxtBoxAssetSourceID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxAssetSourceID.MaxLength = 60;
            this.xfTxtBoxAssetSourceID.Name = "xfTxtBoxAssetSourceID";
            this.xfTxtBoxAssetSourceID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxAssetSourceID.TabIndex = 3;
            // 
            // xfLblAssetSourceName
            // 
            this.xfLblAssetSourceName.Location = new System.Drawing.Point(321, 34);
            this.xfLblAssetSourceName.Name = "xfLblAssetSourceName";
            this.xfLblAssetSourceName.Size = new System.Drawing.Size(81, 19);
            this.xfLblAssetSourceName.TabIndex = 6;
            this.xfLblAssetSourceName.Text = "资产来源";
            // 
            // xfTxtBoxAssetSourceName
            // 
            this.xfTxtBoxAssetSourceName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxAssetSourceName.MaxLength = 60;
            this.xfTxtBoxAssetSourceName.Name = "xfTxtBoxAssetSourceName";
            this.xfTxtBoxAssetSourceName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetSourceName.TabIndex = 5;
            // 
            // FA_AssetSourceCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetSourceCopyDialog";
            this.Text = "资产来源资料";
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

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetSourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetSourceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetSourceName;
    }
}
