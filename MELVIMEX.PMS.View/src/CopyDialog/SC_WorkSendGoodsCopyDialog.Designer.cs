using System.Windows.Forms;
namespace MELVIMEX.PMS.View.CopyDialog
{
    partial class SC_WorkSendGoodsCopyDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private BindingSource bsList;
        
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

        public SC_WorkSendGoodsCopyDialog()
        {
            InitializeComponent();
        }

      

        private void SC_WorkSendGoodsCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }
        public override void Init()
        {
            base.InObjectIDName = "InFlowCardID";
            base.MainObjectName = "SC_FlowCard";
            base.TableOrViewName = "SC_WorkOperation";
            base.TextColumnName = "WorkOperationName";
            base.TagColumName = "InWorkOperationID";
            base.ParentColumnName = "InWorkOperationID";
            base.FunctionID = "SC_FlowCardView";
            base.RootCaption = "加工工序";
            base.Init();

            base.SubObjectName = "SC_FlowCardSend2";
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            dsList.Tables[0].Clear();
            //只加载尚未质检的报送单据
            if (this.FilterCondition.Length > 0)
                this.FilterCondition += " and  InFlowCardID in (select InFlowCardID from SC_FlowCardSend where SysNo not in (select FlowCardSend_SysNo from SC_QC)) ";
            else this.FilterCondition = " InFlowCardID in (select InFlowCardID from SC_FlowCardSend where SysNo not in (select FlowCardSend_SysNo from SC_QC)) ";
           
            MELVIMEX.PMS.View.Control.SC_FlowCardControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);

            ListDataSource = dsList.Tables[0];

            base.LoadData();
        }

        /// <summary>
        /// 选择当前单据
        /// </summary>
        /// <param name="inObjectIDValue">对象集合</param>
        public override void Select(System.Collections.ArrayList inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }


        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["FlowCardID"].HeaderText = "工序处理单号";
                this.xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                this.xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "本工序";
                this.xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单号";
                this.xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单号";
                this.xfDataGridView.Columns["ProcessingID"].HeaderText = "生产加工单号";
                this.xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridView.Columns["InMPSID"].Visible = false;
                this.xfDataGridView.Columns["InManArrangerID"].Visible = false;
                this.xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsFinish"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                this.xfDataGridViewDtl.Columns["SendID"].HeaderText = "报送单编号";
                this.xfDataGridViewDtl.Columns["DoDate"].HeaderText = "处理日期";
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "处理人";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "下工序";
                this.xfDataGridViewDtl.Columns["Quantity_Y"].HeaderText = "正品数量";
                this.xfDataGridViewDtl.Columns["Quantity_N"].HeaderText = "次品数量";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["Quantity_Y"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                this.xfDataGridViewDtl.Columns["Quantity_N"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridViewDtl.Columns["Next_InWorkOperationID"].Visible = false;
                this.xfDataGridViewDtl.Columns["DealUser"].Visible = false;
            }
        }


        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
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
            this.xfSplitContainer1.SplitterDistance = 155;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(155, 493);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_WorkSendGoodsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_WorkSendGoodsCopyDialog";
            this.Text = "工序半成品报送信息";
            this.Load += new System.EventHandler(this.SC_WorkSendGoodsCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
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
