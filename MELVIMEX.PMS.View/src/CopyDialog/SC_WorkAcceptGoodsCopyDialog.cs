/*
 * Lists flow cards whose output was sent on to a given operation and not yet accepted, with the
 * send records as detail rows to pick from. Callers set InWorkOperationID and FlowCardNo before
 * Init, because Init builds the SQL filter from them once and then calls LoadData. LoadData fills
 * the first table of dsList through SC_FlowCardControl, using that filter and the current user's
 * company, and passes it to the base list. The tree on the left is fed from SC_WorkOperation, and
 * the Load event sets grid headers and number formats.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
    public partial class SC_WorkAcceptGoodsCopyDialog : CopyOneMainAndMulitSubDataBase
    {
        /// <summary>
        /// Holds 0 until set. Init copies it into the filter text, so a later change has no effect
        /// until Init runs again.
        /// </summary>
        private int _InWorkOperationID = 0;
        public int InWorkOperationID
        {
            set { this._InWorkOperationID = value; }
            get { return this._InWorkOperationID; }
        }

        /// <summary>
        /// A null set here is treated as an empty string when the filter is built.
        /// </summary>
        private string _FlowCardNo = "";
        public string FlowCardNo
        {
            set { this._FlowCardNo = value; }
            get { return this._FlowCardNo; }
        }

        public SC_WorkAcceptGoodsCopyDialog()
        {
            InitializeComponent();
        }

        private void SC_WorkAcceptGoodsCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // These names tell the base class which object, tree source and detail object the
            // dialog works on. The tree nodes show WorkOperationName and carry InWorkOperationID.
            base.InObjectIDName = "InFlowCardID";
            base.MainObjectName = "SC_FlowCard";
            base.TableOrViewName = "SC_WorkOperation";
            base.TextColumnName = "WorkOperationName";
            base.TagColumName = "InWorkOperationID";
            base.ParentColumnName = "InWorkOperationID";
            base.FunctionID = "SC_FlowCardView";
            base.RootCaption = "加工工序";
            // Keeps cards that are on another operation and have this card number, and whose sends
            // point to this operation with no acceptance row yet. For example, operation 5 and
            // number A'1 give InWorkOperationID<>5, FlowCardNo='A''1' and
            // Next_InWorkOperationID=5. Doubling the quote keeps the value inside its literal.
            base.FilterCondition = " SC_FlowCard.InWorkOperationID<>" + InWorkOperationID + 
                " and SC_FlowCard.FlowCardNo='" + (FlowCardNo ?? "").Replace("'", "''") +
                "' and InFlowCardID in (select InFlowCardID from SC_FlowCardSend where Next_InWorkOperationID=" + InWorkOperationID +
                " and SysNo not in (select ParentSysNo from SC_FlowCardAccept)) "; 
            base.SubObjectName = "SC_FlowCardSend";
            this.LoadData();
        }

        public override void LoadData()
        {
            // Each call starts from an empty table rather than adding to rows from an earlier
            // call.
            dsList.Tables[0].Clear();
            // Rows are limited to the signed-in user's company as well as to the filter.
            SC_FlowCardControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        public override void Select(ArrayList inObjectIDValue)
        {
            // Passes the selected ID list to the base class unchanged.
            base.Select(inObjectIDValue);
        }

        //设置Caption
        private void SetColumnCaption()
        {
            // Every column named below must exist in the bound data. This check needs only one
            // column, while the detail block below needs more than one.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["FlowCardID"].HeaderText = "上工序处理单号";
                this.xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                this.xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单";
                this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "上工序";
                this.xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "上工序半成品";
                this.xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单号";
                this.xfDataGridView.Columns["ProcessingID"].HeaderText = "生产加工单号";
                this.xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单号";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridView.Columns["InManArrangerID"].Visible = false;
                this.xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsFinish"].Visible = false;
                this.xfDataGridView.Columns["InMPSID"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                this.xfDataGridViewDtl.Columns["SendID"].HeaderText = "报送单编号";
                this.xfDataGridViewDtl.Columns["FlowCardID"].HeaderText = "工序处理单";
                // Pre_InWorkOperationID is hidden here, before the custom-column and style calls,
                // while the other id columns are hidden after them.
                this.xfDataGridViewDtl.Columns["Pre_InWorkOperationID"].Visible = false;
                this.xfDataGridViewDtl.Columns["Pre_WorkOperationName"].HeaderText = "当前工序";
                this.xfDataGridViewDtl.Columns["DoDate"].HeaderText = "处理日期";
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "处理人";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "下工序";
                this.xfDataGridViewDtl.Columns["Quantity_Y"].HeaderText = "正品数量";
                this.xfDataGridViewDtl.Columns["Quantity_N"].HeaderText = "次品数量";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["Dr"].Visible = false;

                //设置小数位数
                this.xfDataGridViewDtl.Columns["Quantity_Y"].DefaultCellStyle.Format =
                    string.Format("N{0}", SysParameter.FormatNumber);
                // Quantity_N gets the same format as Quantity_Y, a standard N format with
                // SysParameter.FormatNumber decimals. With 2, the value 1234.5 shows as 1,234.50
                // under a culture that groups with commas.
                this.xfDataGridViewDtl.Columns["Quantity_N"].DefaultCellStyle.Format =
                    string.Format("N{0}", SysParameter.FormatNumber);

                //设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                // As in the main grid, these id and user columns are hidden after the style calls,
                // so those are the last settings applied to them.
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InFlowCardID"].Visible = false;
                this.xfDataGridViewDtl.Columns["Next_InWorkOperationID"].Visible = false;
                this.xfDataGridViewDtl.Columns["DealUser"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
            }
        }

    }
}
