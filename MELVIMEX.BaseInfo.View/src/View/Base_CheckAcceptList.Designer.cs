namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_CheckAcceptList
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
            this.xfLblCheckAcceptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckAcceptID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCheckAcceptName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCheckAcceptName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckAcceptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckAcceptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckAcceptName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckAcceptName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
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
            // xfLblCheckAcceptID
            // 
            this.xfLblCheckAcceptID.Location = new System.Drawing.Point(38, 37);
            this.xfLblCheckAcceptID.Name = "xfLblCheckAcceptID";
            this.xfLblCheckAcceptID.Size = new System.Drawing.Size(54, 16);
            this.xfLblCheckAcceptID.TabIndex = 1;
            this.xfLblCheckAcceptID.Text = "验收编号";
            // 
            // xfTxtBoxCheckAcceptID
            // 
            this.xfTxtBoxCheckAcceptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckAcceptID.Location = new System.Drawing.Point(94, 33);
            this.xfTxtBoxCheckAcceptID.MaxLength = 60;
            this.xfTxtBoxCheckAcceptID.Name = "xfTxtBoxCheckAcceptID";
            this.xfTxtBoxCheckAcceptID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxCheckAcceptID.TabIndex = 1;
            // 
            // xfLblCheckAcceptName
            // 
            this.xfLblCheckAcceptName.Location = new System.Drawing.Point(302, 36);
            this.xfLblCheckAcceptName.Name = "xfLblCheckAcceptName";
            this.xfLblCheckAcceptName.Size = new System.Drawing.Size(54, 16);
            this.xfLblCheckAcceptName.TabIndex = 2;
            this.xfLblCheckAcceptName.Text = "验收名称";
            this.xfLblCheckAcceptName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckAcceptName
            // 
            this.xfTxtBoxCheckAcceptName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckAcceptName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxCheckAcceptName.MaxLength = 60;
            this.xfTxtBoxCheckAcceptName.Name = "xfTxtBoxCheckAcceptName";
            this.xfTxtBoxCheckAcceptName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCheckAcceptName.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_CheckAcceptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_CheckAcceptList";
            this.TabText = "验收方式管理";
            this.Text = "验收方式管理";
            this.Load += new System.EventHandler(this.Base_CheckAcceptList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckAcceptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckAcceptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckAcceptName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckAcceptName;
    }
}
