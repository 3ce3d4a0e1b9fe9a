namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_TransportList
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
            this.xfLblTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransportID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTransportName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransportName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransportID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTransportID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxTransportName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTransportName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 548);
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
            // xfLblTransportID
            // 
            this.xfLblTransportID.Location = new System.Drawing.Point(7, 32);
            this.xfLblTransportID.Name = "xfLblTransportID";
            this.xfLblTransportID.Size = new System.Drawing.Size(82, 22);
            this.xfLblTransportID.TabIndex = 0;
            this.xfLblTransportID.Text = "运输方式编号";
            this.xfLblTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransportID
            // 
            this.xfTxtBoxTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTransportID.Location = new System.Drawing.Point(94, 32);
            this.xfTxtBoxTransportID.MaxLength = 60;
            this.xfTxtBoxTransportID.Name = "xfTxtBoxTransportID";
            this.xfTxtBoxTransportID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxTransportID.TabIndex = 0;
            // 
            // xfLblTransportName
            // 
            this.xfLblTransportName.Location = new System.Drawing.Point(287, 33);
            this.xfLblTransportName.Name = "xfLblTransportName";
            this.xfLblTransportName.Size = new System.Drawing.Size(66, 20);
            this.xfLblTransportName.TabIndex = 1;
            this.xfLblTransportName.Text = "运输方式";
            this.xfLblTransportName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransportName
            // 
            this.xfTxtBoxTransportName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTransportName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxTransportName.MaxLength = 60;
            this.xfTxtBoxTransportName.Name = "xfTxtBoxTransportName";
            this.xfTxtBoxTransportName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxTransportName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_TransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_TransportList";
            this.TabText = "运输方式管理";
            this.Text = "运输方式管理";
            this.Load += new System.EventHandler(this.Base_TransportList_Load);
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

        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransportID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTransportID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTransportName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTransportName;
    }
}
