/*
 * Shows a filterable list of SC_FlowCard bills backed by the first table of dsList. Init passes
 * the base ListStandard its object, table and column names, then loads the data through
 * SC_FlowCardControl. FilterData puts the search-panel conditions from GetFilter in front of the
 * caller's filter and reloads. New and Open send editing to the SC_FlowCardView instance. The two
 * lookup handlers open modal dialogs, and their callbacks write the chosen record's ID into the
 * button's Key, which GetFilter reads on the next search.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.SolveZa;
namespace MELVIMEX.PMS.View.View
{
    public partial class SC_FlowCardList : ListStandard
    {

        public SC_FlowCardList()
        {
            InitializeComponent();
        }

        private void SC_FlowCardList_Load( object sender, EventArgs e )
        {
            // Captions are set on Load because the grid only has columns after data has been
            // bound.
            SetColumnCaption();

        }

        #region 成员方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            // All these names must be set before base.Init, which reads them, and the data is
            // loaded only after the base setup has run.
            this.TabText = this.Text;

            InObjectIDName = "InFlowCardID";
            ObjectIDName = "FlowCardID";
            MainObjectName = "SC_FlowCard";
            TableOrViewName = "SC_WorkOperation";
            TextColumnName = "WorkOperationName";
            TagColumName = "InWorkOperationID";
            ParentColumnName = "InWorkOperationID";
            RootCaption = "加工工序";
            FunctionID = "SC_FlowCardList";
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // The check skips captioning when nothing is bound yet; once columns exist, every
            // column named below must be among them, since a missing name gives no column to set.
            if ( this.xfDataGridView.Columns.Count > 0 )
            {
                this.xfDataGridView.Columns["FlowCardID"].HeaderText = "单号";
                this.xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                this.xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单号";

                this.xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "本工序";
                this.xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单号";
                this.xfDataGridView.Columns["ProcessingID"].HeaderText = "生产加工单号";
                this.xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["IsFinish"].Visible = false;
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                this.xfDataGridView.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridView.Columns["InManArrangerID"].Visible = false;
                this.xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["InMPSID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsFinish"].Visible = false;


            }

        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
   
            // Tables[0] is dtList, the first table added to dsList, so clearing it makes each load
            // replace the rows instead of adding to them.
            dsList.Tables[0].Clear();
            //数据集装载数据
            SC_FlowCardControl.LoadData( FilterCondition, dsList,InCossCompanyID );
            // The freshly filled table is handed back to the base list so the grid shows the new
            // rows.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建单据方法重载
        /// </summary>
        public override void New( int inObjectIDValue )
        {
            // MainEdit must be set before base.New, which opens the bill in this edit view.
            MainEdit = SC_FlowCardView.Instance as IViewEdit;
            base.New( inObjectIDValue );
        }

        /// <summary>
        /// 打开单据方法重载
        /// </summary>
        public override void Open( int inObjectIDValue )
        {
            MainEdit = SC_FlowCardView.Instance as IViewEdit;
            base.Open( inObjectIDValue );
        }

        ///<summary>
        ///删除单据操作重载
        ///</summary>
        public override void DeleteBill( System.Collections.ArrayList deleteBills )
        {

            // The base list runs its own delete handling first, and then SC_FlowCardControl
            // deletes the same bills from the data source.
            base.DeleteBill( deleteBills );
            //数据集删除数据
            SC_FlowCardControl.DeleteBill( deleteBills );

        }

        ///<summary>
        ///执行查询方法
        ///</summary>
        public override void FilterData( string filter )
        {
            // The search-panel conditions go first, and the passed filter follows GetFilter's
            // trailing " and ".
            base.FilterData( GetFilter() + filter );
            LoadData();
        }

        /// <summary>
        /// Each filled condition is followed by " and ", so a non-empty result always ends with it;
        /// for example, an ID of A'1 gives " SC_FlowCard.FlowCardID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string strFilter = "";
            if ( this.xfTxtBoxWorkFlowCardID.Text != null && !this.xfTxtBoxWorkFlowCardID.Text.ToString().Equals( "" ) )
            {
                // Single quotes are doubled so the typed text stays inside the quoted like
                // pattern.
                strFilter += string.Format( " SC_FlowCard.FlowCardID like '%{0}%' ", this.xfTxtBoxWorkFlowCardID.Text.ToString().Replace( "'", "''" ) );
                if ( strFilter.Length > 1 )
                    strFilter += " and ";
            }
            if ( this.xfTxtBoxWorkFlowCardNo.Text != null && !this.xfTxtBoxWorkFlowCardNo.Text.ToString().Equals( "" ) )
            {
                strFilter += string.Format( " SC_FlowCard.FlowCardNo like '%{0}%' ", this.xfTxtBoxWorkFlowCardNo.Text.ToString().Replace( "'", "''" ) );
                if ( strFilter.Length > 1 )
                    strFilter += " and ";
            }
            // A Key of 0 means nothing has been picked, so that condition is skipped.
            if ( xfTxtBtnInManArrangerID.Key != 0 )
            {
                strFilter += string.Format( " SC_FlowCard.InManArrangerID={0} ", xfTxtBtnInManArrangerID.Key );
                if ( strFilter.Length > 1 )
                    strFilter += " and ";
            }
            if ( xfTxtBtnInWorkOperationID.Key != 0 )
            {
                strFilter += string.Format( " SC_FlowCard.InWorkOperationID={0} ", xfTxtBtnInWorkOperationID.Key );
                if ( strFilter.Length > 1 )
                    strFilter += " and ";
            }
            if ( xfTxtBtnInGoodsID.Key != 0 )
            {
                strFilter += string.Format( " SC_FlowCard.inGoodsID={0} ", xfTxtBtnInGoodsID.Key );
                if ( strFilter.Length > 1 )
                    strFilter += " and ";
            }
            return strFilter;
        }
        #endregion

        #region 控件事件

        private void xfTxtBtnInManArrangerID_ButtonClick( object sender, EventArgs e )
        {

            SC_ManArrangeCopyDialog fDialog = new SC_ManArrangeCopyDialog();
            // Init comes before the selection handler is hooked and before the dialog is shown;
            // ShowDialog blocks until the dialog closes.
            fDialog.Init();

            fDialog.SelectedDataComplete += new SelectedDataCompleteEventHander( _SC_ManArrangeCopyDialog_SelectedDataComplete );

            fDialog.ShowDialog();

        }

        private void _SC_ManArrangeCopyDialog_SelectedDataComplete( System.Data.DataRow[] rowCopy )
        {
            // A null selection leaves the current Key alone, and only the first selected row is
            // used.
            if ( rowCopy != null )
            {
                xfTxtBtnInManArrangerID.Key = QConvert.ToInt32( rowCopy[0]["InManArrangerID"] );
            }
        }

        private void xfTxtBtnCur_InWorkOperationID_ButtonClick( object sender, EventArgs e )
        {



            SC_WorkOperationCopyDialog fDialog = new SC_WorkOperationCopyDialog();
            // Multi-select is turned off before Init, so the dialog is set up for a single work
            // operation.
            fDialog.IsCanMultiSelect = false;
            fDialog.Init();
            fDialog.SelectedDataComplete += new SelectedDataCompleteEventHander( _SC_WorkOperationCopyDialog_SelectedDataComplete );
            fDialog.ShowDialog();

        }
        private void _SC_WorkOperationCopyDialog_SelectedDataComplete( System.Data.DataRow[] rowCopy )
        {
            if ( rowCopy != null )
            {
                // The chosen operation's InWorkOperationID becomes the Key that GetFilter turns
                // into the SC_FlowCard.InWorkOperationID condition.
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32( rowCopy[0]["InWorkOperationID"] );
            }
        }
        #endregion

    }
}
