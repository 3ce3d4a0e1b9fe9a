namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_CompanyList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCorporate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTelpone2;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxTelpone2;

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
            this.xfLblCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTelpone2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxTelpone2 = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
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
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCorporate);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
            this.xfSplitContainer2.SplitterDistance = 63;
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
            // xfLblCompanyID
            // 
            this.xfLblCompanyID.Location = new System.Drawing.Point(37, 39);
            this.xfLblCompanyID.Name = "xfLblCompanyID";
            this.xfLblCompanyID.Size = new System.Drawing.Size(54, 16);
            this.xfLblCompanyID.TabIndex = 1;
            this.xfLblCompanyID.Text = "企业编号";
            this.xfLblCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxCompanyID
            // 
            this.xfTxtBoxCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCompanyID.Location = new System.Drawing.Point(93, 36);
            this.xfTxtBoxCompanyID.MaxLength = 60;
            this.xfTxtBoxCompanyID.Name = "xfTxtBoxCompanyID";
            this.xfTxtBoxCompanyID.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxCompanyID.TabIndex = 0;
            // 
            // xfLblCompanyName
            // 
            this.xfLblCompanyName.Location = new System.Drawing.Point(302, 39);
            this.xfLblCompanyName.Name = "xfLblCompanyName";
            this.xfLblCompanyName.Size = new System.Drawing.Size(54, 16);
            this.xfLblCompanyName.TabIndex = 2;
            this.xfLblCompanyName.Text = "企业名称";
            this.xfLblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxCompanyName
            // 
            this.xfTxtBoxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCompanyName.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxCompanyName.MaxLength = 60;
            this.xfTxtBoxCompanyName.Name = "xfTxtBoxCompanyName";
            this.xfTxtBoxCompanyName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCompanyName.TabIndex = 1;
            // 
            // xfLblCorporate
            // 
            this.xfLblCorporate.Location = new System.Drawing.Point(556, 39);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(54, 16);
            this.xfLblCorporate.TabIndex = 3;
            this.xfLblCorporate.Text = "企业法人";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxCorporate
            // 
            this.xfTxtBoxCorporate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(612, 36);
            this.xfTxtBoxCorporate.MaxLength = 60;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCorporate.TabIndex = 2;
            // 
            // xfLblTelpone2
            // 
            this.xfLblTelpone2.Location = new System.Drawing.Point(7, 6);
            this.xfLblTelpone2.Name = "xfLblTelpone2";
            this.xfLblTelpone2.Size = new System.Drawing.Size(54, 19);
            this.xfLblTelpone2.TabIndex = 0;
            this.xfLblTelpone2.Text = "固定电话2";
            // 
            // xfMasTxtBoxTelpone2
            // 
            this.xfMasTxtBoxTelpone2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMasTxtBoxTelpone2.Location = new System.Drawing.Point(62, 6);
            this.xfMasTxtBoxTelpone2.Maked = MELVIMEX.SolveZa.EnumMasks.None;
            this.xfMasTxtBoxTelpone2.Name = "xfMasTxtBoxTelpone2";
            this.xfMasTxtBoxTelpone2.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxTelpone2.TabIndex = 15;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_CompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_CompanyList";
            this.TabText = "企业信息";
            this.Text = "企业信息";
            this.Load += new System.EventHandler(this.Base_CompanyList_Load);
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
