namespace MELVIMEX.FA.View.CopyDialog
{
    partial class FA_ServiceTypeCopyDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.xfLblServiceTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblServiceTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxServiceTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceTypeName);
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
            // xfLblServiceTypeID
            // 
            this.xfLblServiceTypeID.Location = new System.Drawing.Point(3, 32);
            this.xfLblServiceTypeID.Name = "xfLblServiceTypeID";
            this.xfLblServiceTypeID.Size = new System.Drawing.Size(84, 19);
            this.xfLblServiceTypeID.TabIndex = 4;
            this.xfLblServiceTypeID.Text = "编号";
            this.xfLblServiceTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxServiceTypeID
            // 
            this.xfTxtBoxServiceTypeID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxServiceTypeID.MaxLength = 60;
            this.xfTxtBoxServiceTypeID.Name = "xfTxtBoxServiceTypeID";
            this.xfTxtBoxServiceTypeID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxServiceTypeID.TabIndex = 3;
            // 
            // xfLblServiceTypeName
            // 
            this.xfLblServiceTypeName.Location = new System.Drawing.Point(350, 31);
            this.xfLblServiceTypeName.Name = "xfLblServiceTypeName";
            this.xfLblServiceTypeName.Size = new System.Drawing.Size(55, 19);
            this.xfLblServiceTypeName.TabIndex = 6;
            this.xfLblServiceTypeName.Text = "维修类别";
            // 
            // xfTxtBoxServiceTypeName
            // 
            this.xfTxtBoxServiceTypeName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxServiceTypeName.MaxLength = 60;
            this.xfTxtBoxServiceTypeName.Name = "xfTxtBoxServiceTypeName";
            this.xfTxtBoxServiceTypeName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxServiceTypeName.TabIndex = 5;
            // 
            // FA_ServiceTypeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_ServiceTypeCopyDialog";
            this.Text = "维修类别";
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblServiceTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServiceTypeName;
    }
}
