namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetExitList
    {
        #region 变量定义
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetExitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetExitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetExitName;
        #endregion;

        #region 组件设计器生成的代码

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

        /// <summary>
        /// Designer支持所需的方法 - 不要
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(873, 408);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 408);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetExitName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetExitName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetExitID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(718, 408);
            this.xfSplitContainer2.SplitterDistance = 59;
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
            this.xfLblAssetExitID.Location = new System.Drawing.Point(17, 34);
            this.xfLblAssetExitID.Name = "xfLblAssetExitID";
            this.xfLblAssetExitID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetExitID.TabIndex = 1;
            this.xfLblAssetExitID.Text = "退出方式编号";
            this.xfLblAssetExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetExitID
            // 
            this.xfTxtBoxAssetExitID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxAssetExitID.MaxLength = 60;
            this.xfTxtBoxAssetExitID.Name = "xfTxtBoxAssetExitID";
            this.xfTxtBoxAssetExitID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetExitID.TabIndex = 0;
            // 
            // xfLblAssetExitName
            // 
            this.xfLblAssetExitName.Location = new System.Drawing.Point(275, 35);
            this.xfLblAssetExitName.Name = "xfLblAssetExitName";
            this.xfLblAssetExitName.Size = new System.Drawing.Size(85, 19);
            this.xfLblAssetExitName.TabIndex = 2;
            this.xfLblAssetExitName.Text = "退出方式名称";
            // 
            // xfTxtBoxAssetExitName
            // 
            this.xfTxtBoxAssetExitName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxAssetExitName.MaxLength = 60;
            this.xfTxtBoxAssetExitName.Name = "xfTxtBoxAssetExitName";
            this.xfTxtBoxAssetExitName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetExitName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_AssetExitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_AssetExitList";
            this.TabText = "退出方式管理";
            this.Text = "退出方式管理";
            this.Load += new System.EventHandler(FA_AssetExitList_Load);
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
    }
}
