/*
 * Shows complaint-handling progress for the user's company. The query button turns the filter
 * controls into a SQL condition fragment and passes it to a stored procedure, and the table that
 * comes back is bound to the grid. Init loads the company's rows with no other filter, then hides
 * the internal-number column and makes the grid read-only with fill-width columns. The user picker
 * writes the chosen user's ID into the complained-party box's Key, and Reset clears the filters
 * without querying again. Export writes the grid's current contents to Excel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    public partial class XFZ_ConsumerComplaintDoDegreeView : MELVIMEX.UI.Win.Common.BaseForm
    {
        public XFZ_ConsumerComplaintDoDegreeView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 操作员获得GET事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnCheckUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog user = new Base_UserCopyDialog();
            user.IsCanMultiSelect = false;
            user.Init();
            user.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            user.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null)
                return;
            // Multi-select was turned off before the dialog opened, so only the first row's
            // InUserID is used as the key.
            this.xfTxtBtnCheckUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        //查询
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            // Every clause starts with " and ", so clauses can be joined in any order; the company
            // filter is always included.
            string string_WhereByMaster = string.Format(" and A.InComID={0}", UserInfo.InCompanyID);

            if (this.xfTxtBoxConsumerID.Text.Trim().Length != 0)
            {
                // Single quotes are doubled so the text stays inside the SQL string literal, e.g.
                // AB'1 becomes AB''1.
                string_WhereByMaster += string.Format(" and A.ConsumerID='{0}'", this.xfTxtBoxConsumerID.Text.Trim().Replace("'", "''"));
            }
            // A Key of 0 means nothing was picked, so this filter is skipped; Reset sets the Key
            // back to 0.
            if (this.xfTxtBtnCheckUser.Key != 0)
            {
                string_WhereByMaster += string.Format(" and A.Defendant='{0}'", this.xfTxtBtnCheckUser.Key);
            }
            if (this.xfTxtBtnInGoodsID.Key != 0)
            {
                string_WhereByMaster += string.Format(" and A.InGoodsID='{0}'", this.xfTxtBtnInGoodsID.Key);
            }
            // With neither status box checked, status is not filtered; with both checked, both
            // conditions are joined by AND.
            if (this.xfChkBoxIsFinish.Checked)
            {
                string_WhereByMaster += string.Format(" and A.IsFinish=0");
            }
            if (this.xfChkBoxFinish.Checked)
            {
                string_WhereByMaster += string.Format(" and A.IsFinish=1");
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // The dates are written as yyyyMMdd under the invariant culture, so the text does
                // not depend on local settings, and both ends go through dbo.FormatDate before the
                // inclusive BETWEEN.
                string_WhereByMaster += string.Format(" and dbo.FormatDate(ConsumerDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            this.LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_DoDegree, string_WhereByMaster);
        }  

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(enumXFZStatisticsAnalyseType type, String strWhere)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            // ToString("D") gives the enum's underlying number as text, which is parsed back to
            // int; the arguments are the type, the list name, the condition fragment and the
            // current user's ID.
            dataAccess.LoadDataTableByProc("[usp_GetXFZStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "XFZ_ConsumerComplaintList", strWhere, UserInfo.InUserID });

            // Binding the new table replaces any earlier result in the grid.
            this.xfdgvConsumerComplaint.DataSource = ds.Tables[0];
        }

        public override void Init()
        {
            base.Init();
            this.LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_DoDegree, string.Format(" and A.InComID={0}", UserInfo.InCompanyID));
            this.TabText = "投诉单查询";

            // The grid's columns come from the returned data, so the column is checked for before
            // it is hidden.
            if (this.xfdgvConsumerComplaint.Columns.Contains("单据内部号"))
            {
                this.xfdgvConsumerComplaint.Columns["单据内部号"].Visible = false;
            }

            this.xfdgvConsumerComplaint.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvConsumerComplaint.ReadOnly = true;
        }
        //清空
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            this.xfTxtBoxConsumerID.Text = "";
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnCheckUser.Key = 0;
            this.xfChkBoxFinish.Checked = false;
            this.xfChkBoxIsFinish.Checked = false;
            this.xfChbIsWithTime.Checked = false;
        }
        //导出
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The wait cursor is shown while the export runs.
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(this.xfdgvConsumerComplaint, "消费者投诉");
                this.Cursor = Cursors.Default;
            }
        }
    }
}
