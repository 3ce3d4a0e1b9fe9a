namespace MELVIMEX.FA.View.View
{
    partial class FA_StoragePlaceList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStoragePlaceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStoragePlaceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStoragePlaceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStoragePlaceName);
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
            // xfLblStoragePlaceID
            // 
            this.xfLblStoragePlaceID.Location = new System.Drawing.Point(3, 36);
            this.xfLblStoragePlaceID.Name = "xfLblStoragePlaceID";
            this.xfLblStoragePlaceID.Size = new System.Drawing.Size(87, 19);
            this.xfLblStoragePlaceID.TabIndex = 1;
            this.xfLblStoragePlaceID.Text = "存放地点编号";
            this.xfLblStoragePlaceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlaceID
            // 
            this.xfTxtBoxStoragePlaceID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxStoragePlaceID.MaxLength = 60;
            this.xfTxtBoxStoragePlaceID.Name = "xfTxtBoxStoragePlaceID";
            this.xfTxtBoxStoragePlaceID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxStoragePlaceID.TabIndex = 0;
            // 
            // xfLblStoragePlaceName
            // 
            this.xfLblStoragePlaceName.Location = new System.Drawing.Point(274, 38);
            this.xfLblStoragePlaceName.Name = "xfLblStoragePlaceName";
            this.xfLblStoragePlaceName.Size = new System.Drawing.Size(84, 19);
            this.xfLblStoragePlaceName.TabIndex = 2;
            this.xfLblStoragePlaceName.Text = "存放地点名称";
            // 
            // xfTxtBoxStoragePlaceName
            // 
            this.xfTxtBoxStoragePlaceName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxStoragePlaceName.MaxLength = 60;
            this.xfTxtBoxStoragePlaceName.Name = "xfTxtBoxStoragePlaceName";
            this.xfTxtBoxStoragePlaceName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxStoragePlaceName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_StoragePlaceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_StoragePlaceList";
            this.TabText = "存放地点管理";
            this.Text = "存放地点管理";
            this.Load += new System.EventHandler(this.FA_StoragePlaceList_Load);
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

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceName;
    }
}
