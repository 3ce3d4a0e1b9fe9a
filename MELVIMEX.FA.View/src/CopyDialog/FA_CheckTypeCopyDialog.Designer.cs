namespace MELVIMEX.FA.View.CopyDialog
{
    partial class   FA_CheckTypeCopyDialog
    {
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
            this.xfLblCheckTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCheckTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckTypeName);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 57;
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
            // xfLblCheckTypeID
            // 
            this.xfLblCheckTypeID.Location = new System.Drawing.Point(50, 32);
            this.xfLblCheckTypeID.Name = "xfLblCheckTypeID";
            this.xfLblCheckTypeID.Size = new System.Drawing.Size(37, 19);
            this.xfLblCheckTypeID.TabIndex = 4;
            this.xfLblCheckTypeID.Text = "编号";
            this.xfLblCheckTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckTypeID
            // 
            this.xfTxtBoxCheckTypeID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxCheckTypeID.MaxLength = 60;
            this.xfTxtBoxCheckTypeID.Name = "xfTxtBoxCheckTypeID";
            this.xfTxtBoxCheckTypeID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxCheckTypeID.TabIndex = 3;
            // 
            // xfLblCheckTypeName
            // 
            this.xfLblCheckTypeName.Location = new System.Drawing.Point(349, 34);
            this.xfLblCheckTypeName.Name = "xfLblCheckTypeName";
            this.xfLblCheckTypeName.Size = new System.Drawing.Size(54, 17);
            this.xfLblCheckTypeName.TabIndex = 6;
            this.xfLblCheckTypeName.Text = "定检类别";
            // 
            // xfTxtBoxCheckTypeName
            // 
            this.xfTxtBoxCheckTypeName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxCheckTypeName.MaxLength = 60;
            this.xfTxtBoxCheckTypeName.Name = "xfTxtBoxCheckTypeName";
            this.xfTxtBoxCheckTypeName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxCheckTypeName.TabIndex = 5;
            // 
            // FA_CheckTypeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_CheckTypeCopyDialog";
            this.Text = "定检类别资料";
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
        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeName;
    }
}
