/*
 * Shows a statistics list of flow-card detail rows, grouped and totalled per card number, filtered
 * by card number, product, work operation, date range and company. Init sets the form's
 * identifiers and runs the first query through FilterData, which calls GetFilter. GetFilter builds
 * a SQL condition from the filter controls, resets the summed columns and passes the condition to
 * LoadData. LoadData runs a stored procedure into a new table, binds it to the grid, then styles
 * and formats the columns. Open2 opens the form registered for FunctionID as a modal dialog, and
 * the operation button opens a single-select picker that sets the operation filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// The date pickers, date checkbox, company combo, buttons and grid are inherited from
    /// SearchListStandard; only the card, product and operation filters are declared here.
    /// </summary>
    public class SC_FlowCardDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Backing field for FlowCardNo; the query reads the text box, so later edits in the box
        /// override the value set here.
        /// </summary>
        private string _flowCardNo;
        private System.ComponentModel.IContainer components = null;

        public SC_FlowCardDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 流程卡号
        /// </summary>
        public string FlowCardNo
        {
            get { return _flowCardNo; }
            set 
            {
             _flowCardNo = value;
             // Setting the card number also fills the filter box, so the next query filters by
             // this card.
             xfTxtBoxWorkFlowCardNo.Text = value;
            }
        }

        public override void Init()
        {
            // Text holds the caption assigned in InitializeComponent, which runs in the
            // constructor before Init.
            TabText = this.Text;
            // The same function name is passed to the stored procedure in LoadData.
            FunctionName = "SC_FlowCardList";
            base.Init();
            // FunctionID is assigned after base.Init(), so it takes effect after initialisation
            // and Open2 uses this value.
            FunctionID = "SC_FlowCardView";
            InObjectIDName = "单据内部号";
            // ListFormType is also used in LoadData as the statistics type name and as the key for
            // column styling.
            ListFormType = 2;

            // The first query runs on opening, using whatever the filter controls hold at that
            // moment.
            FilterData("");
            // Removing the menu after the first query leaves the grid with no right-click menu.
            xfDataGridView.ContextMenuStrip = null;
        }
        /// <summary>
        /// 统计分析报表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // Each call builds a new DataSet, so the grid is rebound to fresh results rather than
            // appended to.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The enum is passed as its numeric value, since "D" formats it as an integer, e.g. 5
            // becomes 5 and not the member name.
            dataAccess.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                int.Parse(type.ToString("D")), "SC_FlowCardList", strWhere, UserInfo.InUserID);
            // Replaces the previous data source with the newly loaded table.
            this.ListDataSource = ds.Tables[0];
            this.SetNotSortMode();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // These names select the stored column layout applied by SetDGColumnsStyleStatistics
            // below.
            this.xfDataGridView.ModelName = "SC_FlowCardDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgSC_FlowCardDtl";
            this.xfDataGridView.StatisticsTypeName = this.ListFormType.ToString();
            // The column styles are applied before the number formats below, so those formats take
            // effect after the styling.
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, this.ListFormType.ToString());
            // SysParameter.FormatNumber sets the number of decimals; for example, 2 gives "N2",
            // which shows 1234.5 as 1,234.50.
            xfDataGridView.Columns["报送正品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["报送次品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["接收正品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["接收次品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            // The planned quantity is formatted like the other quantities but is not among the
            // summed columns in GetFilter.
            xfDataGridView.Columns["计划数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

        }
        public override void Open2()
        {
            try
            {
                // FunctionID is set in Init, so it is only empty if Open2 runs before Init.
                if (this.FunctionID == "")
                    return;
                this.Cursor = Cursors.WaitCursor;
                // If no form type is registered for FunctionID, the method returns and the cursor
                // stays as the wait cursor.
                Type t = Function.GetInstance.GetType(this.FunctionID);
                if (t == null)
                {
                    return;
                }
                else
                {
                    // A new form instance is created on every call and receives the same
                    // FunctionID before Init; ShowDialog blocks until it closes.
                    SearchListStandard frm = Activator.CreateInstance(t) as SearchListStandard;
                    frm.FunctionID = this.FunctionID;
                    frm.Init();
                    frm.ShowDialog();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure while creating or showing the form is reported by message box after
                // the cursor is restored.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 点击刷新按钮查询
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; the condition is rebuilt from the controls on every
            // call.
            GetFilter();
        }

        private void GetFilter()
        {
            // Each active filter appends a fragment that starts with " and ", so the procedure
            // must append this text after a complete condition; an empty string means no filter.
            string filter = "";

            if (!QConvert.ToString(xfTxtBoxWorkFlowCardNo.Text).Equals(""))
            {
                // Single quotes are doubled so a card number containing an apostrophe stays inside
                // the SQL string literal.
                filter += string.Format(" and  A.FlowCardNo='{0}'", xfTxtBoxWorkFlowCardNo.Text.ToString().Replace("'", "''"));
            }
            // A Key of 0 means no product was chosen, so no product condition is added.
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                // The key is an integer, so it is appended without quotes; for example, key 12
                // adds " and  A.InGoodsID= 12".
                filter = filter + " and  A.InGoodsID= " + xfTxtBtnInGoodsID .Key.ToString(); 
            }
            if (xfTxtBtnInWorkOperationID.Key != 0)
            {
                filter = filter + " and  A.InWorkOperationID= " + xfTxtBtnInWorkOperationID.Key.ToString();
            }
            // The date condition applies only while the checkbox is ticked; the invariant culture
            // keeps the text as eight digits whatever the user's regional settings are.
            if (xfChbIsWithTime.Checked)
            {
                // Both sides go through dbo.FormatDate, so the comparison is by date only and the
                // end day is included in full.
                filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", 
                             xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            // A value of 0 adds no company condition; a selected value of 3 appends " and
            // A.InComID=3".
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            // Rows are grouped by card number, so the totals below are computed per card.
            base.GroupByColumn = "流程卡号";
            //设置统计的列
            if (this._dicStatisticsColumnSet != null)
            {
                // Both sets are emptied first because the same column names are added again on
                // every refresh.
                this._dicStatisticsColumnSet.Clear();
                this._dicStatisticsTotalColumnSet.Clear();

                // Each total starts at a decimal zero, so the summed quantities accumulate as
                // decimals.
                _dicStatisticsColumnSet.Add("报送正品数量", 0m);
                _dicStatisticsColumnSet.Add("报送次品数量", 0m);
                _dicStatisticsColumnSet.Add("接收正品数量", 0m);
                _dicStatisticsColumnSet.Add("接收次品数量", 0m);
                // The quantity columns summed here must exist under exactly these names in the
                // result set, or the totals have nothing to sum.
                this.LoadData(eumSCStatisticsAnalyseType.SC_FlowCardIn_Dtl_FlowCard, filter);
            }
        }

        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            // The picker form is loaded by assembly and type name and must derive from
            // CopyMulitDataBase for the cast to succeed.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase frm = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog");
            frm.IsCanMultiSelect = false;
            frm.Init();
            // A new dialog instance is created and subscribed on each click, so the handler runs
            // once for each selection made in that dialog.
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is read, because the dialog is limited to a single
            // selection.
            if (rowCopy != null)
            {
                // Setting Key only changes the operation filter; the list is not requeried until
                // FilterData runs again.
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }


        #region 自动添加的，用于释放自定义资源
        protected override void Dispose(bool disposing)
        {
            // Releases the controls created with components; the operation picker is created
            // without it, so it is not released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 自动添加的，用于释放自定义资源

        #region Windows 窗体设计器生成的代码

        private XFLable xfLblWorkFlowCardNo;
        private XFTextBox xfTxtBoxWorkFlowCardNo;
        private XFLable xfLblInWorkOperationID;
        /// <summary>
        /// Its Key is filled by the work-operation dialog and becomes the InWorkOperationID
        /// condition when it is not zero.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        
        private XFLable xfLblInGoodsID;
        /// <summary>
        /// Its Key becomes the InGoodsID condition when it is not zero.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(29, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(307, 5);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(100, 5);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(273, 8);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(46, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(519, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(712, 6);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(664, 6);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(461, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(810, 541);
            this.xfSplitContainer2.SplitterDistance = 53;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(760, 6);
            // 
            // xfLblWorkFlowCardNo
            // 
            this.xfLblWorkFlowCardNo.Location = new System.Drawing.Point(24, 30);
            this.xfLblWorkFlowCardNo.Name = "xfLblWorkFlowCardNo";
            this.xfLblWorkFlowCardNo.Size = new System.Drawing.Size(74, 21);
            this.xfLblWorkFlowCardNo.TabIndex = 9;
            this.xfLblWorkFlowCardNo.Text = "流程卡号";
            this.xfLblWorkFlowCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkFlowCardNo
            // 
            this.xfTxtBoxWorkFlowCardNo.Location = new System.Drawing.Point(100, 30);
            this.xfTxtBoxWorkFlowCardNo.MaxLength = 30;
            this.xfTxtBoxWorkFlowCardNo.Name = "xfTxtBoxWorkFlowCardNo";
            this.xfTxtBoxWorkFlowCardNo.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBoxWorkFlowCardNo.TabIndex = 7;
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(470, 30);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(43, 21);
            this.xfLblInWorkOperationID.TabIndex = 11;
            this.xfLblInWorkOperationID.Text = "本工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(519, 30);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 8;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InWorkOperationID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(243, 30);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInGoodsID.TabIndex = 12;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(309, 30);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(140, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 68;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_FlowCardDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 566);
            this.Name = "SC_FlowCardDtlStatisticsView";
            this.Text = "工序处理明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
