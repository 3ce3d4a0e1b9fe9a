namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_MPSCopyDialog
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
            this.mainColInMPSID = new System.Data.DataColumn();
            this.mainColMPSID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColGoodsName = new System.Data.DataColumn();
            this.mainColFinishDate = new System.Data.DataColumn();
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColUserName = new System.Data.DataColumn();
            this.mainColQuantity = new System.Data.DataColumn();
            this.mainColReleasedQuantity = new System.Data.DataColumn();
            this.mainColInSalesOrderID = new System.Data.DataColumn();
            this.mainColSalesOrderID = new System.Data.DataColumn();
            this.mainColBillStop = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 127;
            // 
            // xfSplitContainer1.Panel1
            // 
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(127, 493);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(613, 26);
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
            this.mainColInMPSID,
            this.mainColMPSID,
            this.mainColInGoodsID,
            this.mainColGoodsName,
            this.mainColFinishDate,
            this.mainColInUserID,
            this.mainColUserName,
            this.mainColQuantity,
            this.mainColReleasedQuantity,
            this.mainColInSalesOrderID,
            this.mainColSalesOrderID,
            this.mainColBillStop,
            this.mainColInDeptID,
            this.mainColDeptName,
            this.mainColRatifyState,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInMPSID
            // 
            this.mainColInMPSID.ColumnName = "InMPSID";
            this.mainColInMPSID.DataType = typeof(int);
            // 
            // mainColMPSID
            // 
            this.mainColMPSID.ColumnName = "MPSID";
            // 
            // mainColInGoodsID
            // 
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            // 
            // mainColGoodsName
            // 
            this.mainColGoodsName.ColumnName = "GoodsName";
            // 
            // mainColFinishDate
            // 
            this.mainColFinishDate.ColumnName = "FinishDate";
            this.mainColFinishDate.DataType = typeof(System.DateTime);
            // 
            // mainColInUserID
            // 
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            // 
            // mainColUserName
            // 
            this.mainColUserName.ColumnName = "UserName";
            // 
            // mainColQuantity
            // 
            this.mainColQuantity.ColumnName = "Quantity";
            this.mainColQuantity.DataType = typeof(int);
            // 
            // mainColReleasedQuantity
            // 
            this.mainColReleasedQuantity.ColumnName = "ReleasedQuantity";
            this.mainColReleasedQuantity.DataType = typeof(int);
            // 
            // mainColInSalesOrderID
            // 
            this.mainColInSalesOrderID.ColumnName = "InSalesOrderID";
            this.mainColInSalesOrderID.DataType = typeof(int);
            // 
            // mainColSalesOrderID
            // 
            this.mainColSalesOrderID.ColumnName = "SalesOrderID";
            this.mainColSalesOrderID.DataType = typeof(int);
            // 
            // mainColBillStop
            // 
            this.mainColBillStop.ColumnName = "BillStop";
            this.mainColBillStop.DataType = typeof(bool);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColDeptName
            // 
            this.mainColDeptName.ColumnName = "DeptName";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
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
            // SC_MPSCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_MPSCopyDialog";
            this.Text = "生产计划单";
            this.Load += new System.EventHandler(this.SC_MPSCopyDialog_Load);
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
        private System.Data.DataColumn mainColInMPSID;
        private System.Data.DataColumn mainColMPSID;
        private System.Data.DataColumn mainColInGoodsID;
        private System.Data.DataColumn mainColGoodsName;
        private System.Data.DataColumn mainColFinishDate;
        private System.Data.DataColumn mainColInUserID;
        private System.Data.DataColumn mainColUserName;
        private System.Data.DataColumn mainColQuantity;
        private System.Data.DataColumn mainColReleasedQuantity;
        private System.Data.DataColumn mainColInSalesOrderID;
        private System.Data.DataColumn mainColSalesOrderID;
        private System.Data.DataColumn mainColBillStop;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
    }
}
