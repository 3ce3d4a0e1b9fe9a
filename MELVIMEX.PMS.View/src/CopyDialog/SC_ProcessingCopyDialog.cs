/*
 * Lists approved processing bills (RatifyState 3) with their detail lines so the user can pick one
 * to copy from. Init sets the object names and then calls LoadData. LoadData clears dsList, adds
 * the approval condition to FilterCondition, fills the table through SC_ProcessingControl, passes
 * it to the base class and loads the detail view. The search controls (bill number box, process
 * line, plan and goods pickers, date range) are turned into SQL conditions by GetFilter when
 * FilterData runs, and the picker buttons open other copy dialogs whose selection fills the picker
 * Keys.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 根据加工工艺路线来制单
    /// </summary>
    public partial class SC_ProcessingCopyDialog : CopyOnlyMulitSubDataBase
    {
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            // The names are assigned before base.Init runs, and SubObjectName only after it
            // returns; LoadData then fills both grids.
            InObjectIDName = "InProcessingID";
            MainObjectName = "SC_Processing";
            TableOrViewName = "";
            FunctionID = "SC_ProcessingView";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            base.Init();

            SubObjectName = "SC_ProcessingDtl";  // 明细

            LoadData();// 加载数据

        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Old rows are cleared first, so reloading with a new filter replaces the list rather
            // than adding to it.
            dsList.Tables[0].Clear();
            //过滤已经审核的加工单信息
            if (this.FilterCondition.Length > 0)
                this.FilterCondition += " and  SC_Processing.RatifyState=3 ";
            else
                this.FilterCondition = " SC_Processing.RatifyState=3 ";

            // The company ID from UserInfo also limits the rows loaded into dsList.
            SC_ProcessingControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);

            this.ListDataSource = dsList.Tables[0];

            base.LoadData();
            // The lines carry their bill's plan, flow card and BOM version, which the pickers read from the chosen line
            base.DtSubTable = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableBySQL("select * from v_SC_ProcessingDtl");

            
        }


        /// <summary>
        /// 查询到指定的inObjectIDValue，并显示在界面上。
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);

        }          

        /// <summary>
        /// 设置数据网格列显示的名称
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid's columns come from the loaded data, so each name used here must exist in
            // it; a missing name returns no column, and setting its header then throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ProcessingID"].HeaderText = "生产加工单号";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
                this.xfDataGridView.Columns["BOMVersions"].HeaderText = "BOM版本";
                this.xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                this.xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单";
                this.xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺线路";
                this.xfDataGridView.Columns["ProcessQuantity"].HeaderText = "加工数量";
                this.xfDataGridView.Columns["FinishQuantity"].HeaderText = "完工数量";
                this.xfDataGridView.Columns["ProcessTime"].HeaderText = "开工日期";
                this.xfDataGridView.Columns["ProcessDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["FinishTime"].HeaderText = "完工日期";
                this.xfDataGridView.Columns["IsFinish"].HeaderText = "是否完工";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Captions are set before the shared column setup and style calls, and key and
                // user ID columns are hidden only after those calls.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["InProcessingID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["InMPSID"].Visible = false;
                this.xfDataGridView.Columns["InProcessLineID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;



            }
            // The detail grid is checked against more than one column rather than more than zero
            // before it is labelled and made read-only.
            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {
                this.xfDataGridViewDtl.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品";
                this.xfDataGridViewDtl.Columns["BOMVersions"].HeaderText = "BOM版本";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "工序";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                // After SetReadOnlyFormat, the Quantity header text is set back to black.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                
                this.xfDataGridViewDtl.SetDGColumnsStyle();

                this.xfDataGridViewDtl.Columns["InProcessingID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InMPSID"].Visible = false;
                this.xfDataGridViewDtl.Columns["MSPInGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["FlowCardNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWorkOperationID"].Visible = false;
                this.xfDataGridViewDtl.Columns["BOMDtlSysNo"].Visible = false;

            }


        }

        public SC_ProcessingCopyDialog()
        {
            InitializeComponent();
        }

        private void SC_ProcessingCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are set on Load, after Init has bound the data.
            this.SetColumnCaption();
        }

        private void xfTxtBtnInProcessLineID_ButtonClick(object sender, EventArgs e)
        {
            // The process line dialog is set up with Init and subscribed to before ShowDialog, so
            // the handler runs while the modal dialog is open.
            SC_ProcessLineCopyDialog frm = new SC_ProcessLineCopyDialog();
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessLineCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        void _SC_ProcessLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null result, as when nothing is chosen, leaves the current key unchanged; only the
            // first selected row is read.
            if (rowCopy != null)
            {
                this.xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            }
        }

        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            SC_MPSCopyDialog frm = new SC_MPSCopyDialog();
            // Multi-select is turned off so the plan dialog returns a single row.
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // One chosen plan fills three pickers at once: the plan, its goods and its process
                // line.
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            }
        }

        public override void FilterData(string filter)
        {
           
            // The control-based conditions end in " and ", so the filter passed in is joined to
            // them as the last condition before the list is reloaded.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            String Filter = "";
            // Each block adds its condition followed by " and ", so two filled controls give "A
            // and B and ". Single quotes are doubled, so A'B is searched as A''B.
            if (this.xfTxtBoxProcessingID.Text != null && !this.xfTxtBoxProcessingID.Text.ToString().Equals(""))
            {
                Filter += String.Format(" SC_Processing.ProcessingID like '%{0}%' ", this.xfTxtBoxProcessingID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1)
                    Filter += " and ";
            }
            // The process line and plan conditions run only when the picker has a nonzero Key, but
            // they match on the picker's displayed text with LIKE. The goods condition compares
            // the Key itself.
            if (this.xfTxtBtnInProcessLineID.Key!=0)
            {
                Filter += String.Format(" SC_ProcessLine.ProcessLineID like '%{0}%' ", this.xfTxtBtnInProcessLineID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1)
                    Filter += " and ";
            }
            if (this.xfTxtBtnInGoodsID.Key!=0)
            {
                Filter += String.Format(" SC_ProcessLine.inGoodsID={0} ",this.xfTxtBtnInGoodsID.Key);
                if (Filter.Length > 1)
                    Filter += " and ";
            }
            if (this.xfTxtBtnInMPSID.Key != 0)
            {
                Filter += String.Format(" SC_MPS.MPSID like '%{0}%' ", this.xfTxtBtnInMPSID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1)
                    Filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked == true)
            {
                // Both dates are written as eight-digit year, month and day strings in the
                // invariant culture, so the SQL text does not depend on the user's locale. Both
                // ends go through dbo.FormatDate, so the range includes both end days.
                Filter += String.Format(" dbo.FormatDate(ProcessDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (Filter.Length > 1)
                    Filter += " and ";
            }
           
            // The result is empty when no control is filled; otherwise it ends with " and ".
            return Filter;
        }
    }
}
