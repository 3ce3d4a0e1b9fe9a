using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    partial class SC_ProcessLineList : ListStandard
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
            this.xfLblProcessLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessLineID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblProcessLineName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxProcessLineName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProcessLineName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProcessLineName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
            this.xfSplitContainer2.SplitterDistance = 60;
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
            // xfLblProcessLineID
            // 
            this.xfLblProcessLineID.Location = new System.Drawing.Point(14, 33);
            this.xfLblProcessLineID.Name = "xfLblProcessLineID";
            this.xfLblProcessLineID.Size = new System.Drawing.Size(80, 19);
            this.xfLblProcessLineID.TabIndex = 0;
            this.xfLblProcessLineID.Text = "工艺路线编号";
            this.xfLblProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessLineID
            // 
            this.xfTxtBoxProcessLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProcessLineID.Location = new System.Drawing.Point(95, 32);
            this.xfTxtBoxProcessLineID.MaxLength = 60;
            this.xfTxtBoxProcessLineID.Name = "xfTxtBoxProcessLineID";
            this.xfTxtBoxProcessLineID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxProcessLineID.TabIndex = 0;
            // 
            // xfLblProcessLineName
            // 
            this.xfLblProcessLineName.Location = new System.Drawing.Point(270, 34);
            this.xfLblProcessLineName.Name = "xfLblProcessLineName";
            this.xfLblProcessLineName.Size = new System.Drawing.Size(81, 19);
            this.xfLblProcessLineName.TabIndex = 1;
            this.xfLblProcessLineName.Text = "工艺路线";
            this.xfLblProcessLineName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessLineName
            // 
            this.xfTxtBoxProcessLineName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProcessLineName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxProcessLineName.MaxLength = 60;
            this.xfTxtBoxProcessLineName.Name = "xfTxtBoxProcessLineName";
            this.xfTxtBoxProcessLineName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxProcessLineName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_ProcessLineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_ProcessLineList";
            this.TabText = "工艺路线管理";
            this.Text = "工艺路线管理";
            this.Load += new System.EventHandler(this.SC_ProcessLineList_Load);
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


        private XFLable xfLblProcessLineID;
        private XFTextBox xfTxtBoxProcessLineID;
        private XFLable xfLblProcessLineName;
        private XFTextBox xfTxtBoxProcessLineName;

    }
}
