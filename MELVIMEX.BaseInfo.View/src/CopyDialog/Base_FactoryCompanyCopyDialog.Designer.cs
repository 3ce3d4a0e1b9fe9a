namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_FactoryCompanyCopyDialog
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
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 155;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(155, 543);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(633, 543);
            this.xfSplitContainer2.SplitterDistance = 55;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(12, 7);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblFactoryCompanyID
            // 
            this.xfLblFactoryCompanyID.Location = new System.Drawing.Point(8, 34);
            this.xfLblFactoryCompanyID.Name = "xfLblFactoryCompanyID";
            this.xfLblFactoryCompanyID.Size = new System.Drawing.Size(78, 19);
            this.xfLblFactoryCompanyID.TabIndex = 2;
            this.xfLblFactoryCompanyID.Text = "委外企业编号";
            this.xfLblFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyID
            // 
            this.xfTxtBoxFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyID.Location = new System.Drawing.Point(87, 31);
            this.xfTxtBoxFactoryCompanyID.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyID.Name = "xfTxtBoxFactoryCompanyID";
            this.xfTxtBoxFactoryCompanyID.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxFactoryCompanyID.TabIndex = 1;
            // 
            // xfLblFactoryCompanyName
            // 
            this.xfLblFactoryCompanyName.Location = new System.Drawing.Point(269, 33);
            this.xfLblFactoryCompanyName.Name = "xfLblFactoryCompanyName";
            this.xfLblFactoryCompanyName.Size = new System.Drawing.Size(83, 19);
            this.xfLblFactoryCompanyName.TabIndex = 4;
            this.xfLblFactoryCompanyName.Text = "委外企业名称";
            this.xfLblFactoryCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyName
            // 
            this.xfTxtBoxFactoryCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyName.Location = new System.Drawing.Point(355, 31);
            this.xfTxtBoxFactoryCompanyName.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyName.Name = "xfTxtBoxFactoryCompanyName";
            this.xfTxtBoxFactoryCompanyName.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxFactoryCompanyName.TabIndex = 3;
            // 
            // Base_FactoryCompanyCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_FactoryCompanyCopyDialog";
            this.Text = "委外企业信息";
            this.Load += new System.EventHandler(this.Base_FactoryCompanyCopyDialog_Load);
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

        private MELVIMEX.UI.Win.Controls.XFLable xfLblFactoryCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFactoryCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblFactoryCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxFactoryCompanyName;
    }
}
