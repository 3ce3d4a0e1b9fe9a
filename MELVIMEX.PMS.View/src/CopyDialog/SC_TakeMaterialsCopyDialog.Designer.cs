using System.Windows.Forms;
namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_TakeMaterialsCopyDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool _UseNoFinish = false;
        public SC_TakeMaterialsCopyDialog()
        {
            InitializeComponent();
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
            this.mainColInTakeMaterialsID = new System.Data.DataColumn();
            this.mainColTakeMaterialsID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColInManArrangerID = new System.Data.DataColumn();
            this.mainColInTeamsGroupsID = new System.Data.DataColumn();
            this.mainColTakeUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1.SuspendLayout();
            // 
            // xfSplitContainer1.Panel2
            // 
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 160;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(160, 493);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(580, 493);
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
            // mainColInTakeMaterialsID
            // 
            this.mainColInTakeMaterialsID.ColumnName = "InTakeMaterialsID";
            this.mainColInTakeMaterialsID.DataType = typeof(int);
            // 
            // mainColTakeMaterialsID
            // 
            this.mainColTakeMaterialsID.ColumnName = "TakeMaterialsID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(int);
            // 
            // mainColInManArrangerID
            // 
            this.mainColInManArrangerID.ColumnName = "InManArrangerID";
            this.mainColInManArrangerID.DataType = typeof(int);
            // 
            // mainColInTeamsGroupsID
            // 
            this.mainColInTeamsGroupsID.ColumnName = "InTeamsGroupsID";
            this.mainColInTeamsGroupsID.DataType = typeof(int);
            // 
            // mainColTakeUser
            // 
            this.mainColTakeUser.ColumnName = "TakeUser";
            this.mainColTakeUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(int);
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
            // SC_TakeMaterialsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_TakeMaterialsCopyDialog";
            this.Text = "生产领料开单";
            this.Load += new System.EventHandler(this.SC_TakeMaterialsCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private void SC_TakeMaterialsCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();

            base.InObjectIDName = "InTakeMaterialsID";
            base.MainObjectName = "SC_TakeMaterials";
            base.FunctionID = "SC_TakeMaterialsView";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.LoadData();


        }

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInTakeMaterialsID;
        private System.Data.DataColumn mainColTakeMaterialsID;
        private BindingSource bsList;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColInManArrangerID;
        private System.Data.DataColumn mainColInTeamsGroupsID;
        private System.Data.DataColumn mainColTakeUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;

        public override void LoadData()
        {
            base.LoadData();

            dsList.Tables[0].Clear();


            MELVIMEX.PMS.View.Control.SC_TakeMaterialsControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];

            MELVIMEX.PMS.Logic.SC_TakeMaterialsManager smanager = new MELVIMEX.PMS.Logic.SC_TakeMaterialsManager();
            if (ListDataSource.Rows.Count > 0)
                this.DtSubTable = smanager.GetNoFinishSC_TakeMaterialsDtl(0, _UseNoFinish);
            else
                this.DtSubTable = smanager.GetNoFinishSC_TakeMaterialsDtl(-1, _UseNoFinish);
        }

        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["TakeMaterialsID"].HeaderText = "生产领料单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                this.xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
                this.xfDataGridView.Columns["TeamsGroupName"].HeaderText = "班组";
                this.xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班次";
                this.xfDataGridView.Columns["WorkShopName"].HeaderText = "车间";
                this.xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
                this.xfDataGridView.Columns["TakeUserName"].HeaderText = "领料人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["TakeMaterialsDate"].HeaderText = "开单日期";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["InTakeMaterialsID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;                
                this.xfDataGridView.Columns["InManArrangerID"].Visible = false;
                this.xfDataGridView.Columns["InTeamsGroupsID"].Visible = false;               
                this.xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                this.xfDataGridView.Columns["InWorkShopID"].Visible = false;
                this.xfDataGridView.Columns["InProductLineID"].Visible = false;
                this.xfDataGridView.Columns["TakeUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["Remark"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                //创建后自定义的可客户化列
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["Price"].Visible = false;
                this.xfDataGridViewDtl.Columns["TotalMoney"].Visible = false;
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["GoodsCustomAName"].HeaderText = "自定义A";
                this.xfDataGridViewDtl.Columns["GoodsCustomBName"].HeaderText = "自定义B";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "默认仓库";
                this.xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                this.xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                this.xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                this.xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                this.xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                this.xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                this.xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                this.xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                this.xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                //设置小数的显示方式
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridViewDtl);
                //扫描自定义数据列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                //设置只读列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);

                //列标题颜色加深
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                //加宽列宽到实际内容宽度
                this.xfDataGridViewDtl.SetDGColumnsStyle();

                //隐藏不显示的字段
                this.xfDataGridViewDtl.Columns["IsStorageFIFO"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InTakeMaterialsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["inWareHouseID"].Visible = false;
                this.xfDataGridViewDtl.Columns["Dr"].Visible = false;
                this.xfDataGridViewDtl.Columns["weight"].Visible = false;
                this.xfDataGridViewDtl.Columns["height"].Visible = false;
                this.xfDataGridViewDtl.Columns["Width"].Visible = false;
                this.xfDataGridViewDtl.Columns["Length"].Visible = false;
                this.xfDataGridViewDtl.Columns["InTakeMaterialsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["CostMethod"].Visible = false;
                if (this.xfDataGridViewDtl.Columns.Contains("PurchasePrice"))
                {
                    this.xfDataGridViewDtl.Columns["PurchasePrice"].Visible = false;
                }
            }
        }

    }
}
