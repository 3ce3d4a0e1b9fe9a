/*
 * Shows a docked monthly fixed-asset depreciation report filtered by a month range, a company and
 * an asset type. Init sets up the list and loads it through FilterData, which calls LoadData.
 * LoadData runs a stored procedure into a table that becomes the list source. SetColumnNumber then
 * applies money formatting to the ten amount columns. Open2 passes the current filter values to a
 * detail view opened in the same dock panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Statistics.View
{
    public class FA_AssetDepreciationStatisticsView : SearchListStandard
    {
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        public FA_AssetDepreciationStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Text is set in InitializeComponent, so the tab caption matches the window title.
            TabText = Text;
            FunctionName = "FA_AssetDepreciationList";
            base.Init();
            this.ListFormType = 1;//FormType.Search
            this.tsSeparator2.Visible = false;
            this.xfDataGridView.ContextMenuStrip = null;
            // The filter argument is not used by FilterData, so this always loads with the current
            // control values. SetColumnNumber must come after it, because the grid has no columns
            // before data is bound.
            FilterData("");
            SetColumnNumber();
        }

        /// <summary>
        /// 表格列设置
        /// </summary>
        public void SetColumnNumber()
        {
            // Skips formatting when nothing is bound. Each named column must exist in the
            // procedure's result, or the name lookup fails.
            if (this.xfDataGridView.Columns.Count == 0) return;
            this.xfDataGridView.Columns["期初原值"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["期初折旧"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["本期折旧"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["本期增加原值"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["本期增加折旧"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["本期减少原值"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["本期减少折旧"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["期末原值"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["期末折旧"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            this.xfDataGridView.Columns["期末净值"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(string strWhere)
        {
            // strWhere is only passed to this length check. The query itself is built from the
            // date, company and asset-type controls.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet objDataSet = new DataSet();
            objDataSet.Tables.Add("tempnew");
            // Both inherited dictionaries are cleared first so that a repeated load does not add
            // the ten money column keys again. Each key is seeded at zero.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("期初原值", 0m);
            _dicStatisticsColumnSet.Add("期初折旧", 0m);
            _dicStatisticsColumnSet.Add("本期折旧", 0m);
            _dicStatisticsColumnSet.Add("本期增加原值", 0m);
            _dicStatisticsColumnSet.Add("本期增加折旧", 0m);
            _dicStatisticsColumnSet.Add("本期减少原值", 0m);
            _dicStatisticsColumnSet.Add("本期减少折旧", 0m);
            _dicStatisticsColumnSet.Add("期末原值", 0m);
            _dicStatisticsColumnSet.Add("期末折旧", 0m);
            _dicStatisticsColumnSet.Add("期末净值", 0m);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The pickers show only year and month, so the range is widened to whole months. It
            // runs from the first day of the start month at midnight to the last day of the end
            // month at 23:59:59. For example, an end month of February in a leap year gives day
            // 29.
            DateTime dtmStartTime = new DateTime(xfDatTimPicStartDate.Value.Year, xfDatTimPicStartDate.Value.Month, 1);
            DateTime dtmEndTime = new DateTime(xfDatTimPicEndTime.Value.Year, xfDatTimPicEndTime.Value.Month,
                DateTime.DaysInMonth(xfDatTimPicEndTime.Value.Year, xfDatTimPicEndTime.Value.Month), 23, 59, 59);
            // The results are loaded into the "tempnew" table. The selected company is converted
            // to an integer, and the tree's Key gives the asset type, which starts at 0.
            dataAccess.LoadDataTableByProc("usp_FA_AssetDepreciationStatistics", objDataSet, objDataSet.Tables[0].TableName,
                dtmStartTime, dtmEndTime, QConvert.ToInt32(xfCmbCompanyID.SelectedValue), this.xfComBoxTreInAssetTypeID.Key);
            base.ListDataSource = objDataSet.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);

            this.Cursor = Cursors.Default;
        }

        public override void FilterData(string filter)
        {
            LoadData("");
        }
        public override void Open2()
        {
            try
            {
                // The detail view receives the raw picker values and the hidden check box state,
                // not the whole-month bounds that LoadData computes.
                FA_AssetDepreciationDtlStatisticsView objView = new FA_AssetDepreciationDtlStatisticsView();
                objView.IsChecked = this.xfChbIsWithTime.Checked;
                objView.StartTime = this.xfDatTimPicStartDate.Value;
                objView.EndTime = this.xfDatTimPicEndTime.Value;
                objView.FunctionID = this.FunctionID;
                objView.InAssetTypeID = xfComBoxTreInAssetTypeID.Key;
                objView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                objView.Init();
                // If any step throws, the error text is shown in a message box and the cursor is
                // reset.
                objView.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both pickers are limited to year-month display. The asset-type tree reads FA_AssetType,
        /// using ParentAssetTypeID to link each node to its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            //
            // xfChbIsWithTime
            //
            this.xfChbIsWithTime.Location = new System.Drawing.Point(20, 9);
            this.xfChbIsWithTime.Visible = false;
            //
            // xfDatTimPicEndTime
            //
            this.xfDatTimPicEndTime.CustomFormat = "yyyy-MM";
            this.xfDatTimPicEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(303, 6);
            this.xfDatTimPicEndTime.Size = new System.Drawing.Size(154, 21);
            //
            // xfDatTimPicStartDate
            //
            this.xfDatTimPicStartDate.CustomFormat = "yyyy-MM";
            this.xfDatTimPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(93, 6);
            //
            // xfLblEnd
            //
            this.xfLblEnd.Location = new System.Drawing.Point(265, 10);
            //
            // xfLblStart
            //
            this.xfLblStart.Location = new System.Drawing.Point(36, 10);
            this.xfLblStart.Text = "折旧月份";
            //
            // xfCmbCompanyID
            //
            this.xfCmbCompanyID.Location = new System.Drawing.Point(525, 7);
            //
            // xfBtnReSet
            //
            this.xfBtnReSet.Location = new System.Drawing.Point(725, 6);
            //
            // xfBtnSelect
            //
            this.xfBtnSelect.Location = new System.Drawing.Point(677, 6);
            //
            // xfLblInCmpID
            //
            this.xfLblInCmpID.Location = new System.Drawing.Point(465, 9);
            //
            // xfSplitContainer2
            //
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.SplitterDistance = 58;
            //
            // xfbtnClose
            //
            this.xfbtnClose.Location = new System.Drawing.Point(773, 6);
            //
            // xfComBoxTreInAssetTypeID
            //
            this.xfComBoxTreInAssetTypeID.AcceptsReturn = false;
            this.xfComBoxTreInAssetTypeID.AllowUserAdd = true;
            this.xfComBoxTreInAssetTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInAssetTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInAssetTypeID.Filter = "";
            this.xfComBoxTreInAssetTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInAssetTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInAssetTypeID.Imagelist = null;
            this.xfComBoxTreInAssetTypeID.InObjectIDName = "InAssetTypeID";
            this.xfComBoxTreInAssetTypeID.Key = 0;
            this.xfComBoxTreInAssetTypeID.Location = new System.Drawing.Point(93, 33);
            this.xfComBoxTreInAssetTypeID.Name = "xfComBoxTreInAssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectIDName = "AssetTypeID";
            this.xfComBoxTreInAssetTypeID.ObjectName = "AssetTypeName";
            this.xfComBoxTreInAssetTypeID.ParentInObjectIDName = "ParentAssetTypeID";
            this.xfComBoxTreInAssetTypeID.RootCaption = "资产类别";
            this.xfComBoxTreInAssetTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInAssetTypeID.TabIndex = 69;
            this.xfComBoxTreInAssetTypeID.TableNameOrViewName = "FA_AssetType";
            this.xfComBoxTreInAssetTypeID.WidthAdd = 0;
            //
            // xfLable1
            //
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(25, 32);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(61, 24);
            this.xfLable1.TabIndex = 70;
            this.xfLable1.Text = "资产类别";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FA_AssetDepreciationStatisticsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetDepreciationStatisticsView";
            this.ShowInTaskbar = true;
            this.Text = "资产折旧统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
