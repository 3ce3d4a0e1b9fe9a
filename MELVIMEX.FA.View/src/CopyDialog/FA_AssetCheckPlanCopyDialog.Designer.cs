namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_AssetCheckPlanCopyDialog
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckPlanID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckPlanName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckPlanName;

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
            this.xfLblAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckPlanName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetCheckPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetCheckPlanName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetCheckPlanName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetCheckPlanID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 51;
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
            // xfLblAssetCheckPlanID
            // 
            this.xfLblAssetCheckPlanID.Location = new System.Drawing.Point(12, 33);
            this.xfLblAssetCheckPlanID.Name = "xfLblAssetCheckPlanID";
            this.xfLblAssetCheckPlanID.Size = new System.Drawing.Size(78, 19);
            this.xfLblAssetCheckPlanID.TabIndex = 4;
            this.xfLblAssetCheckPlanID.Text = "资产计划编号";
            this.xfLblAssetCheckPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxAssetCheckPlanID
            // 
            this.xfTxtBoxAssetCheckPlanID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxAssetCheckPlanID.MaxLength = 60;
            this.xfTxtBoxAssetCheckPlanID.Name = "xfTxtBoxAssetCheckPlanID";
            this.xfTxtBoxAssetCheckPlanID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxAssetCheckPlanID.TabIndex = 3;
            // 
            // xfLblAssetCheckPlanName
            // 
            this.xfLblAssetCheckPlanName.Location = new System.Drawing.Point(296, 34);
            this.xfLblAssetCheckPlanName.Name = "xfLblAssetCheckPlanName";
            this.xfLblAssetCheckPlanName.Size = new System.Drawing.Size(106, 19);
            this.xfLblAssetCheckPlanName.TabIndex = 6;
            this.xfLblAssetCheckPlanName.Text = "资产定检计划名称";
            // 
            // xfTxtBoxAssetCheckPlanName
            // 
            this.xfTxtBoxAssetCheckPlanName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxAssetCheckPlanName.MaxLength = 60;
            this.xfTxtBoxAssetCheckPlanName.Name = "xfTxtBoxAssetCheckPlanName";
            this.xfTxtBoxAssetCheckPlanName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetCheckPlanName.TabIndex = 5;
            // 
            // FA_AssetCheckPlanCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetCheckPlanCopyDialog";
            this.Text = "资产定检计划资料";
            this.Load += new System.EventHandler(this.FA_AssetCheckPlanCopyDialog_Load);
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
    }
}
