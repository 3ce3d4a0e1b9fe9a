namespace MELVIMEX.SystemSet.View.CopyDialog
{
    partial class Sys_UserRightCopyDialog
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
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColUserID = new System.Data.DataColumn();
            this.mainColUserName = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColJobName = new System.Data.DataColumn();
            this.mainColUserLevel = new System.Data.DataColumn();
            this.mainColCompanyName = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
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
            this.xfSplitContainer1.SplitterDistance = 170;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(170, 391);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 547);
            this.xfPnlSelect.Size = new System.Drawing.Size(792, 26);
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
            // mainColInUserID
            // 
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            // 
            // mainColUserID
            // 
            this.mainColUserID.ColumnName = "UserID";
            this.mainColUserID.DataType = typeof(int);
            // 
            // mainColUserName
            // 
            this.mainColUserName.ColumnName = "UserName";
            // 
            // mainColDeptName
            // 
            this.mainColDeptName.ColumnName = "DeptName";
            // 
            // mainColJobName
            // 
            this.mainColJobName.ColumnName = "JobName";
            // 
            // mainColUserLevel
            // 
            this.mainColUserLevel.ColumnName = "UserLevel";
            // 
            // mainColCompanyName
            // 
            this.mainColCompanyName.ColumnName = "CompanyName";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Sys_UserRightCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Sys_UserRightCopyDialog";
            this.Text = "用户权限配置";
            this.Load += new System.EventHandler(this.Sys_UserRightCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
