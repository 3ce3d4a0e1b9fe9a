namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_UnitList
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
            this.xfLblUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUnitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUnitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUnitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUnitName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUnitName);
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
            // xfLblUnitID
            // 
            this.xfLblUnitID.Location = new System.Drawing.Point(33, 34);
            this.xfLblUnitID.Name = "xfLblUnitID";
            this.xfLblUnitID.Size = new System.Drawing.Size(57, 19);
            this.xfLblUnitID.TabIndex = 1;
            this.xfLblUnitID.Text = "单位编号";
            this.xfLblUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitID
            // 
            this.xfTxtBoxUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUnitID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxUnitID.MaxLength = 60;
            this.xfTxtBoxUnitID.Name = "xfTxtBoxUnitID";
            this.xfTxtBoxUnitID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxUnitID.TabIndex = 0;
            // 
            // xfLblUnitName
            // 
            this.xfLblUnitName.Location = new System.Drawing.Point(300, 38);
            this.xfLblUnitName.Name = "xfLblUnitName";
            this.xfLblUnitName.Size = new System.Drawing.Size(54, 19);
            this.xfLblUnitName.TabIndex = 2;
            this.xfLblUnitName.Text = "单位名称";
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxUnitName.MaxLength = 60;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxUnitName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_UnitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "Base_UnitList";
            this.TabText = "计量单位管理";
            this.Text = "计量单位管理";
            this.Load += new System.EventHandler(this.Base_UnitList_Load);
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

        #region 变量定义

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;

    }
}
