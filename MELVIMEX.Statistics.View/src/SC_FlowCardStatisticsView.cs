/*
 * Shows per-flow-card processing totals in a search list form and opens a detail statistics form
 * on request. Init sets the function name and list type, then calls FilterData. FilterData calls
 * GetFilter, which turns the filter controls into an SQL " and ..." fragment, resets the
 * summed-column settings and hands the fragment to LoadData. LoadData runs a stored procedure with
 * the analysis type, function name, fragment and current user id. It then binds the resulting
 * table and styles its columns. A work-operation picker dialog fills the operation filter key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CG.View.CopyDialog;


namespace MELVIMEX.Statistics.View
{
    public class SC_FlowCardStatisticsView : SearchListStandard
    {

        /// <summary>
        /// Backing field for FlowCardNo. The setter also writes the text box, so the next GetFilter
        /// call filters by that card number.
        /// </summary>
        private string _flowCardNo;
        private XFLable xfLblWorkFlowCardNo;
        private XFTextBox xfTxtBoxWorkFlowCardNo;
        private XFLable xfLblInWorkOperationID;
        private XFTextButton xfTxtBtnInWorkOperationID;
        private XFLable xfLblInGoodsID;
        private XFTextButtonGoods xfTxtBtnInGoodsID;
        private System.ComponentModel.IContainer components = null;

        public SC_FlowCardStatisticsView()
        {
            InitializeComponent();

        }

        public string FlowCardNo
        {
            get
            {
                return _flowCardNo;
            }
            set
            {
                _flowCardNo = value;
                xfTxtBoxWorkFlowCardNo.Text = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            this.FunctionName = "SC_FlowCardList";

            base.Init();
            this.InObjectIDName = "单据内部号";

            //设置本界面属性列表名称
            ListFormType = 1;
            // Runs the first load. The argument is ignored because FilterData only calls
            // GetFilter.
            FilterData("");
            //屏蔽右键菜单
            xfDataGridView.ContextMenuStrip = null;

          


        }




        /// <summary>
        /// 加载数据源(DataSource)
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // The enum is passed by number: ToString("D") gives its decimal value as text, which
            // int.Parse turns back into an int. For example, a member whose value is 3 becomes "3"
            // and then 3. The result fills the "tempnew" table added above.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]",
                ds, ds.Tables[0].TableName,
                new object[4] { int.Parse(type.ToString("D")), "SC_FlowCardList", strWhere, UserInfo.InUserID});

            // The grid setup below runs after binding, so it acts on the columns this result
            // produced.
            this.ListDataSource = ds.Tables[0];


            SetNotSortMode();
            xfDataGridView.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;          
            xfDataGridView.ModelName = "SC_FlowCardStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgSC_FlowCardDtl";
            xfDataGridView.StatisticsTypeName = this.ListFormType.ToString();
            xfDataGridView.SetDGColumnsStyleStatistics
                (this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, this.ListFormType.ToString());

            // The four quantity columns must exist in the procedure result, because the grid's
            // name indexer yields null for a missing column. A FormatNumber of 2 gives the format
            // "N2", so 1234.5 shows with two decimals and group separators.
            xfDataGridView.DataGridView.Columns["报送正品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.DataGridView.Columns["报送次品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.DataGridView.Columns["接收正品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.DataGridView.Columns["接收次品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }
        /// <summary>
        /// 打开界面
        /// </summary>
        public override void Open2()
        {

            // Any failure while building or showing the detail form is shown as a message, and the
            // cursor is reset on both paths.
            try
            {
                //打开明细统计界面
                SC_FlowCardDtlStatisticsView frmV2 = new SC_FlowCardDtlStatisticsView();
                frmV2.IsChecked = xfChbIsWithTime.Checked;
                frmV2.StartTime = xfDatTimPicStartDate.Value;
                frmV2.EndTime = xfDatTimPicEndTime.Value;
                frmV2.FunctionID = FunctionID;
                // The detail form gets the same time switch, date range and company as this form's
                // filters.
                frmV2.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                frmV2.Init();
                frmV2.Show(this.DockPanel);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 加载过滤过的数据源(获取FilterDataSource)
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter argument is not used; the filter is rebuilt from the controls each time.
            GetFilter();
        }

        /// <summary>
        /// 取当前界面字段
        /// </summary>
        private void GetFilter()
        {
            // Each clause begins with " and ", so the fragment can follow an existing condition.
            // When every control is empty, it stays "" and no extra filter applies.
            string filter = "";
            if (!QConvert.ToString(xfTxtBoxWorkFlowCardNo.Text).Equals(""))
            {
                // Single quotes are doubled for the SQL literal, so AB'1 becomes 'AB''1'.
                filter += string.Format(@" and  A.FlowCardNo='{0}'", xfTxtBoxWorkFlowCardNo.Text.ToString().Replace("'", "''"));
            }

            // A key of 0 means no goods was picked, so no clause is added.
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                filter = filter + " and  A.InGoodsID= " + xfTxtBtnInGoodsID.Key.ToString();
            }

            if (xfTxtBtnInWorkOperationID.Key != 0)
            {
                filter = filter + " and  A.InWorkOperationID= " + xfTxtBtnInWorkOperationID.Key.ToString();
            }

            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends go through dbo.FormatDate as yyyyMMdd, so the range compares
                // whole days and the end date is inclusive.
                filter += string.Format(@" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            // A company value of 0 adds no company condition.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }


            GroupByColumn = "流程卡号";

            // While the column dictionary is unset, the method returns before LoadData, so no data
            // is loaded.
            if (_dicStatisticsColumnSet == null)
                return;

            // Both dictionaries are cleared first, so every call starts from the same four summed
            // columns, each seeded with 0.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add(@"报送正品数量", 0);
            _dicStatisticsColumnSet.Add(@"报送次品数量", 0);
            _dicStatisticsColumnSet.Add(@"接收正品数量", 0);
            _dicStatisticsColumnSet.Add(@"接收次品数量", 0);

            LoadData(eumSCStatisticsAnalyseType.SC_FlowCardIn_Sum_FlowCard,filter);
        }

        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.UI.Win.Common.CopyMulitDataBase frmCopyV1 = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog");
            // Single select: the completion handler reads only the first returned row.
            frmCopyV1.IsCanMultiSelect = false;
            frmCopyV1.Init();
            frmCopyV1.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);
            frmCopyV1.ShowDialog();
        }

        private void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null array means nothing was chosen, and the current key is kept.
            if (rowCopy != null)
            {
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the inherited filter controls and adds the flow card, goods and operation inputs
        /// to the top panel. Only the operation picker's button is wired to a handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblWorkFlowCardNo = new XFLable(this.components);
            this.xfTxtBoxWorkFlowCardNo = new XFTextBox(this.components);
            this.xfLblInWorkOperationID = new XFLable(this.components);
            this.xfTxtBtnInWorkOperationID = new XFTextButton();
            this.xfLblInGoodsID = new XFLable(this.components);
            this.xfTxtBtnInGoodsID = new XFTextButtonGoods(this.components);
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
            this.xfBtnReSet.Location = new System.Drawing.Point(718, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(668, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(461, 7);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkFlowCardNo);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(814, 541);
            this.xfSplitContainer2.SplitterDistance = 53;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(767, 7);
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
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(307, 30);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 68;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_FlowCardStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 566);
            this.Name = "SC_FlowCardStatisticsView";
            this.Text = "产品工序加工统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
          
    }
}
