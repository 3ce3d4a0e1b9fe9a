using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_POClearList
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
            this.xfLblPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPOClearID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPOClearName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPOClearName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 151;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(151, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPOClearID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPOClearID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPOClearName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPOClearName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(635, 548);
            this.xfSplitContainer2.SplitterDistance = 56;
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
            // xfLblPOClearID
            // 
            this.xfLblPOClearID.Location = new System.Drawing.Point(3, 33);
            this.xfLblPOClearID.Name = "xfLblPOClearID";
            this.xfLblPOClearID.Size = new System.Drawing.Size(88, 19);
            this.xfLblPOClearID.TabIndex = 1;
            this.xfLblPOClearID.Text = "结算期限编号";
            this.xfLblPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPOClearID
            // 
            this.xfTxtBoxPOClearID.Location = new System.Drawing.Point(94, 33);
            this.xfTxtBoxPOClearID.MaxLength = 30;
            this.xfTxtBoxPOClearID.Name = "xfTxtBoxPOClearID";
            this.xfTxtBoxPOClearID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPOClearID.TabIndex = 0;
            // 
            // xfLblPOClearName
            // 
            this.xfLblPOClearName.Location = new System.Drawing.Point(276, 36);
            this.xfLblPOClearName.Name = "xfLblPOClearName";
            this.xfLblPOClearName.Size = new System.Drawing.Size(78, 16);
            this.xfLblPOClearName.TabIndex = 2;
            this.xfLblPOClearName.Text = "结算期限";
            this.xfLblPOClearName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPOClearName
            // 
            this.xfTxtBoxPOClearName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxPOClearName.MaxLength = 30;
            this.xfTxtBoxPOClearName.Name = "xfTxtBoxPOClearName";
            this.xfTxtBoxPOClearName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPOClearName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_POClearList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_POClearList";
            this.TabText = "结算期限管理";
            this.Text = "结算期限管理";
            this.Load += new System.EventHandler(this.Base_POClearList_Load);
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
        private XFLable xfLblPOClearID;
        private XFTextBox xfTxtBoxPOClearID;
        private XFLable xfLblPOClearName;
        private XFTextBox xfTxtBoxPOClearName;
    }
}
