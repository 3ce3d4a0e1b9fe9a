/*
 * Shows cash-charge totals grouped by accounting subject, filtered by subject, company and an
 * optional day range. Init sets the statistics type and calls FilterData, which hands off to
 * GetFilter. GetFilter builds a SQL condition fragment from the filter controls, resets the
 * statistics column dictionaries and calls LoadData(type, strWhere), which runs the stored
 * procedure and binds the result as ListDataSource. The subject picker dialog and
 * UpdateSearchFormVarle both write the subject key that the next GetFilter reads, and Open2 passes
 * the same criteria to a detail view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 现金费用查询统计界面
    /// </summary>
    public class CW_CashChargeStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Holds the chosen subject in Key; 0 means no subject, and GetFilter then adds no subject
        /// condition.
        /// </summary>
        private XFTextButton xfTxtBtnInSubjectID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;

        private IContainer components = null;

        public CW_CashChargeStatisticsView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// The subject picker, its label and the statistics-type list are placed in the top panel
        /// of xfSplitContainer2, and the list offers only 按科目统计, the one value GetFilter handles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.xfTxtBtnInSubjectID = new XFTextButton();
            this.xfLblInSupplierID = new XFLable(this.components);
            this.xfLblStorageInBillID = new XFLable(this.components);
            this.xfComboBoxStatisticsType = new XFComboBox(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.SplitterDistance = 59;
            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.Key = 0;
            this.xfTxtBtnInSubjectID.Location = new Point(271, 33);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.Size = new Size(142, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 28;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new Point(231, 36);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new Size(34, 17);
            this.xfLblInSupplierID.TabIndex = 27;
            this.xfLblInSupplierID.Text = "科目";
            this.xfLblInSupplierID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = Color.Blue;
            this.xfLblStorageInBillID.Location = new Point(14, 35);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new Size(58, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按科目统计"});
            this.xfComboBoxStatisticsType.Location = new Point(76, 34);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // CW_CashChargeStatisticsView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 566);
            this.Name = "CW_CashChargeStatisticsView";
            this.Text = "现金费用单统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied before base.Init. ListFormType and the combo text are set after
            // it, and the combo text must match the case label in GetFilter or FilterData loads
            // nothing.
            TabText = Text;
            base.Init();

            ListFormType = 1;
            xfComboBoxStatisticsType.Text = @"按科目统计";
            // Runs the first query at once with the default filter values.
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");

            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // The enum is sent as its number: ToString("D") gives its digits and int.Parse turns
            // them back into an int. The procedure also gets the source name CW_CashChargelist,
            // the condition fragment and the current user's ID, and fills the table named tempnew.
            dataAccess.LoadDataTableByProc(
                "[usp_GetCWStatisticsAnalyseData]",
                ds,
                ds.Tables[0].TableName,
                new object[] { int.Parse(type.ToString("D")), "CW_CashChargelist", strWhere, UserInfo.InUserID });

            // Replaces the list's data with the freshly loaded table.
            ListDataSource = ds.Tables[0];
           
        }
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; GetFilter both builds the conditions and loads the
            // data, and its returned string is discarded here.
            GetFilter();
        }
        /// <summary>
        /// 根据不同条件生成过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // 合并查询条件
            string strWhere = "";
            // Conditions are built and data loaded only when SelectedText is empty and Text is
            // 按科目统计; in any other case an empty string is returned and nothing is loaded.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case @"按科目统计":

                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            // Every piece begins with " and ", so pieces join in any combination.
                            // Example: subject key 12 and company 3, without dates, give " and
                            // A.InSubjectID= 12 and  InCompanyID=3".
                            strWhere += " and  A.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // 服务器时间和应用程序时间可能存在误差；所以时间话传参数
                            strWhere += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                      xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                         
                        }
                        // A company value that QConvert turns into 0 adds no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Both column dictionaries are emptied before 金额 is added, so each search
                        // starts from the same column setup.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_CashChargeIn_Sum_AccountantSubject, strWhere);
                       
                        break;
                }
            }
            return strWhere;

        }
        public override void Open2()
        {
            try
            {
                // Copies the current filter values into a new detail view before its Init, then
                // shows it in this form's DockPanel.
                CW_CashChargeDtlStatisticsView by = new CW_CashChargeDtlStatisticsView();
                #region 查询条件
                by.IsChecked = xfChbIsWithTime.Checked;
                by.StartTime = xfDatTimPicStartDate.Value;
                by.EndTime = xfDatTimPicEndTime.Value;
                by.InSubjectID = xfTxtBtnInSubjectID.Key;
                by.StatisticsType = xfComboBoxStatisticsType.Text;
                by.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                #endregion

                by.Init();
                by.Show(DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // The cursor is reset on both paths, and any failure is shown in a message box
                // instead of being thrown on.
                Cursor = Cursors.Default;
                MessageBox.Show(e.Message);

            }
        }
        public override void UpdateSearchFormVarle()
        {

            // Only the subject grouping is handled: when the grid has a 科目INID column, the current
            // row's value becomes the subject key, so the next search or detail view uses that
            // subject.
            switch (xfComboBoxStatisticsType.Text)
            {
                case @"按科目统计":
                    if (xfDataGridView.Columns.Contains("科目INID"))
                        xfTxtBtnInSubjectID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["科目INID"].Value);
                    break;
            }
        }
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Single-select subject dialog; the handler is attached before ShowDialog, which
            // blocks until the dialog closes.
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog by = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            by.IsCanMultiSelect = false;
            by.Init();
            by.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            by.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first selected row is used; a null or empty array leaves the current
            // subject unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
            }
        }
        #endregion
    }
}
