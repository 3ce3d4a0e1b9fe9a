/*
 * Base for statistics query windows. A toolbar sits above a horizontal split: the fixed top panel
 * holds the company, the date range and the query buttons, and the lower panel holds the result
 * grid. The constructor wires the buttons and grid events to virtual members, which subclasses
 * override to load data, drill down, print and format cells. Init must run after the properties
 * are set so that the passed-in company and dates are applied. MainTotal sums the configured
 * columns into a trailing total row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 统计查询窗体基类: company, date range and the screen's own conditions above, the result
    /// grid below. 查询 runs FilterData; a double click drills down (Open2) on report lists
    /// (ListFormType 1) or opens the bill (Open) on bill lists.
    /// </summary>
    public class SearchListStandard : BaseForm
    {
        public System.Windows.Forms.ToolStrip tbrSearch;
        public ToolStripButton tsBtn_Open;
        public ToolStripSeparator tsSeparator2;
        public ToolStripButton tsbtnReport;
        public ToolStripButton tsBtn_Export;
        public XFSplitContainer xfSplitContainer2;
        public XFDataGridView xfDataGridView;
        public XFLable xfLblInCmpID;
        public XFComboBox xfCmbCompanyID;
        public XFCheckBox xfChbIsWithTime;
        public XFLable xfLblStart;
        public XFDateTimePicker xfDatTimPicStartDate;
        public XFLable xfLblEnd;
        public XFDateTimePicker xfDatTimPicEndTime;
        public XFButton xfBtnSelect;
        public XFButton xfBtnReSet;
        public XFButton xfbtnClose;
        /// <summary>要合计的列(列名, 初值)</summary>
        public Dictionary<string, decimal> _dicStatisticsColumnSet = new Dictionary<string, decimal>();
        /// <summary>合计结果(列名, 合计值)</summary>
        public Dictionary<string, decimal> _dicStatisticsTotalColumnSet = new Dictionary<string, decimal>();

        public SearchListStandard()
        {
            tbrSearch = new System.Windows.Forms.ToolStrip();
            tsBtn_Open = EditBaseForm.NewButton("tsBtn_Open", "打开");
            tsSeparator2 = new ToolStripSeparator();
            tsbtnReport = EditBaseForm.NewButton("tsbtnReport", "打印");
            tsBtn_Export = EditBaseForm.NewButton("tsBtn_Export", "导出");
            tbrSearch.Items.AddRange(new ToolStripItem[] { tsBtn_Open, tsSeparator2, tsbtnReport, tsBtn_Export });
            tbrSearch.Dock = DockStyle.Top;
            xfSplitContainer2 = new XFSplitContainer();
            xfSplitContainer2.Name = "xfSplitContainer2";
            xfSplitContainer2.Dock = DockStyle.Fill;
            xfSplitContainer2.Orientation = Orientation.Horizontal;
            xfSplitContainer2.FixedPanel = FixedPanel.Panel1;
            xfDataGridView = CopyMulitDataBase.NewGrid("xfDataGridView");
            xfSplitContainer2.Panel2.Controls.Add(xfDataGridView);
            xfLblInCmpID = NewLabel("公司", 430);
            xfCmbCompanyID = new XFComboBox();
            xfCmbCompanyID.DropDownStyle = ComboBoxStyle.DropDownList;
            xfCmbCompanyID.SetBounds(489, 6, 142, 21);
            xfChbIsWithTime = new XFCheckBox();
            xfChbIsWithTime.SetBounds(8, 8, 15, 14);
            xfLblStart = NewLabel("开始", 26);
            xfDatTimPicStartDate = new XFDateTimePicker();
            xfDatTimPicStartDate.Format = DateTimePickerFormat.Short;
            xfDatTimPicStartDate.SetBounds(76, 6, 100, 21);
            // The start date defaults to today minus SysParameter.SelectDays; for example, a
            // setting of 7 starts the range a week before today.
            xfDatTimPicStartDate.Value = DateTime.Today.AddDays(-SysParameter.SelectDays);
            xfLblEnd = NewLabel("结束", 245);
            xfDatTimPicEndTime = new XFDateTimePicker();
            xfDatTimPicEndTime.Format = DateTimePickerFormat.Short;
            xfDatTimPicEndTime.SetBounds(276, 6, 100, 21);
            xfBtnSelect = NewButton("查询", 648);
            xfBtnReSet = NewButton("重置", 697);
            xfbtnClose = NewButton("关闭", 748);
            xfSplitContainer2.Panel1.Controls.AddRange(new Control[] { xfLblInCmpID, xfCmbCompanyID, xfChbIsWithTime, xfLblStart,
                xfDatTimPicStartDate, xfLblEnd, xfDatTimPicEndTime, xfBtnSelect, xfBtnReSet, xfbtnClose });
            // The fill-docked split is added before the top-docked toolbar. WinForms docks
            // later-added controls first, so the toolbar takes the top edge and the split fills
            // the rest.
            Controls.Add(xfSplitContainer2);
            Controls.Add(tbrSearch);

            // The 查询 button always passes an empty filter. What that means is up to the FilterData
            // override.
            xfBtnSelect.Click += delegate { FilterData(""); };
            xfBtnReSet.Click += delegate { ListStandard.ClearInputs(xfSplitContainer2.Panel1); };
            xfbtnClose.Click += delegate { Close(); };
            tsBtn_Open.Click += delegate { OpenCurrent(); };
            tsbtnReport.Click += delegate { ReportView("", "", ""); };
            tsBtn_Export.Click += delegate { ExportToExcel(); };
            // Header double clicks arrive with RowIndex -1 and are ignored, so double clicking a
            // header never opens a row.
            xfDataGridView.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) OpenCurrent(); };
            xfDataGridView.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e) { CellFormatting(e); };
        }

        private static XFLable NewLabel(string text, int x)
        {
            XFLable label = new XFLable();
            label.Text = text;
            label.AutoSize = true;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.SetBounds(x, 9, 50, 21);
            return label;
        }

        private static XFButton NewButton(string text, int x)
        {
            XFButton button = new XFButton();
            button.Text = text;
            button.SetBounds(x, 5, 45, 23);
            return button;
        }

        #region 属性

        /// <summary>列表类型: 1 报表(双击下钻 Open2), 2 单据列表(双击打开单据)</summary>
        public int ListFormType { get; set; }
        /// <summary>双击打开的功能</summary>
        public string FunctionName { get; set; }
        /// <summary>分组列</summary>
        public string GroupByColumn { get; set; }
        /// <summary>报表模板名</summary>
        public string ModelName { get; set; }
        public string InObjectIDName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int InComapnyID { get; set; }
        public bool IsChecked { get; set; }

        /// <summary>结果数据源</summary>
        public DataTable ListDataSource
        {
            // Null when the grid is bound to anything other than a DataTable, such as a
            // BindingSource or DataView.
            get { return xfDataGridView.DataSource as DataTable; }
            // Mono makes the grid's columns anew for a new table where .NET keeps the columns of the same names: the grid keeps their settings
            set { xfDataGridView.SetDataSourceKeepingColumns(value); }
        }

        #endregion

        #region 虚方法

        /// <summary>初始化: fills the company list and takes over dates handed in by a caller</summary>
        public override void Init()
        {
            base.Init();
            DataTable dt = DALFactory.GetDataAccess().GetDataTableBySQL("select InCompanyID, CompanyName from Base_Company");
            DataRow all = dt.NewRow();
            all["InCompanyID"] = 0;
            all["CompanyName"] = "全部";
            dt.Rows.InsertAt(all, 0);
            xfCmbCompanyID.DisplayMember = "CompanyName";
            xfCmbCompanyID.ValueMember = "InCompanyID";
            xfCmbCompanyID.DataSource = dt;
            // A company handed in by the caller wins over the user's own company, and 0 means none
            // was given. For example, InComapnyID 3 selects company 3, while 0 selects
            // UserInfo.InCompanyID.
            xfCmbCompanyID.SelectedValue = InComapnyID != 0 ? InComapnyID : UserInfo.InCompanyID;
            // DateTime.MinValue is the unset default of these properties. Only dates a caller
            // assigned before Init replace the constructor's defaults.
            if (StartTime != DateTime.MinValue) xfDatTimPicStartDate.Value = StartTime;
            if (EndTime != DateTime.MinValue) xfDatTimPicEndTime.Value = EndTime;
            if (IsChecked) xfChbIsWithTime.Checked = true;
        }

        public virtual void LoadData()
        {
        }

        public virtual void FilterData(string filter)
        {
            // The base ignores the filter text and just reloads.
            LoadData();
        }

        /// <summary>报表下钻</summary>
        public virtual void Open2()
        {
        }

        /// <summary>打开选中的单据(功能 FunctionName)</summary>
        public virtual void Open(int inObjectIDValue)
        {
            // Id 0 means no row id was read, and an empty FunctionName leaves nothing to open;
            // either way the call does nothing.
            if (inObjectIDValue == 0 || string.IsNullOrEmpty(FunctionName)) return;
            BaseForm form = Function.GetInstance.OpenFunctionEditBase(FunctionName, inObjectIDValue);
            // Opens the editor docked in this window's dock panel when there is one, otherwise as
            // a free window.
            if (DockPanel != null) form.Show(DockPanel); else form.Show();
        }

        /// <summary>下钻(Open2)前把当前行的值写进查询条件控件</summary>
        public virtual void UpdateSearchFormVarle()
        {
        }

        public virtual void ExportToExcel()
        {
            MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, Text);
        }

        public virtual void ReportView(string library, string className, string reportName)
        {
        }

        /// <summary>报表菜单</summary>
        public virtual void InitReportMenu()
        {
        }

        public virtual void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>合计: sums the _dicStatisticsColumnSet columns into _dicStatisticsTotalColumnSet and adds a 总计 row</summary>
        public virtual void MainTotal(DataTable dt)
        {
            // A null or empty table gets no total row and leaves the previous sums untouched.
            if (dt == null || dt.Rows.Count == 0) return;
            _dicStatisticsTotalColumnSet.Clear();
            foreach (string key in _dicStatisticsColumnSet.Keys)
            {
                if (!dt.Columns.Contains(key)) continue;
                decimal total = 0;
                // Each row's value goes through QConvert.ToDecimal; for example, Money values 10,
                // 2.5 and 7 give 19.5 for that key.
                foreach (DataRow row in dt.Rows) total += QConvert.ToDecimal(row[key]);
                _dicStatisticsTotalColumnSet[key] = total;
            }
            DataRow totalRow = dt.NewRow();
            // The label goes into the first column only when that column holds strings. Columns
            // without a total stay empty in this row.
            if (dt.Columns[0].DataType == typeof(string)) totalRow[0] = "总计";
            foreach (string key in _dicStatisticsTotalColumnSet.Keys) totalRow[key] = _dicStatisticsTotalColumnSet[key];
            // Appended as a new row, so it becomes the table's last row.
            dt.Rows.Add(totalRow);
        }

        /// <summary>分组小计(分组报表实现)</summary>
        public virtual void SubTotal(DataTable dt, int intCurrentRowIndex)
        {
        }

        public virtual void SubDtlTotal(DataTable dt, int intCurrentRowIndex)
        {
        }

        /// <summary>列不排序(合计行要留在最后)</summary>
        public void SetNotSortMode()
        {
            foreach (DataGridViewColumn col in xfDataGridView.Columns) col.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        #endregion

        private void OpenCurrent()
        {
            // Report lists (type 1) always call Open2, even with no current row.
            // UpdateSearchFormVarle runs first only when a row is current, so it can copy that
            // row's values.
            if (ListFormType == 1)
            {
                if (xfDataGridView.CurrentRow != null) UpdateSearchFormVarle();
                Open2();
                return;
            }
            // Bill lists need a current row and a configured id column that exists in the grid;
            // otherwise the request is dropped.
            if (xfDataGridView.CurrentRow == null || string.IsNullOrEmpty(InObjectIDName) || !xfDataGridView.Columns.Contains(InObjectIDName)) return;
            // An id that converts to 0 is ignored by Open, so such a row opens nothing.
            Open(QConvert.ToInt32(xfDataGridView.CurrentRow.Cells[InObjectIDName].Value));
        }
    }
}
