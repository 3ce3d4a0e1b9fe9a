namespace MELVIMEX.FA.View.View
{
    partial class FA_DisposalWayList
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
            this.xfLblDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDisposalWayID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDisposalWayName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDisposalWayName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDisposalWayName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposalWayName);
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
            // xfLblDisposalWayID
            // 
            this.xfLblDisposalWayID.Location = new System.Drawing.Point(3, 36);
            this.xfLblDisposalWayID.Name = "xfLblDisposalWayID";
            this.xfLblDisposalWayID.Size = new System.Drawing.Size(87, 19);
            this.xfLblDisposalWayID.TabIndex = 1;
            this.xfLblDisposalWayID.Text = "处置方式编号";
            this.xfLblDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDisposalWayID
            // 
            this.xfTxtBoxDisposalWayID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxDisposalWayID.MaxLength = 60;
            this.xfTxtBoxDisposalWayID.Name = "xfTxtBoxDisposalWayID";
            this.xfTxtBoxDisposalWayID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxDisposalWayID.TabIndex = 0;
            // 
            // xfLblDisposalWayName
            // 
            this.xfLblDisposalWayName.Location = new System.Drawing.Point(276, 38);
            this.xfLblDisposalWayName.Name = "xfLblDisposalWayName";
            this.xfLblDisposalWayName.Size = new System.Drawing.Size(78, 19);
            this.xfLblDisposalWayName.TabIndex = 2;
            this.xfLblDisposalWayName.Text = "处置方式名称";
            // 
            // xfTxtBoxDisposalWayName
            // 
            this.xfTxtBoxDisposalWayName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxDisposalWayName.MaxLength = 60;
            this.xfTxtBoxDisposalWayName.Name = "xfTxtBoxDisposalWayName";
            this.xfTxtBoxDisposalWayName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxDisposalWayName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_DisposalWayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_DisposalWayList";
            this.TabText = "处置方式管理";
            this.Text = "处置方式管理";
            this.Load += new System.EventHandler(this.FA_DisposalWayList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDisposalWayID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDisposalWayID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDisposalWayName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDisposalWayName;
    }
}
