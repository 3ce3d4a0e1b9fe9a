/*
 * Lists asset inspection plans that are due, or within their advance-reminder window, and have no
 * repair record with RatifyState 3, in a read-only grid. LoadData turns the search controls into a
 * SQL filter string, asks the plan manager for matching rows and refills the single shared table
 * that Init binds to the grid. Init then hides columns and sets their headers by name, so the
 * returned table must carry every column named there. Searching reruns LoadData. Double-clicking
 * opens the plan's edit form, and Export writes the grid to Excel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 到期定检资产预警
    /// </summary>
    public partial class FA_AssetCheckPlanTipView : BaseForm
    {
        /// <summary>
        /// Created by the first LoadData and then refilled in place on every later search, so the
        /// grid stays bound to one table object.
        /// </summary>
        private DataTable _dtNoAssetCheckPlan;
        FA_AssetCheckPlanManager _FA_AssetCheckPlanManager=new FA_AssetCheckPlanManager();
        /// <summary>
        /// Rebuilt from the base condition on each LoadData call, so filters from an earlier search
        /// never carry over.
        /// </summary>
        String filter="";

        public FA_AssetCheckPlanTipView()
        {
            InitializeComponent();
            // With the blank new-row line turned off, Rows.Count counts only data rows, which the
            // export check relies on.
            this.xfdgvAssetCheckPlan.AllowUserToAddRows = false;
            this.xfdgvAssetCheckPlan.AllowUserToDeleteRows = false;
        }


        /// <summary>
        /// 未处理的定检计划
        /// </summary>
        public DataTable DtNoAssetCheckPlan
        {
            get
            {
                return _dtNoAssetCheckPlan;
            }
            set
            {
                this._dtNoAssetCheckPlan = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {

            this.TabText = this.Text;
            base.Init();
            // Must run before the column setup below: the columns only exist once a table is
            // bound, and Columns["name"] returns null for a missing name, so setting Visible on it
            // would throw.
            LoadData();
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;

            this.xfdgvAssetCheckPlan.DataSource = _dtNoAssetCheckPlan;
            this.xfChbIsWithTime1.Checked = false;
            // Cells are not editable here; a double-click opens the plan in its own form instead.
            this.xfdgvAssetCheckPlan.ReadOnly = true;
            this.xfdgvAssetCheckPlan.Columns["InAssetCheckPlanID"].Visible = false;
            this.xfdgvAssetCheckPlan.ContextMenuStrip = null;
            this.xfdgvAssetCheckPlan.Columns["InAssetCheckPlanID"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["AssetCheckPlanID"].HeaderText = "定检计划单号";
            this.xfdgvAssetCheckPlan.Columns["AssetCheckPlanName"].HeaderText = "定检计划名称";
            this.xfdgvAssetCheckPlan.Columns["InCheckTypeID"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["CheckTypeName"].HeaderText = "定检类别";
            this.xfdgvAssetCheckPlan.Columns["CheckContent"].HeaderText = "计划内容";
            this.xfdgvAssetCheckPlan.Columns["CheckDate"].HeaderText = "计划时期";
            this.xfdgvAssetCheckPlan.Columns["DoCheckDate"].HeaderText = "计划检修日期";
            this.xfdgvAssetCheckPlan.Columns["BeforeTipDay"].HeaderText = "提前提醒天数";
            this.xfdgvAssetCheckPlan.Columns["RatifyState"].HeaderText = "审核状态";
            this.xfdgvAssetCheckPlan.Columns["InComID"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["InDeptID"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["InUserID"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["DoBillUser"].Visible = false;
            this.xfdgvAssetCheckPlan.Columns["DoBillDate"].HeaderText = "制单日期";
            this.xfdgvAssetCheckPlan.Columns["Remark"].HeaderText = "备注";
            this.xfdgvAssetCheckPlan.Columns["AssetBarCode"].HeaderText = "资产条码";
            this.xfdgvAssetCheckPlan.Columns["AssetInfoID"].HeaderText = "资产编号";
            this.xfdgvAssetCheckPlan.Columns["AssetInfoName"].HeaderText = "资产名称";
            this.xfdgvAssetCheckPlan.Columns["CompanyName"].HeaderText = "经办公司";
            this.xfdgvAssetCheckPlan.Columns["DeptName"].HeaderText = "经办部门";
            this.xfdgvAssetCheckPlan.Columns["UserName"].HeaderText = "经办人";
            this.xfdgvAssetCheckPlan.Columns["DoBillUserName"].HeaderText = "制单人";
            this.xfdgvAssetCheckPlan.Columns["Dr"].Visible = false;
        
        }

       private void LoadData()
       {
           // A plan is shown when the days from today to DoCheckDate are at most BeforeTipDay, or
           // 1 when that is null. For example, a plan due in 10 days with BeforeTipDay 7 is left
           // out, is included once 7 days remain, and stays included after the date passes because
           // the difference turns negative.
           filter = "  datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(DoCheckDate))<=isnull(BeforeTipDay,1) and  FA_AssetCheckPlan.InAssetCheckPlanID not in( SELECT InAssetCheckPlanID FROM dbo.FA_AssetCheckRepair Where RatifyState=3) ";

           // Key 0 means nothing is picked, so no clause is added; a picked key is compared as a
           // quoted value.
           if (xfTxtBtnUser.Key != 0)
           {
               filter += string.Format(" and FA_AssetCheckPlan.InUserID='{0}'", xfTxtBtnUser.Key);
           }
           if (xfComBoxTreInDeptID.Key != 0)
           {
               filter += string.Format(" and FA_AssetCheckPlan.InDeptID='{0}'", xfComBoxTreInDeptID.Key);
           }
           // Text filters are trimmed and must match exactly, not by pattern. Single quotes are
           // doubled so they stay inside the SQL literal, e.g. O'Neil becomes O''Neil.
           if (this.xfTxtBoxAssetInfoName.Text.Trim().Length > 0)
           {
               filter += string.Format(" and V_FA_AssetInfo.AssetInfoName='{0}'", this.xfTxtBoxAssetInfoName.Text.Trim().Replace("'", "''"));
           }
           if (this.xfTxtBoxAssetInfoID.Text.Trim().Length > 0)
           {
               filter += string.Format(" and V_FA_AssetInfo.AssetInfoID='{0}'", this.xfTxtBoxAssetInfoID.Text.Trim().Replace("'", "''"));
           }
           
           if (this.xfTxtBoxAssetBarCode.Text.Trim().Length > 0)
           {
               filter += string.Format(" and V_FA_AssetInfo.AssetBarCode='{0}'", this.xfTxtBoxAssetBarCode.Text.Trim().Replace("'", "''"));
           }

           if (this.xfChbIsWithTime1.Checked)
           {
               // Both picker values are written as yyyyMMdd, whatever the culture, and
               // passed through dbo.FormatDate, so the range compares whole days on both ends; the
               // check box must be ticked for the range to apply.
               filter += string.Format(" and dbo.FormatDate(DoCheckDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicDoCheckDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicDoCheckDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
           }

           // The check-type tree adds its clause only when a node is picked, the same way as the
           // user and department filters.
           if (this.xfTxtBtnInCheckTypeID.Key != 0)
           {
               filter += string.Format(" and FA_AssetCheckPlan.InCheckTypeID = '{0}' ", this.xfTxtBtnInCheckTypeID.Key);
           }
           // Mono makes the grid's columns anew for a new table (.NET keeps the columns of the same names): the rows go into the shown table
           DataTable dt = _FA_AssetCheckPlanManager.GetFA_AssetCheckPlanTip(filter);
           // Clear empties the shown table first, so Merge brings in only the rows of the new
           // query and stale rows from the last search do not remain.
           if (_dtNoAssetCheckPlan == null) _dtNoAssetCheckPlan = dt; else { _dtNoAssetCheckPlan.Clear(); _dtNoAssetCheckPlan.Merge(dt); }
           this.xfdgvAssetCheckPlan.DataSource = _dtNoAssetCheckPlan;
       }
        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row or column index of -1, and those are ignored.
            if (null == e || e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int inAssetCheckPlanID = QConvert.ToInt32(xfdgvAssetCheckPlan.Rows[e.RowIndex].Cells["InAssetCheckPlanID"].Value);
                // Only a positive plan id opens a form; otherwise the cursor is simply reset.
                if (inAssetCheckPlanID > 0)
                {
                    BaseForm bsHead = Function.GetInstance.OpenFunctionEditBase("FA_AssetCheckPlanView", inAssetCheckPlanID);
                    EditBaseForm editForm = bsHead as EditBaseForm;
                    // OperationType is set before OpenCurrentBill loads the plan into the edit
                    // form.
                    editForm.OperationType = "OPEN";
                    editForm.OpenCurrentBill(inAssetCheckPlanID);
                    // Docks the edit form in the same DockPanel as this view when there is one;
                    // otherwise it opens as a separate window.
                    if (this.DockPanel != null)
                        editForm.Show(this.DockPanel);
                    else
                        editForm.Show();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path too, so a failed open does not leave the
                // wait cursor showing.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Stops before the confirmation prompt when the grid has no rows.
            if (xfdgvAssetCheckPlan.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult dr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;                
                ExportToExcel.DataGridViewExportToExcel(this.xfdgvAssetCheckPlan, "日常退还预警");
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or the Down arrow in the barcode box runs the same search as the search
            // button.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                LoadData();
            }
        }
        /// <summary>
        /// Resets the text boxes, the user and department keys and the date-range tick; the grid
        /// keeps its rows until the next search.
        /// </summary>
        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            this.xfTxtBoxAssetBarCode.Text = "";
            this.xfTxtBoxAssetInfoID.Text = "";
            this.xfTxtBoxAssetInfoName.Text = "";
            this.xfTxtBtnUser.Key = 0;
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfChbIsWithTime1.Checked = false;
        }
    }
}
