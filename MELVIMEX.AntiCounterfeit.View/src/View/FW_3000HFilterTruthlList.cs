/*
 * Lists anti-counterfeit query records in a read-only grid and lets the user filter, export and
 * close. Init sets a default date window ending today, loads the matching records newest first and
 * binds them to the grid. SelectData rebuilds the SQL filter from the date pickers, the query-way
 * combo, the code box and the result combo, reloads through the shared FW_QueryRecordManager,
 * rebinds and writes a system log entry. Export sends the grid's current rows to Excel after the
 * user confirms.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_3000HFilterTruthlList : BaseForm
    {
        /// <summary>
        /// Created in Init; SelectData creates one itself if Init has not run yet.
        /// </summary>
        private FW_QueryRecordManager _FW_QueryRecordManager = null;
       
        public FW_3000HFilterTruthlList()
        {
            InitializeComponent();
        }

        public override void Init()
        {
           
            this.TabText = this.Text;
            base.Init();

            // With SelectDays at 7, the window runs from the day seven days ago through today,
            // inclusive, because both ends are compared as yyyyMMdd day values.
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-SysParameter.SelectDays);
            xfDaTimPicEndDate.Value = DateTime.Now;

            _FW_QueryRecordManager = new FW_QueryRecordManager();
            // Replaces the designer-built dtTruth with the returned table, so the grid shows that
            // table's columns.
            dtTruth = _FW_QueryRecordManager.SelectFWResult(string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(QueryDate) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}')    ORDER BY QueryDate desc", xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value));
            bsTruthList.DataSource = dtTruth;
            xfdgvTruthList.DataSource = bsTruthList;
            // Must run after the grid is bound, because it returns early while the grid has no
            // columns.
            SetColumnCaption();

            xfdgvTruthList.ContextMenuStrip = null;
        }
        /// <summary>
        /// 设置显示的列和列标题
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfdgvTruthList.Columns.Count == 0) return;
            xfdgvTruthList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvTruthList);
            xfdgvTruthList.SetDGColumnsStyle();
        }
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectData();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void SelectData()
        {
            // Invariant culture keeps the yyyyMMdd digits independent of the user's locale.
            string strWhere = string.Format(CultureInfo.InvariantCulture, " where dbo.FormatDate(QueryDate) between dbo.FormatDate('{0:yyyyMMdd}') and dbo.FormatDate('{1:yyyyMMdd}') ", xfDatTimPicStartDate.Value, xfDaTimPicEndDate.Value);
            
            if (xfCmbBoxQueryType.Text != "")
            { 
                // Doubling single quotes keeps the typed text inside the SQL string literal; the
                // blank combo entry adds no filter.
                strWhere += string.Format(" and QueryWay='{0}'", xfCmbBoxQueryType.Text.Replace("'", "''")); 
            }

           if (xfTxtBoxBarCode.Text != "")
            {
                strWhere += string.Format(" and SecurityCode='{0}'", xfTxtBoxBarCode.Text.Replace("'", "''"));
            }
            

            // The genuine choice maps to QueryRight=1 and the counterfeit choice to 0; the blank
            // choice adds neither condition.
            if (xfCmbBoxIsExist.Text == "正品")
            {
                strWhere += " and QueryRight=1";
            }

            if (xfCmbBoxIsExist.Text == "假冒伪劣产品")
            {
                strWhere += " and QueryRight=0";
            }
            // ORDER BY is appended after every filter so the clause stays valid SQL.
            strWhere += "  ORDER BY QueryDate desc";
            if (null == _FW_QueryRecordManager) { _FW_QueryRecordManager = new FW_QueryRecordManager(); }
            dtTruth = _FW_QueryRecordManager.SelectFWResult(strWhere);

            if (dtTruth.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所查询的数据信息"); 
            }
            // Rebinding happens even for an empty result, so the grid clears instead of keeping
            // old rows.
            bsTruthList.DataSource = dtTruth; 
           
            //写入系统日志
            Sys_LogManager.InsertSys_Log(this.Text, "防伪查询", "", "成功");
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Users cannot add rows, so the count has no placeholder new row and is zero when
            // nothing is loaded.
            if (this.xfdgvTruthList.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所要导出的数据信息"); 
                return;
            }

            DialogResult _DialogResult = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
            if (_DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(this.xfdgvTruthList, "外部防伪查询");
                this.Cursor = Cursors.Default;

                //写入系统日志
                Sys_LogManager.InsertSys_Log(this.Text, "防伪查询导出", "", "成功");
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
