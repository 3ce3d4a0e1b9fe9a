namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_JobList
    {
        #region 变量定义

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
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
            this.xfLblJobID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxJobID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblJobName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxJobName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 151;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(151, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxJobName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblJobName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(635, 548);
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
            // xfLblJobID
            // 
            this.xfLblJobID.Location = new System.Drawing.Point(37, 35);
            this.xfLblJobID.Name = "xfLblJobID";
            this.xfLblJobID.Size = new System.Drawing.Size(54, 16);
            this.xfLblJobID.TabIndex = 1;
            this.xfLblJobID.Text = "职务编号";
            this.xfLblJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxJobID
            // 
            this.xfTxtBoxJobID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxJobID.Location = new System.Drawing.Point(94, 32);
            this.xfTxtBoxJobID.MaxLength = 60;
            this.xfTxtBoxJobID.Name = "xfTxtBoxJobID";
            this.xfTxtBoxJobID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxJobID.TabIndex = 0;
            // 
            // xfLblJobName
            // 
            this.xfLblJobName.Location = new System.Drawing.Point(300, 35);
            this.xfLblJobName.Name = "xfLblJobName";
            this.xfLblJobName.Size = new System.Drawing.Size(54, 16);
            this.xfLblJobName.TabIndex = 2;
            this.xfLblJobName.Text = "职务名称";
            this.xfLblJobName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxJobName
            // 
            this.xfTxtBoxJobName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxJobName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxJobName.MaxLength = 60;
            this.xfTxtBoxJobName.Name = "xfTxtBoxJobName";
            this.xfTxtBoxJobName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxJobName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_JobList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_JobList";
            this.TabText = "职务信息";
            this.Text = "职务信息";
            this.Load += new System.EventHandler(this.Base_JobList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblJobID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxJobID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblJobName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxJobName;
    }
}
