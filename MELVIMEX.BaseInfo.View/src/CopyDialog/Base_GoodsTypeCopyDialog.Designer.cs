namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_GoodsTypeCopyDialog
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 723);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(638, 723);
            this.xfSplitContainer2.SplitterDistance = 33;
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
            // Base_GoodsTypeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 748);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Base_GoodsTypeCopyDialog";
            this.Text = "货品类型";
            this.Load += new System.EventHandler(this.Base_GoodsTypeCopyDialog_Load);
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
