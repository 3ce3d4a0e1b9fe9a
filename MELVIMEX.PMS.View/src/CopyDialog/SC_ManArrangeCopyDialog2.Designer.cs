namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_ManArrangeCopyDialog2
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
            this.mainColInManArrangerID = new System.Data.DataColumn();
            this.mainColManArrangeID = new System.Data.DataColumn();
            this.mainColManArrangerID = new System.Data.DataColumn();
            this.mainColSysNo_ProcessingDtl = new System.Data.DataColumn();
            this.mainColInWorkShopID = new System.Data.DataColumn();
            this.mainColWorkShopName = new System.Data.DataColumn();
            this.mainColInProductLineID = new System.Data.DataColumn();
            this.mainColProductLineName = new System.Data.DataColumn();
            this.mainColInWorkOperationID = new System.Data.DataColumn();
            this.mainColWorkOperationName = new System.Data.DataColumn();
            this.mainColManArrangeUser = new System.Data.DataColumn();
            this.mainColManArrangeUserName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 159;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(159, 493);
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
            // mainColInManArrangerID
            // 
            this.mainColInManArrangerID.ColumnName = "InManArrangerID";
            this.mainColInManArrangerID.DataType = typeof(int);
            // 
            // mainColManArrangeID
            // 
            this.mainColManArrangeID.ColumnName = "ManArrangeID";
            // 
            // mainColManArrangerID
            // 
            this.mainColManArrangerID.ColumnName = "ManArrangerID";
            // 
            // mainColSysNo_ProcessingDtl
            // 
            this.mainColSysNo_ProcessingDtl.ColumnName = "SysNo_ProcessingDtl";
            this.mainColSysNo_ProcessingDtl.DataType = typeof(int);
            // 
            // mainColInWorkShopID
            // 
            this.mainColInWorkShopID.ColumnName = "InWorkShopID";
            this.mainColInWorkShopID.DataType = typeof(int);
            // 
            // mainColWorkShopName
            // 
            this.mainColWorkShopName.ColumnName = "WorkShopName";
            // 
            // mainColInProductLineID
            // 
            this.mainColInProductLineID.ColumnName = "InProductLineID";
            this.mainColInProductLineID.DataType = typeof(int);
            // 
            // mainColProductLineName
            // 
            this.mainColProductLineName.ColumnName = "ProductLineName";
            // 
            // mainColInWorkOperationID
            // 
            this.mainColInWorkOperationID.ColumnName = "InWorkOperationID";
            this.mainColInWorkOperationID.DataType = typeof(int);
            // 
            // mainColWorkOperationName
            // 
            this.mainColWorkOperationName.ColumnName = "WorkOperationName";
            // 
            // mainColManArrangeUser
            // 
            this.mainColManArrangeUser.ColumnName = "ManArrangeUser";
            this.mainColManArrangeUser.DataType = typeof(int);
            // 
            // mainColManArrangeUserName
            // 
            this.mainColManArrangeUserName.ColumnName = "ManArrangeUserName";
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
            // SC_ManArrangeCopyDialog2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_ManArrangeCopyDialog2";
            this.Text = "生产派工单";
            this.Load += new System.EventHandler(this.SC_ManArrangeCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInManArrangerID;
        private System.Data.DataColumn mainColManArrangeID;
        private System.Data.DataColumn mainColManArrangerID;
        private System.Data.DataColumn mainColSysNo_ProcessingDtl;
        private System.Data.DataColumn mainColInWorkShopID;
        private System.Data.DataColumn mainColWorkShopName;
        private System.Data.DataColumn mainColInProductLineID;
        private System.Data.DataColumn mainColProductLineName;
        private System.Data.DataColumn mainColInWorkOperationID;
        private System.Data.DataColumn mainColWorkOperationName;
        private System.Data.DataColumn mainColManArrangeUser;
        private System.Data.DataColumn mainColManArrangeUserName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
    }
}
