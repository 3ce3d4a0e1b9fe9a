namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_GoodsCustomBCopyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomBID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsCustomBName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomBID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsCustomBName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomBName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsCustomBID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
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
            // xfLblGoodsCustomBID
            // 
            this.xfLblGoodsCustomBID.Location = new System.Drawing.Point(43, 30);
            this.xfLblGoodsCustomBID.Name = "xfLblGoodsCustomBID";
            this.xfLblGoodsCustomBID.Size = new System.Drawing.Size(47, 19);
            this.xfLblGoodsCustomBID.TabIndex = 8;
            this.xfLblGoodsCustomBID.Text = "编号";
            this.xfLblGoodsCustomBID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomBID
            // 
            this.xfTxtBoxGoodsCustomBID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBID.Location = new System.Drawing.Point(91, 29);
            this.xfTxtBoxGoodsCustomBID.MaxLength = 60;
            this.xfTxtBoxGoodsCustomBID.Name = "xfTxtBoxGoodsCustomBID";
            this.xfTxtBoxGoodsCustomBID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxGoodsCustomBID.TabIndex = 7;
            // 
            // xfLblGoodsCustomBName
            // 
            this.xfLblGoodsCustomBName.Location = new System.Drawing.Point(264, 31);
            this.xfLblGoodsCustomBName.Name = "xfLblGoodsCustomBName";
            this.xfLblGoodsCustomBName.Size = new System.Drawing.Size(80, 19);
            this.xfLblGoodsCustomBName.TabIndex = 10;
            this.xfLblGoodsCustomBName.Text = "名称";
            this.xfLblGoodsCustomBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsCustomBName
            // 
            this.xfTxtBoxGoodsCustomBName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCustomBName.Location = new System.Drawing.Point(348, 29);
            this.xfTxtBoxGoodsCustomBName.MaxLength = 60;
            this.xfTxtBoxGoodsCustomBName.Name = "xfTxtBoxGoodsCustomBName";
            this.xfTxtBoxGoodsCustomBName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxGoodsCustomBName.TabIndex = 9;
            // 
            // Base_GoodsCustomBCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_GoodsCustomBCopyDialog";
            this.Text = "自定义B";
            this.Load += new System.EventHandler(this.Base_GoodsCustomBCopyDialog_Load);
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

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsCustomBName;

    }
}
