/*
 * Statistics form that lists expense-subject detail rows for cash charges. Init puts "按科目统计" in
 * the type combo box and calls FilterData, which calls GetFilter. GetFilter builds a SQL where
 * fragment from the subject picker, the optional date range and the company combo box, then calls
 * LoadData with it. LoadData passes that fragment and the current user to a stored procedure and
 * binds the returned table to the grid. Open uses the current row's module cell to open that row's
 * source bill in an edit form, after a rights check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 会计科目统计
    /// </summary>
    public class CW_OtherSubjectDtlStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// Subject picker whose Key holds the chosen InSubjectID; GetFilter treats a Key of 0 as no
        /// subject filter.
        /// </summary>
        XFTextButton xfTxtBtnInSubjectID;
        XFLable xfLblInSupplierID;
        XFLable xfLblStorageInBillID;
        XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Set only by the InSubjectID setter; the picker callback writes xfTxtBtnInSubjectID.Key
        /// directly and leaves this field unchanged.
        /// </summary>
        int inSubjectID;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region  Code
        /// <summary>
        /// 实例化组件
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.xfTxtBtnInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 11);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(291, 9);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(96, 9);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(259, 14);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(42, 13);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(503, 9);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(445, 10);

            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.SplitterDistance = 57;


            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BtnShow = true;
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.IsMaxShow = true;
            this.xfTxtBtnInSubjectID.Key = 0;
            this.xfTxtBtnInSubjectID.Location = new System.Drawing.Point(291, 35);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.objectIDValue = null;
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.objectNameValue = null;
            this.xfTxtBtnInSubjectID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 28;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(255, 39);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(31, 16);
            this.xfLblInSupplierID.TabIndex = 27;
            this.xfLblInSupplierID.Text = "科目";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(36, 35);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(57, 19);
            this.xfLblStorageInBillID.TabIndex = 26;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按科目统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(96, 35);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 25;
            // 
            // CW_OtherSubjectDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_OtherSubjectDtlStatisticsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "费用科目明细";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Overwritten with the combo box text on every LoadData(type, strWhere) call.
        /// </summary>
        string _StatisticsType = "按单位统计";
        private IContainer components = null;
        public CW_OtherSubjectDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Pushes the value into the combo box, whose text GetFilter uses to choose the
                // query.
                xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// 科目ID
        /// </summary>
        public int InSubjectID
        {
            get { return inSubjectID; }
            set
            {
                inSubjectID = value;
                // Keeps the picker in step, so a subject set here is applied on the next GetFilter
                // call.
                xfTxtBtnInSubjectID.Key = value;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.FunctionName = "CW_CashChargeList";
            base.Init();
            base.FunctionID = "CW_CashChargeView";
            base.InObjectIDName = "单据内部号";
            base.ListFormType = 2;

            // The text must match the case in GetFilter, or FilterData builds no query and loads
            // nothing.
            xfComboBoxStatisticsType.Text = "按科目统计";
            FilterData("");
        }
        /// <summary>
        /// LoadData
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet _ds = new DataSet();
            _ds.Tables.Add("tempnew");
            IDataAccess _dataAccess = DALFactory.GetDataAccess();
            // The enum is sent as its numeric value: ToString("D") gives its digits, for example a
            // member of value 5 gives "5", and int.Parse turns that back into 5.
            _dataAccess.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", _ds, _ds.Tables[0].TableName, int.Parse(type.ToString("D")), "CW_CashChargelist", strWhere, MELVIMEX.SolveZa.UserInfo.InUserID);
            base.ListDataSource = _ds.Tables[0];
            base.SetNotSortMode();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // ModelName and ModoleDGName name the column layout that SetDGColumnsStyleStatistics
            // applies below.
            this.xfDataGridView.ModelName = "CW_CashChargeDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgCW_CashChargeDtl";
            // Grid styling uses the statistics type the combo box text chose for this load.
            this._StatisticsType = xfComboBoxStatisticsType.Text;
            this.xfDataGridView.StatisticsTypeName = this._StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);
        }
        public override void FilterData(string filter)
        {
            // The filter argument is not used; GetFilter reads the controls itself and triggers
            // the load.
            string _filter = GetFilter();



        }
        private string GetFilter()
        {
            string sqlWhere = "";
            // The query is built only when SelectedText is empty.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                //统计类型
                switch (xfComboBoxStatisticsType.Text)
                {

                    case "按科目统计":
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            // Each clause starts with " and ", so the fragment is meant to follow
                            // an existing condition. The subject is added only when the picker Key
                            // is non-zero.
                            sqlWhere += " and  CW_AccountantSubject.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as invariant yyyyMMdd strings, and both sides
                            // go through dbo.FormatDate, so rows are compared by day.
                            sqlWhere += string.Format(" and dbo.FormatDate(BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A SelectedValue that converts to 0 means all companies, and no InComID
                        // clause is added.
                        if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            sqlWhere += " and  InComID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                        }
                        GroupByColumn = "科目名称";
                        // Both column dictionaries are cleared first, so only "金额" is summed for
                        // this statistics type.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("金额", 0m);

                        LoadData(eumCWStatisticsAnalyseType.CW_OtherObject_Dtl_InSubjectID, sqlWhere);
                        break;

                }

            }
            return sqlWhere;
        }

        #region 选择科目
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog copy = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            // Single selection only; the callback reads just the first returned row.
            copy.IsCanMultiSelect = false;
            copy.Init();
            copy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            copy.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current subject unchanged.
            if (rowCopy == null ||
                  rowCopy.Length <= 0) return;

            xfTxtBtnInSubjectID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InSubjectID"]);

        }
       #endregion

        /// <summary>
        /// 打开对应的模块
        /// </summary>
        /// <param name="inObjectIDValue">对应单据的内部号</param>
        public override void Open(int inObjectIDValue)
        {

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string moduleName = "";
                // 0 means no bill, so the method returns without opening anything.
                if (inObjectIDValue == 0)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                // The "模块" cell of the current row names the module passed to
                // OpenFunctionEditBase.
                string currentModule = MELVIMEX.SolveZa.QConvert.ToString(xfDataGridView.CurrentRow.Cells["模块"].Value);

                //权限
                DataRow[] dRows = MELVIMEX.SolveZa.SysParameter.UserRightFunction.Select(
                    string.Format("FunctionID='{0}'",
                    this.FunctionName));

                if (dRows == null || dRows.Length <= 0)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                moduleName = currentModule;
                MELVIMEX.UI.Win.Common.BaseForm baseForm = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(moduleName, inObjectIDValue);
                // If the returned form is not an EditBaseForm, editForm1 is null, and the
                // exception it causes is caught below and shown.
                MELVIMEX.UI.Win.Common.EditBaseForm editForm1 = baseForm as MELVIMEX.UI.Win.Common.EditBaseForm;
                //单据正常打开
                editForm1.OperationType = "OPEN";
                editForm1.OpenCurrentBill(inObjectIDValue);
                editForm1.Show(this.DockPanel);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception e)
            {
                // The cursor is reset on every exit path, including this error path.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(e.Message);
            }
        }
    }


}
