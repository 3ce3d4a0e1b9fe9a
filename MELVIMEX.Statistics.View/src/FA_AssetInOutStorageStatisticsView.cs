/*
 * Shows a monthly statistics grid of asset inbound and outbound quantities and amounts for a
 * chosen company and asset type. Init sets the function name, loads data through FilterData, and
 * then formats the numeric columns. LoadData turns the two month pickers into a full date range
 * and fills a fresh table from a stored procedure. It also resets the per-column totals before
 * binding the table to the grid. The filter text is never applied, so every query reruns the full
 * statistic.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 资产入库出库综合统计查询
    /// </summary>
    public class FA_AssetInOutStorageStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Asset type filter tree read from FA_AssetType; its Key goes straight to the procedure
        /// and starts at 0.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Both date pickers show only year and month, because LoadData widens them to whole months
        /// anyway; the time checkbox is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfComBoxTreInAssetTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.SuspendLayout();
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).SuspendLayout();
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
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.Controls.Add(this.xfComBoxTreInAssetTypeID);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.Controls.Add(this.xfLable1);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).SplitterDistance = 58;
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
            // FA_AssetInOutStorageStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FA_AssetInOutStorageStatisticsView";
            this.ShowInTaskbar = true;
            this.Text = "资产入库出库综合统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).Panel1.PerformLayout();
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        #endregion
        public FA_AssetInOutStorageStatisticsView()
        {
            InitializeComponent();    
        }

        /// <summary>
        /// FunctionName is set before base.Init. Columns exist only after FilterData has loaded
        /// data, so SetColumnNumber must run after it.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            base.FunctionName = "FA_AssetInOutStorageList";
            base.Init();
            base.ListFormType = 1;
            tsSeparator2.Visible = false;  
            xfDataGridView.ContextMenuStrip = null;
            FilterData("");

            SetColumnNumber();
        }
        /// <summary>
        /// Quantity columns use the FormatNumber decimal count and money columns use
        /// FormatNumberMoney, e.g. a value of 2 gives "N2" and shows 1234.5 as 1,234.50. The names
        /// must match the procedure's result columns.
        /// </summary>
        public void SetColumnNumber()
        {
            if (xfDataGridView.Columns.Count == 0) return;
            xfDataGridView.Columns["期初数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["入库数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["出库数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["退出数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["期末数量"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);


            xfDataGridView.Columns["期初金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["入库金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["出库金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["退出金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["期末金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
        }
        public void LoadData(string strWhere)
        {
            // strWhere is used only for this length check; when the check returns true, nothing is
            // loaded.
            if (MELVIMEX.SolveZa.StringOperation.MaxStringLenght(strWhere)) return;


            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet dsTempData = new DataSet();
            dsTempData.Tables.Add("tempnew");
            // Clearing first lets reloads re-add the same ten keys without duplicate-key errors.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            //合计
           
            _dicStatisticsColumnSet.Add("期初数量", 0m);
            _dicStatisticsColumnSet.Add("期初金额", 0m);
            _dicStatisticsColumnSet.Add("入库数量", 0m);
            _dicStatisticsColumnSet.Add("入库金额", 0m);
            _dicStatisticsColumnSet.Add("出库数量", 0m);
            _dicStatisticsColumnSet.Add("出库金额", 0m);
            _dicStatisticsColumnSet.Add("退出数量", 0m);
            _dicStatisticsColumnSet.Add("退出金额", 0m);
            _dicStatisticsColumnSet.Add("期末数量", 0m);
            _dicStatisticsColumnSet.Add("期末金额", 0m);
            MELVIMEX.DataBaseAccess.IDataAccess dataAccess = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // The start is the first day of its month at midnight, and the end is that month's
            // last day at 23:59:59, e.g. a February end in a leap year becomes Feb 29 23:59:59.
            DateTime dStart = new DateTime(xfDatTimPicStartDate.Value.Year, xfDatTimPicStartDate.Value.Month, 1);
            DateTime dEnd = new DateTime(xfDatTimPicEndTime.Value.Year, xfDatTimPicEndTime.Value.Month, DateTime.DaysInMonth(xfDatTimPicEndTime.Value.Year, xfDatTimPicEndTime.Value.Month), 23, 59, 59);
            // Arguments in order are start, end, company ID as an integer, and asset type key.
            dataAccess.LoadDataTableByProc("usp_FA_AssetInOutStorageStatistics", dsTempData, dsTempData.Tables[0].TableName, dStart, dEnd, MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue), xfComBoxTreInAssetTypeID.Key);
            base.ListDataSource = dsTempData.Tables[0];
          
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            this.Cursor = Cursors.Default;
        }
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; each call reloads everything.
            LoadData("");
        }

        /// <summary>
        /// Empty, so no detail form opens from this list.
        /// </summary>
        public override void Open2() 
        {
        }
    }
}
