namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_AssetExitCopyDialog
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
            this.xfLblAssetExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetExitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetExitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetExitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetExitName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetExitName);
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
            // xfLblAssetExitID
            // 
            this.xfLblAssetExitID.Location = new System.Drawing.Point(59, 31);
            this.xfLblAssetExitID.Name = "xfLblAssetExitID";
            this.xfLblAssetExitID.Size = new System.Drawing.Size(33, 19);
            this.xfLblAssetExitID.TabIndex = 4;
            this.xfLblAssetExitID.Text = "编号";
            this.xfLblAssetExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetExitID
            // 
            this.xfTxtBoxAssetExitID.Location = new System.Drawing.Point(91, 29);
            this.xfTxtBoxAssetExitID.MaxLength = 60;
            this.xfTxtBoxAssetExitID.Name = "xfTxtBoxAssetExitID";
            this.xfTxtBoxAssetExitID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxAssetExitID.TabIndex = 3;
            // 
            // xfLblAssetExitName
            // 
            this.xfLblAssetExitName.Location = new System.Drawing.Point(346, 31);
            this.xfLblAssetExitName.Name = "xfLblAssetExitName";
            this.xfLblAssetExitName.Size = new System.Drawing.Size(56, 19);
            this.xfLblAssetExitName.TabIndex = 6;
            this.xfLblAssetExitName.Text = "退出方式";
            this.xfLblAssetExitName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetExitName
            // 
            this.xfTxtBoxAssetExitName.Location = new System.Drawing.Point(405, 29);
            this.xfTxtBoxAssetExitName.MaxLength = 60;
            this.xfTxtBoxAssetExitName.Name = "xfTxtBoxAssetExitName";
            this.xfTxtBoxAssetExitName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetExitName.TabIndex = 5;
            // 
            // FA_AssetExitCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetExitCopyDialog";
            this.Text = "退出方式资料";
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

        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetExitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetExitName;
    }
}
