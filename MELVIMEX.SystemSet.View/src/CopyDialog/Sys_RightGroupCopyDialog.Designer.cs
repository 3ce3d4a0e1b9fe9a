namespace MELVIMEX.SystemSet.View.CopyDialog
{
    partial class Sys_RightGroupCopyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.mainColInRightGroupID = new System.Data.DataColumn();
            this.mainColRightGroupID = new System.Data.DataColumn();
            this.mainColRightGroupName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblRightGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRightGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRightGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 547);
            this.xfPnlSelect.Size = new System.Drawing.Size(792, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRightGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRightGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRightGroupName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRightGroupName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer2.SplitterDistance = 55;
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
            // mainColInRightGroupID
            // 
            this.mainColInRightGroupID.ColumnName = "InRightGroupID";
            this.mainColInRightGroupID.DataType = typeof(int);
            // 
            // mainColRightGroupID
            // 
            this.mainColRightGroupID.ColumnName = "RightGroupID";
            // 
            // mainColRightGroupName
            // 
            this.mainColRightGroupName.ColumnName = "RightGroupName";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblRightGroupID
            // 
            this.xfLblRightGroupID.Location = new System.Drawing.Point(24, 31);
            this.xfLblRightGroupID.Name = "xfLblRightGroupID";
            this.xfLblRightGroupID.Size = new System.Drawing.Size(66, 19);
            this.xfLblRightGroupID.TabIndex = 3;
            this.xfLblRightGroupID.Text = "权限组编号";
            this.xfLblRightGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupID
            // 
            this.xfTxtBoxRightGroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRightGroupID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxRightGroupID.MaxLength = 60;
            this.xfTxtBoxRightGroupID.Name = "xfTxtBoxRightGroupID";
            this.xfTxtBoxRightGroupID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxRightGroupID.TabIndex = 2;
            // 
            // xfLblRightGroupName
            // 
            this.xfLblRightGroupName.Location = new System.Drawing.Point(334, 32);
            this.xfLblRightGroupName.Name = "xfLblRightGroupName";
            this.xfLblRightGroupName.Size = new System.Drawing.Size(69, 19);
            this.xfLblRightGroupName.TabIndex = 5;
            this.xfLblRightGroupName.Text = "权限组名称";
            this.xfLblRightGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRightGroupName
            // 
            this.xfTxtBoxRightGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRightGroupName.Location = new System.Drawing.Point(403, 31);
            this.xfTxtBoxRightGroupName.MaxLength = 60;
            this.xfTxtBoxRightGroupName.Name = "xfTxtBoxRightGroupName";
            this.xfTxtBoxRightGroupName.Size = new System.Drawing.Size(167, 21);
            this.xfTxtBoxRightGroupName.TabIndex = 4;
            // 
            // Sys_RightGroupCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Sys_RightGroupCopyDialog";
            this.Text = "权限组";
            this.Load += new System.EventHandler(this.Sys_RightGroupCopyDialog_Load);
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
    }
}
