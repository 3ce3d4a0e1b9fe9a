/*
 * Shows approved production dispatch orders in a pick list so that one can be chosen for
 * reference, with a production-line tree beside the master and detail grids that the base dialog
 * drives. Init configures the base with the key column, object names and tree source, then loads
 * the data. LoadData limits rows to RatifyState 3, fills dsList through SC_ManArrangeControl and
 * hands its first table to the base. Column captions and visibility are applied when the form
 * loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;
namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 生产派工引用弹出窗口
    /// </summary>
    public partial class SC_ManArrangeCopyDialog2 : CopyOneMainAndMulitSubDataBase
    {
        public SC_ManArrangeCopyDialog2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so captions are set once the
        /// grids exist.
        /// </summary>
        private void SC_ManArrangeCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The key column, object and function names and the tree source are set before base.Init()
        /// runs. The tree source is SC_ProductLine, with text ProductLineName and tag and parent
        /// InProductLineID. SubObjectName is assigned only after base.Init() returns, and LoadData
        /// is called last.
        /// </summary>
        public override void Init()
        {
            base.InObjectIDName = "InManArrangerID";
            MainObjectName = "SC_ManArrange";
            base.FunctionID = "SC_ManArrangeView";
            base.TableOrViewName = "SC_ProductLine";
            base.TextColumnName = "ProductLineName";
            base.TagColumName = "InProductLineID";
            base.ParentColumnName = "InProductLineID";
            base.RootCaption = "生产车间";
            base.Init();
            SubObjectName = "SC_ManArrangeDtl";
            LoadData();
        }

        public override void LoadData()
        {
            // Clearing first discards rows from any earlier load before the table is refilled.
            dsList.Tables[0].Clear();
            //生产派工：已审核才能被引用
            if (FilterCondition.Length>0)
                FilterCondition += " and  SC_ManArrange.RatifyState=3 ";
            else
                FilterCondition = " SC_ManArrange.RatifyState=3 ";
            // A non-empty condition is extended with "and". For example, "X" becomes "X and
            // SC_ManArrange.RatifyState=3", while an empty one becomes the state test alone. The
            // combined filter and the user's company ID go to SC_ManArrangeControl, which fills
            // dsList.
            MELVIMEX.PMS.View.Control.SC_ManArrangeControl.LoadData(FilterCondition,dsList,UserInfo.InCompanyID);
            // The base list is bound to the freshly filled table before base.LoadData() runs.
            base.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// Adds nothing to the base selection; the selected key values are passed through
        /// unchanged.
        /// </summary>
        public override void Select(System.Collections.ArrayList inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// Columns are looked up by name, so every named column must exist in the loaded data;
        /// otherwise the lookup returns null and the assignment throws. The master grid is handled
        /// once it has any column, the detail grid only once it has more than one.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ManArrangerID"].HeaderText = "派工单号";
                xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
                xfDataGridView.Columns["Quantity"].HeaderText = "加工数量";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "生产车间";
                xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
                xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班组";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序资料";
                xfDataGridView.Columns["ManArrangeUserName"].HeaderText = "派工人";
                xfDataGridView.Columns["ManArrangeDate"].HeaderText = "派工日期";
                xfDataGridView.Columns["ManArrangeStartDate"].HeaderText = "起始时间";
                xfDataGridView.Columns["ManArrangeEndDate"].HeaderText = "结束时间";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The decimal count comes from SysParameter.FormatNumber. For example, 2 gives
                // "N2", which shows 1234.5 as 1,234.50 in an English-style culture.
                xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber); 

                //隐藏列
                xfDataGridView.Columns["RatifyState"].Visible = false;
                // ID columns are hidden but stay in the bound data; InManArrangerID is the column
                // Init names as InObjectIDName.
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["InManArrangerID"].Visible = false;
                xfDataGridView.Columns["SysNo_ProcessingDtl"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["ManArrangeUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InBOMID"].Visible = false;
                xfDataGridView.Columns["BOMDtlSysNo"].Visible = false;
                xfDataGridView.Columns["MSPInGoodsID"].Visible = false;
            }
            if (xfDataGridViewDtl.Columns.Count > 1)
            {
                // 生产派工明细
                xfDataGridViewDtl.Columns["UserName"].HeaderText = "人员";
                xfDataGridViewDtl.Columns["WorkPostName"].HeaderText = "工序岗位";
                xfDataGridViewDtl.Columns["WorkPostName"].Width = 250;
                xfDataGridViewDtl.Columns["TeamsGroupName"].HeaderText = "班组";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();

                // Detail key and ID columns are hidden the same way as on the master grid.
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InManArrangerID"].Visible = false;
                xfDataGridViewDtl.Columns["WorkUser"].Visible = false;
                xfDataGridViewDtl.Columns["InWorkPostID"].Visible = false;
                xfDataGridViewDtl.Columns["InTeamsGroupsID"].Visible = false;
            }
        }

    }
}
