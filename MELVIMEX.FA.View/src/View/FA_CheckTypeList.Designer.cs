namespace MELVIMEX.FA.View.View
{
    partial class FA_CheckTypeList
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
        /// 设计器支持所需的方法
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCheckTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCheckTypeName);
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
            // xfLblCheckTypeID
            // 
            this.xfLblCheckTypeID.Location = new System.Drawing.Point(15, 34);
            this.xfLblCheckTypeID.Name = "xfLblCheckTypeID";
            this.xfLblCheckTypeID.Size = new System.Drawing.Size(77, 19);
            this.xfLblCheckTypeID.TabIndex = 1;
            this.xfLblCheckTypeID.Text = "定检类别编号";
            this.xfLblCheckTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCheckTypeID
            // 
            this.xfTxtBoxCheckTypeID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxCheckTypeID.MaxLength = 60;
            this.xfTxtBoxCheckTypeID.Name = "xfTxtBoxCheckTypeID";
            this.xfTxtBoxCheckTypeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxCheckTypeID.TabIndex = 0;
            // 
            // xfLblCheckTypeName
            // 
            this.xfLblCheckTypeName.Location = new System.Drawing.Point(275, 38);
            this.xfLblCheckTypeName.Name = "xfLblCheckTypeName";
            this.xfLblCheckTypeName.Size = new System.Drawing.Size(84, 19);
            this.xfLblCheckTypeName.TabIndex = 2;
            this.xfLblCheckTypeName.Text = "定检类别名称";
            // 
            // xfTxtBoxCheckTypeName
            // 
            this.xfTxtBoxCheckTypeName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxCheckTypeName.MaxLength = 60;
            this.xfTxtBoxCheckTypeName.Name = "xfTxtBoxCheckTypeName";
            this.xfTxtBoxCheckTypeName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCheckTypeName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_CheckTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_CheckTypeList";
            this.TabText = "定检类别管理";
            this.Text = "定检类别管理";
            this.Load += new System.EventHandler(this.FA_CheckTypeList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCheckTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckTypeName;
    }
}
