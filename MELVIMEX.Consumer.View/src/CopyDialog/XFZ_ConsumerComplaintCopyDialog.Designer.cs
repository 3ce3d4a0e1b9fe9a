namespace MELVIMEX.Consumer.View.CopyDialog
{
    public class XFZ_ConsumerComplaintCopyDialog :MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInConsumerID;
        private System.Data.DataColumn mainColBarCodeValue;
        private System.Data.DataColumn mainColConsumner;
        private System.Data.DataColumn mainColConsumerPhone;
        private System.Data.DataColumn mainColConsumerAddress;
        private System.Data.DataColumn mainColGoodsName;
        private System.Data.DataColumn mainColGoodsPrice;
        private System.Data.DataColumn mainColConsumerRemark;
        private System.Data.DataColumn mainColConsumerDate;
        private System.Data.DataColumn mainColSaleDate;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Windows.Forms.BindingSource bsList;
        private System.ComponentModel.IContainer components = null;

        public XFZ_ConsumerComplaintCopyDialog()
        {
            InitializeComponent();
        }

        private void XFZ_ConsumerComplaintCopyDialog_Load(object sender, System.EventArgs e)
        {
            this.SetColumnCaption();
        }




        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InConsumerID";
            this.MainObjectName = "XFZ_ConsumerComplaint";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";

            if (this.FilterCondition != "") this.FilterCondition += " and XFZ_ConsumerComplaint.RatifyState=3 ";
            else this.FilterCondition = "  XFZ_ConsumerComplaint.RatifyState=3 ";

            this.FunctionID = "XFZ_ConsumerComplaintView";
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            MELVIMEX.Consumer.View.Control.XFZ_ConsumerComplaintControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];

        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ConsumerID"].HeaderText = "投诉单号";
                this.xfDataGridView.Columns["Defendant"].HeaderText = "被投诉者";
                this.xfDataGridView.Columns["IsFinish"].HeaderText = "处理状态";
                this.xfDataGridView.Columns["BarCodeValue"].HeaderText = "条码";
                this.xfDataGridView.Columns["Consumner"].HeaderText = "投诉者";
                this.xfDataGridView.Columns["ConsumerPhone"].HeaderText = "投诉者电话";
                this.xfDataGridView.Columns["ConsumerAddress"].HeaderText = "投诉者地址";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["GoodsPrice"].HeaderText = "货品价格";
                this.xfDataGridView.Columns["ConsumerRemark"].HeaderText = "投诉内容";
                this.xfDataGridView.Columns["ConsumerDate"].HeaderText = "投诉日期";
                this.xfDataGridView.Columns["SaleDate"].HeaderText = "购买日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;

                this.xfDataGridView.Columns["InConsumerID"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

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








        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInConsumerID = new System.Data.DataColumn();
            this.mainColBarCodeValue = new System.Data.DataColumn();
            this.mainColConsumner = new System.Data.DataColumn();
            this.mainColConsumerPhone = new System.Data.DataColumn();
            this.mainColConsumerAddress = new System.Data.DataColumn();
            this.mainColGoodsName = new System.Data.DataColumn();
            this.mainColGoodsPrice = new System.Data.DataColumn();
            this.mainColConsumerRemark = new System.Data.DataColumn();
            this.mainColConsumerDate = new System.Data.DataColumn();
            this.mainColSaleDate = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 218;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(218, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(744, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(744, 493);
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
            // mainColInConsumerID
            // 
            this.mainColInConsumerID.ColumnName = "InConsumerID";
            this.mainColInConsumerID.DataType = typeof(int);
            // 
            // mainColBarCodeValue
            // 
            this.mainColBarCodeValue.ColumnName = "BarCodeValue";
            // 
            // mainColConsumner
            // 
            this.mainColConsumner.ColumnName = "Consumner";
            // 
            // mainColConsumerPhone
            // 
            this.mainColConsumerPhone.ColumnName = "ConsumerPhone";
            // 
            // mainColConsumerAddress
            // 
            this.mainColConsumerAddress.ColumnName = "ConsumerAddress";
            // 
            // mainColGoodsName
            // 
            this.mainColGoodsName.ColumnName = "GoodsName";
            // 
            // mainColGoodsPrice
            // 
            this.mainColGoodsPrice.ColumnName = "GoodsPrice";
            this.mainColGoodsPrice.DataType = typeof(float);
            // 
            // mainColConsumerRemark
            // 
            this.mainColConsumerRemark.ColumnName = "ConsumerRemark";
            // 
            // mainColConsumerDate
            // 
            this.mainColConsumerDate.ColumnName = "ConsumerDate";
            this.mainColConsumerDate.DataType = typeof(System.DateTime);
            // 
            // mainColSaleDate
            // 
            this.mainColSaleDate.ColumnName = "SaleDate";
            this.mainColSaleDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // XFZ_ConsumerComplaintCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerComplaintCopyDialog";
            this.Text = "投诉单管理";
            this.Load += new System.EventHandler(this.XFZ_ConsumerComplaintCopyDialog_Load);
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
