namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_UnitCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        #region Windows 窗体设计器生成的代码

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
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUnitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUnitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUnitName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUnitName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 54;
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
            this.xfLblUnitID.Location = new System.Drawing.Point(30, 32);
            this.xfLblUnitID.Name = "xfLblUnitID";
            this.xfLblUnitID.Size = new System.Drawing.Size(57, 19);
            this.xfLblUnitID.TabIndex = 4;
            this.xfLblUnitID.Text = "单位编号";
            this.xfLblUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitID
            // 
            this.xfTxtBoxUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUnitID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxUnitID.MaxLength = 60;
            this.xfTxtBoxUnitID.Name = "xfTxtBoxUnitID";
            this.xfTxtBoxUnitID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxUnitID.TabIndex = 3;
            // 
            // xfLblUnitName
            // 
            this.xfLblUnitName.Location = new System.Drawing.Point(348, 34);
            this.xfLblUnitName.Name = "xfLblUnitName";
            this.xfLblUnitName.Size = new System.Drawing.Size(54, 19);
            this.xfLblUnitName.TabIndex = 6;
            this.xfLblUnitName.Text = "单位名称";
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxUnitName.MaxLength = 60;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxUnitName.TabIndex = 5;
            // 
            // Base_UnitCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Base_UnitCopyDialog";
            this.Text = "单位资料";
            this.Load += new System.EventHandler(this.Base_RegionCopyDialog_Load);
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
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;

        #endregion
    }
}
