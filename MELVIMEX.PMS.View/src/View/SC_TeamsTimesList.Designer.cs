namespace MELVIMEX.PMS.View.View
{
    partial class SC_TeamsTimesList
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
            this.xfLblTeamsTimesID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsTimesID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTeamsTimesName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTeamsTimesName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTeamsTimesID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTeamsTimesID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTeamsTimesName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTeamsTimesName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 548);
            this.xfSplitContainer2.SplitterDistance = 58;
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
            // xfLblTeamsTimesID
            // 
            this.xfLblTeamsTimesID.Location = new System.Drawing.Point(40, 34);
            this.xfLblTeamsTimesID.Name = "xfLblTeamsTimesID";
            this.xfLblTeamsTimesID.Size = new System.Drawing.Size(54, 19);
            this.xfLblTeamsTimesID.TabIndex = 0;
            this.xfLblTeamsTimesID.Text = "班次编号";
            this.xfLblTeamsTimesID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsTimesID
            // 
            this.xfTxtBoxTeamsTimesID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsTimesID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxTeamsTimesID.MaxLength = 60;
            this.xfTxtBoxTeamsTimesID.Name = "xfTxtBoxTeamsTimesID";
            this.xfTxtBoxTeamsTimesID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxTeamsTimesID.TabIndex = 0;
            // 
            // xfLblTeamsTimesName
            // 
            this.xfLblTeamsTimesName.Location = new System.Drawing.Point(297, 34);
            this.xfLblTeamsTimesName.Name = "xfLblTeamsTimesName";
            this.xfLblTeamsTimesName.Size = new System.Drawing.Size(54, 19);
            this.xfLblTeamsTimesName.TabIndex = 1;
            this.xfLblTeamsTimesName.Text = "班次名称";
            this.xfLblTeamsTimesName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTeamsTimesName
            // 
            this.xfTxtBoxTeamsTimesName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTeamsTimesName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxTeamsTimesName.MaxLength = 60;
            this.xfTxtBoxTeamsTimesName.Name = "xfTxtBoxTeamsTimesName";
            this.xfTxtBoxTeamsTimesName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxTeamsTimesName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_TeamsTimesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "SC_TeamsTimesList";
            this.TabText = "班次资料管理";
            this.Text = "班次资料管理";
            this.Load += new System.EventHandler(this.SC_TeamsTimesList_Load);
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
        private UI.Win.Controls.XFLable xfLblTeamsTimesID;
        private UI.Win.Controls.XFTextBox xfTxtBoxTeamsTimesID;
        private UI.Win.Controls.XFLable xfLblTeamsTimesName;
        private UI.Win.Controls.XFTextBox xfTxtBoxTeamsTimesName;

    }
}
