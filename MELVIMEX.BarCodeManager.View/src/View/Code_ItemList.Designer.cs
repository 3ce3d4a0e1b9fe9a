using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.View
{
    partial class Code_ItemList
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
            this.xfLblItemID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxItemID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblItemName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxItemName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblItemID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxItemID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxItemName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblItemName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            // xfLblItemID
            // 
            this.xfLblItemID.Location = new System.Drawing.Point(24, 37);
            this.xfLblItemID.Name = "xfLblItemID";
            this.xfLblItemID.Size = new System.Drawing.Size(70, 19);
            this.xfLblItemID.TabIndex = 0;
            this.xfLblItemID.Text = "码元素编号";
            this.xfLblItemID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxItemID
            // 
            this.xfTxtBoxItemID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxItemID.Location = new System.Drawing.Point(94, 35);
            this.xfTxtBoxItemID.MaxLength = 60;
            this.xfTxtBoxItemID.Name = "xfTxtBoxItemID";
            this.xfTxtBoxItemID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxItemID.TabIndex = 0;
            // 
            // xfLblItemName
            // 
            this.xfLblItemName.Location = new System.Drawing.Point(286, 37);
            this.xfLblItemName.Name = "xfLblItemName";
            this.xfLblItemName.Size = new System.Drawing.Size(65, 19);
            this.xfLblItemName.TabIndex = 5;
            this.xfLblItemName.Text = "码元素名称";
            this.xfLblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxItemName
            // 
            this.xfTxtBoxItemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxItemName.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxItemName.MaxLength = 60;
            this.xfTxtBoxItemName.Name = "xfTxtBoxItemName";
            this.xfTxtBoxItemName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxItemName.TabIndex = 5;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Code_ItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Code_ItemList";
            this.TabText = "定义码元素管理";
            this.Text = "定义码元素管理";
            this.Load += new System.EventHandler(this.Code_ItemList_Load);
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
        System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblItemID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxItemID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblItemName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxItemName;
    }
}
