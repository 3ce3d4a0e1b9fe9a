namespace MELVIMEX.CW.View.CopyDialog
{
    partial class CW_CashChargeCopyDialog
    {
        #region Windows 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInCashID = new System.Data.DataColumn();
            this.mainColCashID = new System.Data.DataColumn();
            this.mainColBillTime = new System.Data.DataColumn();
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColSummary = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 550);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 465);
            this.xfPnlSelect.Size = new System.Drawing.Size(595, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(635, 550);
            this.xfSplitContainer2.SplitterDistance = 27;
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
            // mainColInCashID
            // 
            this.mainColInCashID.ColumnName = "InCashID";
            this.mainColInCashID.DataType = typeof(int);
            // 
            // mainColCashID
            // 
            this.mainColCashID.ColumnName = "CashID";
            // 
            // mainColBillTime
            // 
            this.mainColBillTime.ColumnName = "BillTime";
            this.mainColBillTime.DataType = typeof(System.DateTime);
            // 
            // mainColInUserID
            // 
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(int);
            // 
            // mainColSummary
            // 
            this.mainColSummary.ColumnName = "Summary";
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_CashChargeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CW_CashChargeCopyDialog";
            this.Text = "现金费用单管理";
            this.TabText = "现金费用单管理";
            this.Load += new System.EventHandler(this.CW_CashChargeCopyDialog_Load);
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
        private System.Data.DataColumn mainColInCashID;
        private System.Data.DataColumn mainColCashID;
        private System.Data.DataColumn mainColBillTime;
        private System.Data.DataColumn mainColInUserID;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColSummary;
        private System.Data.DataColumn mainColRemark;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Windows.Forms.BindingSource bsList;

    }
}
