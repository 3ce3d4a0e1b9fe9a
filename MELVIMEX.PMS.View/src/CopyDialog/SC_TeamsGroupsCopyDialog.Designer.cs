namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_TeamsGroupsCopyDialog
    {
        /// <summary>
        /// 设计器变量。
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
            this.mainColInTeamsGroupsID = new System.Data.DataColumn();
            this.mainColTeamsGroupsID = new System.Data.DataColumn();
            this.mainColTeamsGroupName = new System.Data.DataColumn();
            this.mainColInTeamsTimesID = new System.Data.DataColumn();
            this.mainColTeamsTimesName = new System.Data.DataColumn();
            this.mainColCharger = new System.Data.DataColumn();
            this.mainColChargerName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 172;
            // 
            // xfSplitContainer1.Panel1
            // 
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(172, 493);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInTeamsGroupsID,
            this.mainColTeamsGroupsID,
            this.mainColTeamsGroupName,
            this.mainColInTeamsTimesID,
            this.mainColTeamsTimesName,
            this.mainColCharger,
            this.mainColChargerName,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInTeamsGroupsID
            // 
            this.mainColInTeamsGroupsID.ColumnName = "InTeamsGroupsID";
            this.mainColInTeamsGroupsID.DataType = typeof(int);
            // 
            // mainColTeamsGroupsID
            // 
            this.mainColTeamsGroupsID.ColumnName = "TeamsGroupsID";
            // 
            // mainColTeamsGroupName
            // 
            this.mainColTeamsGroupName.ColumnName = "TeamsGroupName";
            // 
            // mainColInTeamsTimesID
            // 
            this.mainColInTeamsTimesID.ColumnName = "InTeamsTimesID";
            this.mainColInTeamsTimesID.DataType = typeof(int);
            // 
            // mainColTeamsTimesName
            // 
            this.mainColTeamsTimesName.ColumnName = "TeamsTimesName";
            // 
            // mainColCharger
            // 
            this.mainColCharger.ColumnName = "Charger";
            this.mainColCharger.DataType = typeof(int);
            // 
            // mainColChargerName
            // 
            this.mainColChargerName.ColumnName = "ChargerName";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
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
            // SC_TeamsGroupsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_TeamsGroupsCopyDialog";
            this.Text = "班组资料";
            this.Load += new System.EventHandler(this.SC_TeamsGroupsCopyDialog_Load);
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

        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInTeamsGroupsID;
        private System.Data.DataColumn mainColTeamsGroupsID;
        private System.Data.DataColumn mainColTeamsGroupName;
        private System.Data.DataColumn mainColInTeamsTimesID;
        private System.Data.DataColumn mainColTeamsTimesName;
        private System.Data.DataColumn mainColCharger;
        private System.Data.DataColumn mainColChargerName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
    }
}
