namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_RegionCopyDialog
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
            this.xfTxtBoxRegionID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegionName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRegionName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 723);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 723);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRegionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRegionName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 723);
            this.xfSplitContainer2.SplitterDistance = 62;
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
            // xfTxtBoxRegionID
            // 
            this.xfTxtBoxRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionID.Location = new System.Drawing.Point(91, 31);
            this.xfTxtBoxRegionID.MaxLength = 30;
            this.xfTxtBoxRegionID.Name = "xfTxtBoxRegionID";
            this.xfTxtBoxRegionID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxRegionID.TabIndex = 16;
            // 
            // xfLblRegionID
            // 
            this.xfLblRegionID.Location = new System.Drawing.Point(34, 37);
            this.xfLblRegionID.Name = "xfLblRegionID";
            this.xfLblRegionID.Size = new System.Drawing.Size(54, 12);
            this.xfLblRegionID.TabIndex = 17;
            this.xfLblRegionID.Text = "地区编号";
            this.xfLblRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegionName
            // 
            this.xfTxtBoxRegionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegionName.Location = new System.Drawing.Point(355, 31);
            this.xfTxtBoxRegionName.MaxLength = 30;
            this.xfTxtBoxRegionName.Name = "xfTxtBoxRegionName";
            this.xfTxtBoxRegionName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxRegionName.TabIndex = 18;
            // 
            // xfLblRegionName
            // 
            this.xfLblRegionName.Location = new System.Drawing.Point(299, 37);
            this.xfLblRegionName.Name = "xfLblRegionName";
            this.xfLblRegionName.Size = new System.Drawing.Size(54, 12);
            this.xfLblRegionName.TabIndex = 19;
            this.xfLblRegionName.Text = "地区名称";
            this.xfLblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_RegionCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 748);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Base_RegionCopyDialog";
            this.Text = "地区资料";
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
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegionName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegionName;
    }
}
