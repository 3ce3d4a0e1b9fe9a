namespace MELVIMEX.CK.View.CopyDialog
{
    partial class CK_DailyReceiveCopyDialogAllDtl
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillTime = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColBillTypeName = new System.Data.DataColumn();
            this.mainColInClientID = new System.Data.DataColumn();
            this.mainColClientName = new System.Data.DataColumn();
            this.mainColCliContacter = new System.Data.DataColumn();
            this.mainColCliPhone = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColSalesMan = new System.Data.DataColumn();
            this.mainColInPOClearID = new System.Data.DataColumn();
            this.mainColPOClearName = new System.Data.DataColumn();
            this.mainColContractNO = new System.Data.DataColumn();
            this.mainColSendTime = new System.Data.DataColumn();
            this.mainColInTransportID = new System.Data.DataColumn();
            this.mainColTransportName = new System.Data.DataColumn();
            this.mainColSendPlace = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 162;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(162, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(626, 550);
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
            // mainColInSalesBillID
            // 
            this.mainColInSalesBillID.ColumnName = "InSalesBillID";
            this.mainColInSalesBillID.DataType = typeof(int);
            // 
            // mainColSalesBillID
            // 
            this.mainColSalesBillID.ColumnName = "SalesBillID";
            // 
            // mainColSalesBillTime
            // 
            this.mainColSalesBillTime.ColumnName = "SalesBillTime";
            this.mainColSalesBillTime.DataType = typeof(System.DateTime);
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColBillTypeName
            // 
            this.mainColBillTypeName.ColumnName = "BillTypeName";
            // 
            // mainColInClientID
            // 
            this.mainColInClientID.ColumnName = "InClientID";
            this.mainColInClientID.DataType = typeof(int);
            // 
            // mainColClientName
            // 
            this.mainColClientName.ColumnName = "ClientName";
            // 
            // mainColCliContacter
            // 
            this.mainColCliContacter.ColumnName = "CliContacter";
            // 
            // mainColCliPhone
            // 
            this.mainColCliPhone.ColumnName = "CliPhone";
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
            // mainColSalesMan
            // 
            this.mainColSalesMan.ColumnName = "SalesMan";
            this.mainColSalesMan.DataType = typeof(int);
            // 
            // mainColInPOClearID
            // 
            this.mainColInPOClearID.ColumnName = "InPOClearID";
            this.mainColInPOClearID.DataType = typeof(int);
            // 
            // mainColPOClearName
            // 
            this.mainColPOClearName.ColumnName = "POClearName";
            // 
            // mainColContractNO
            // 
            this.mainColContractNO.ColumnName = "ContractNO";
            // 
            // mainColSendTime
            // 
            this.mainColSendTime.ColumnName = "SendTime";
            this.mainColSendTime.DataType = typeof(System.DateTime);
            // 
            // mainColInTransportID
            // 
            this.mainColInTransportID.ColumnName = "InTransportID";
            this.mainColInTransportID.DataType = typeof(int);
            // 
            // mainColTransportName
            // 
            this.mainColTransportName.ColumnName = "TransportName";
            // 
            // mainColSendPlace
            // 
            this.mainColSendPlace.ColumnName = "SendPlace";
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
            // CK_DailyReceiveCopyDialogAllDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CK_DailyReceiveCopyDialogAllDtl";
            this.Text = "日常领用开单";
            this.Load += new System.EventHandler(this.CK_DailyReceiveCopyDialogAllDtl_Load);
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
        private System.Data.DataColumn mainColInSalesBillID;
        private System.Data.DataColumn mainColSalesBillID;
        private System.Data.DataColumn mainColSalesBillTime;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColBillTypeName;
        private System.Data.DataColumn mainColInClientID;
        private System.Data.DataColumn mainColClientName;
        private System.Data.DataColumn mainColCliContacter;
        private System.Data.DataColumn mainColCliPhone;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColSalesMan;
        private System.Data.DataColumn mainColInPOClearID;
        private System.Data.DataColumn mainColPOClearName;
        private System.Data.DataColumn mainColContractNO;
        private System.Data.DataColumn mainColSendTime;
        private System.Data.DataColumn mainColInTransportID;
        private System.Data.DataColumn mainColTransportName;
        private System.Data.DataColumn mainColSendPlace;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
    }
}
