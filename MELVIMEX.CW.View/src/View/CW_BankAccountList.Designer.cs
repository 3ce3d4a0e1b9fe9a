namespace MELVIMEX.CW.View.View
{
    partial class CW_BankAccountList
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
            this.xfLblSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSubjectShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSubjectShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(974, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSubjectShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSubjectShortName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(974, 548);
            this.xfSplitContainer2.SplitterDistance = 58;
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
            // xfLblSubjectID
            // 
            this.xfLblSubjectID.Location = new System.Drawing.Point(36, 34);
            this.xfLblSubjectID.Name = "xfLblSubjectID";
            this.xfLblSubjectID.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectID.TabIndex = 0;
            this.xfLblSubjectID.Text = "科目编号";
            this.xfLblSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectID
            // 
            this.xfTxtBoxSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxSubjectID.MaxLength = 60;
            this.xfTxtBoxSubjectID.Name = "xfTxtBoxSubjectID";
            this.xfTxtBoxSubjectID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSubjectID.TabIndex = 0;
            this.xfTxtBoxSubjectID.TabStop = false;
            // 
            // xfLblSubjectName
            // 
            this.xfLblSubjectName.Location = new System.Drawing.Point(300, 34);
            this.xfLblSubjectName.Name = "xfLblSubjectName";
            this.xfLblSubjectName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectName.TabIndex = 1;
            this.xfLblSubjectName.Text = "科目名称";
            this.xfLblSubjectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectName
            // 
            this.xfTxtBoxSubjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxSubjectName.MaxLength = 60;
            this.xfTxtBoxSubjectName.Name = "xfTxtBoxSubjectName";
            this.xfTxtBoxSubjectName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxSubjectName.TabIndex = 1;
            this.xfTxtBoxSubjectName.TabStop = false;
            // 
            // xfLblSubjectShortName
            // 
            this.xfLblSubjectShortName.Location = new System.Drawing.Point(547, 34);
            this.xfLblSubjectShortName.Name = "xfLblSubjectShortName";
            this.xfLblSubjectShortName.Size = new System.Drawing.Size(54, 19);
            this.xfLblSubjectShortName.TabIndex = 2;
            this.xfLblSubjectShortName.Text = "科目简称";
            this.xfLblSubjectShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSubjectShortName
            // 
            this.xfTxtBoxSubjectShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSubjectShortName.Location = new System.Drawing.Point(606, 33);
            this.xfTxtBoxSubjectShortName.MaxLength = 60;
            this.xfTxtBoxSubjectShortName.Name = "xfTxtBoxSubjectShortName";
            this.xfTxtBoxSubjectShortName.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBoxSubjectShortName.TabIndex = 2;
            this.xfTxtBoxSubjectShortName.TabStop = false;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_BankAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 573);
            this.Name = "CW_BankAccountList";
            this.TabText = "银行账户管理";
            this.Text = "银行账户管理";
            this.Load += new System.EventHandler(this.CW_BankAccountList_Load);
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSubjectShortName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSubjectShortName;
    }
}
