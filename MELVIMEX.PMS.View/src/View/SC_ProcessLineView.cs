/*
 * Edits one process route: a header row bound through bsSC_ProcessLine and an ordered list of work
 * operations in dtSC_ProcessLineDtl, shown in xfdgSC_ProcessLineDtl. Init creates a
 * SC_ProcessLineControl and gives the base form the dataset and key column names, and only after
 * that binds and formats the grid. Detail rows come in through a copy dialog opened from the
 * grid's cell button, and they carry SeqNo numbers. The three side buttons keep those numbers in
 * step as rows are swapped up or down or removed. For the SAVE command,
 * ExecuteToolStripCommandBefore checks the header name and the first detail row, then commits
 * pending edits into both tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
namespace MELVIMEX.PMS.View.View
{
    public partial class SC_ProcessLineView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        #region 构造函数和属性
        
        /// <summary>
        /// Static and shared by all instances. Each constructor call overwrites it, so Instance
        /// hands back the most recently constructed form until that form is disposed.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.PMS.View.Control.SC_ProcessLineControl _SC_ProcessLineControl;

        public SC_ProcessLineView()
        {
            InitializeComponent();
            _BaseForm = this;
        }
        /// <summary>
        /// 静态方法获取窗体
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            // Creates a fresh form when none is held or the held one is disposed, so a closed
            // window is replaced instead of being reused.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_ProcessLineView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set { _BaseForm = value; }
        }
        #endregion
        
        private void SC_ProcessLineView_Load(object sender, EventArgs e)
        {
            
        }

        #region 界面设置方法
        #region 设置DataGridView方法
        /// <summary>
        /// Hides the three key columns and the Dr flag. It puts SeqNo first at 80 pixels and
        /// read-only, then lets the columns fill the grid width. It returns early while the grid
        /// has no columns, which is the case until Init assigns the DataSource.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfdgSC_ProcessLineDtl == null) return;
            if (this.xfdgSC_ProcessLineDtl.Columns.Count == 0) return;
            if (dtSC_ProcessLineDtl.Columns.Count > 0)
            {
                this.xfdgSC_ProcessLineDtl.Columns["SysNo"].Visible = false;
                this.xfdgSC_ProcessLineDtl.Columns["InProcessLineID"].Visible = false;
                this.xfdgSC_ProcessLineDtl.Columns["InWorkOperationID"].Visible = false;
                this.xfdgSC_ProcessLineDtl.Columns["SeqNo"].HeaderText = "序号";
                this.xfdgSC_ProcessLineDtl.Columns["SeqNo"].DisplayIndex = 0;
                this.xfdgSC_ProcessLineDtl.Columns["WorkOperationName"].HeaderText = "工序资料";
                this.xfdgSC_ProcessLineDtl.Columns["SeqNo"].Width = 80;
                this.xfdgSC_ProcessLineDtl.Columns["Dr"].Visible = false;
                // SeqNo is read-only because the move buttons, the remove button and the dialog
                // handler keep the numbering themselves.
                this.xfdgSC_ProcessLineDtl.Columns["SeqNo"].ReadOnly = true;
                this.xfdgSC_ProcessLineDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgSC_ProcessLineDtl);
            }
        }
        #endregion
        #endregion

        #region  实现基类方法

        public override void Init()
        {
            // TabText is copied before base.Init runs, so the tab shows the window caption.
            this.TabText = this.Text;
            base.Init();

            //初始化数据控制器对象
            _SC_ProcessLineControl = new MELVIMEX.PMS.View.Control.SC_ProcessLineControl(this);
            //为基类属性赋值
            this.ViewControl = _SC_ProcessLineControl;
            this.MainObjectName = "SC_ProcessLine";
            this.ObjectIDName = "ProcessLineID";
            this.InObjectIDName = "InProcessLineID";

            this.ObjectDataSet = this.dsSC_ProcessLine;
            // The grid is bound here and not in the designer. Its columns only exist after this
            // line, and SetColumnCaption below depends on them.
            xfdgSC_ProcessLineDtl.DataSource = bsSC_ProcessLineDtl;
            xfdgSC_ProcessLineDtl.ContextMenuStrip = null;

            SetColumnCaption();
            tsBtn_Copy.Visible = true;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base commit, the current header DataRowView is also ended, so values typed
        /// into the bound header controls are written into the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsSC_ProcessLine.Current != null)
            {
                (bsSC_ProcessLine.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Only SAVE is checked; every other command returns true. An empty route name stops the
        /// save. When the grid has exactly one row, the InProcessLineID cell of row 0 is converted
        /// to an int, and a result of 0 also stops it.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isSuccess = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxProcessLineName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【工艺路线】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                int rowCount = this.xfdgSC_ProcessLineDtl.Rows.Count;
                if (rowCount == 1)
                {
                    int inWorkOperationID = QConvert.ToInt32(this.xfdgSC_ProcessLineDtl.Rows[0].Cells["InProcessLineID"].FormattedValue);
                    if (inWorkOperationID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        isSuccess = false;
                        return isSuccess;
                    }
                }

                // Detail edits are committed before header edits, so the in-progress grid cell and
                // textbox values reach both DataTables before the save continues.
                if (bsSC_ProcessLineDtl != null) bsSC_ProcessLineDtl.EndEdit();
                if (bsSC_ProcessLine != null) bsSC_ProcessLine.EndEdit();
            }
            return isSuccess;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // Column back colours are reapplied after every command, whatever its name or outcome.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            SetDataGridViewColumn.SetDGVColumnBackColor(this.xfdgSC_ProcessLineDtl);
           

        }

        #endregion

        /// <summary>
        /// Moves the current operation up one place. Only WorkOperationName and InWorkOperationID
        /// are swapped with the previous row; SysNo and the other columns stay in place. Both rows
        /// are found in the table by their SeqNo. The previous row's values are first copied into a
        /// row of a cloned table, so they survive being overwritten. Example: with A,B,C numbered
        /// 1,2,3 and the cursor on C, rows 2 and 3 become C and B, and the cursor moves to row
        /// index 1.
        /// </summary>
        private void xfbtnFirst_Click(object sender, System.EventArgs e)
        {
            if (xfdgSC_ProcessLineDtl.CurrentRow == null) return;
            int rowIndex = xfdgSC_ProcessLineDtl.CurrentRow.Index;
            // This excludes the top row, which has nothing above it, and the new-row placeholder,
            // whose SeqNo is empty.
            if (rowIndex > 0 && !xfdgSC_ProcessLineDtl.CurrentRow.IsNewRow)
            {
                string CurSeqNo = xfdgSC_ProcessLineDtl.CurrentRow.Cells["SeqNo"].Value.ToString();
                DataRow[] CurSeqNoArray = dtSC_ProcessLineDtl.Select(string.Format("SeqNo='{0}'", CurSeqNo));

                string LastSeqNo = xfdgSC_ProcessLineDtl.Rows[rowIndex - 1].Cells["SeqNo"].Value.ToString();
                DataRow[] LastSeqNoArray = dtSC_ProcessLineDtl.Select(string.Format("SeqNo='{0}'", LastSeqNo));
                
                if (CurSeqNoArray.Length > 0 && LastSeqNoArray.Length > 0)
                {
                    DataTable dtTempTable = dtSC_ProcessLineDtl.Clone();
                    DataRow dr = dtTempTable.NewRow();
                    foreach (DataColumn NewRowColumn in dtSC_ProcessLineDtl.Columns)
                    {
                        dr[NewRowColumn.ColumnName.ToString()] = LastSeqNoArray[0][NewRowColumn.ColumnName.ToString()];
                    }
                    dtTempTable.Rows.Add(dr);
                    LastSeqNoArray[0]["WorkOperationName"] = CurSeqNoArray[0]["WorkOperationName"];
                    LastSeqNoArray[0]["InWorkOperationID"] = CurSeqNoArray[0]["InWorkOperationID"];
                    CurSeqNoArray[0]["WorkOperationName"] = dr["WorkOperationName"];
                    CurSeqNoArray[0]["InWorkOperationID"] = dr["InWorkOperationID"];

                }
                int InsertIndex = rowIndex - 1;
                if (InsertIndex < 0) InsertIndex = xfdgSC_ProcessLineDtl.RowCount - 1;
                DataGridViewCell cell = xfdgSC_ProcessLineDtl["SeqNo", InsertIndex];
                xfdgSC_ProcessLineDtl.CurrentCell = cell;
                // Numbers are rewritten 1, 2, 3… in DataTable row order after every move.
                int ie = 1;
                foreach (DataRow dr in dtSC_ProcessLineDtl.Rows)
                {
                    dr["SeqNo"] = ie;
                    ie++;
                }
            }
        }

        /// <summary>
        /// The mirror of xfbtnFirst, moving the current operation down one place. The bound Count -
        /// 2 leaves out the last two grid rows. When the final grid row is the new-row placeholder,
        /// this means the last data row is excluded. Example: 3 data rows plus the placeholder give
        /// Count = 4, so only indices 0 and 1 can move down.
        /// </summary>
        private void xfBtnLast_Click(object sender, System.EventArgs e)
        {
            if (xfdgSC_ProcessLineDtl.CurrentRow == null) return;
            int rowIndex = this.xfdgSC_ProcessLineDtl.CurrentRow.Index;
            if (rowIndex < xfdgSC_ProcessLineDtl.Rows.Count - 2)
            {

                string CurSeqNo = xfdgSC_ProcessLineDtl.CurrentRow.Cells["SeqNo"].Value.ToString();
                DataRow[] CurSeqNoArray = dtSC_ProcessLineDtl.Select(string.Format("SeqNo='{0}'", CurSeqNo));

                string NextSeqNo = xfdgSC_ProcessLineDtl.Rows[rowIndex + 1].Cells["SeqNo"].Value.ToString();
                DataRow[] NextSeqNoArray = dtSC_ProcessLineDtl.Select(string.Format("SeqNo='{0}'", NextSeqNo));
                if (CurSeqNoArray.Length > 0 && NextSeqNoArray.Length > 0)
                {
                    DataTable dtTempTable = dtSC_ProcessLineDtl.Clone();
                    DataRow dr = dtTempTable.NewRow();
                    foreach (DataColumn NewRowColumn in dtSC_ProcessLineDtl.Columns)
                    {

                        dr[NewRowColumn.ColumnName.ToString()] = NextSeqNoArray[0][NewRowColumn.ColumnName.ToString()];
                    }
                    dtTempTable.Rows.Add(dr);
                    // The next row takes the current row's operation, and the current row takes
                    // the saved copy from the cloned row.
                    NextSeqNoArray[0]["WorkOperationName"] = CurSeqNoArray[0]["WorkOperationName"];
                    NextSeqNoArray[0]["InWorkOperationID"] = CurSeqNoArray[0]["InWorkOperationID"];
                    CurSeqNoArray[0]["WorkOperationName"] = dr["WorkOperationName"];
                    CurSeqNoArray[0]["InWorkOperationID"] = dr["InWorkOperationID"];

                }
                int InsertIndex = rowIndex + 1;
                if (InsertIndex > xfdgSC_ProcessLineDtl.RowCount - 2) InsertIndex = 0;
                DataGridViewCell cell = xfdgSC_ProcessLineDtl["SeqNo", InsertIndex];
                xfdgSC_ProcessLineDtl.CurrentCell = cell;
                int ie = 1;
                foreach (DataRow dr in dtSC_ProcessLineDtl.Rows)
                {
                    dr["SeqNo"] = ie;
                    ie++;
                }

            }
        }

        /// <summary>
        /// Collects the distinct InWorkOperationID values from the rows of all selected cells, so
        /// several selected cells in one row count once. For each ID, only the first matching
        /// detail row is removed.
        /// </summary>
        private void xfBtnMove_Click(object sender, System.EventArgs e)
        {
            System.Collections.ArrayList lstSelectIDs = new System.Collections.ArrayList();
            //找到同行且选中的单元格
            foreach (DataGridViewCell Cell in this.xfdgSC_ProcessLineDtl.SelectedCells)
            {
                string WorkOperationID = QConvert.ToString(this.xfdgSC_ProcessLineDtl.Rows[Cell.RowIndex].Cells["InWorkOperationID"].Value);
                if (!lstSelectIDs.Contains(WorkOperationID))
                    lstSelectIDs.Add(WorkOperationID);

            }
            if (!(lstSelectIDs.Count > 0))
            {
                System.Windows.Forms.MessageBox.Show("请先选择要移出的工序资料.", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                foreach (string WorkOperationID in lstSelectIDs)
                {
                    // Rows with no operation ID, such as the new-row placeholder, are skipped.
                    if (WorkOperationID == "" || WorkOperationID.Length <= 0)
                    {
                        continue;
                    }
                    DataRow[] dtrows = this.dtSC_ProcessLineDtl.Select(string.Format("inWorkOperationID = '{0}'", WorkOperationID));
                    if (dtrows != null && dtrows.Length > 0)
                    {
                        int SysNo = QConvert.ToInt32(dtrows[0]["SysNo"]);
                        int SeqNo = QConvert.ToInt32(dtrows[0]["SeqNo"]);
                        SC_ProcessLineManager manager = new SC_ProcessLineManager();
                        // The detail row is deleted in the database right away through its SysNo,
                        // without waiting for SAVE. Rows.Remove then drops it from the table
                        // outright instead of marking it Deleted.
                        manager.DeleteOneProcessLineDtl(SysNo);
                        //删除当前选择的DataRow
                        this.dtSC_ProcessLineDtl.Rows.Remove(dtrows[0]);
                        //再更新序号大于SeqNo的所有DataRow，
                        DataRow[] otherRows = this.dtSC_ProcessLineDtl.Select(string.Format("SeqNo>{0}", SeqNo));
                        // Closes the gap in the numbering. Example: with 1,2,3,4 and 2 removed,
                        // the rows numbered 3 and 4 become 2 and 3.
                        foreach (DataRow dr in otherRows)
                        {

                            dr["SeqNo"] = QConvert.ToInt32(dr["SeqNo"]) - 1;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Only combo-box editors are hooked. Choosing an item then runs
        /// SC_ProcessLineView_SelectedIndexChanged.
        /// </summary>
        private void xfdgSC_ProcessLineDtl_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            if (e == null) return;
            if (e.Control is System.Windows.Forms.ComboBox)
            {
                ((ComboBox)e.Control).SelectedIndexChanged += new System.EventHandler(SC_ProcessLineView_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// When the cell at column index 2 of the current row is selected, SeqNo is set to that
        /// row's position plus one. Example: row index 4 gets SeqNo 5.
        /// </summary>
        private void SC_ProcessLineView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.xfdgSC_ProcessLineDtl.CurrentRow == null) return;
            if (xfdgSC_ProcessLineDtl.CurrentRow.Cells[2].Selected)
                this.xfdgSC_ProcessLineDtl.CurrentRow.Cells["SeqNo"].Value = this.xfdgSC_ProcessLineDtl.CurrentRow.Index + 1;
        }

        /// <summary>
        /// Init runs before the handler is attached and the modal dialog is shown. The picked rows
        /// arrive through SelectedDataComplete.
        /// </summary>
        private void xfdgSC_ProcessLineDtl_CellButtonClick(object sender, System.EventArgs e)
        {
            MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog dialog = new MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._SC_ProcessLineCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Each picked operation is appended at the end of the detail table, copying only its ID
        /// and name; SysNo and InProcessLineID are left unset. Example: with the cursor on row
        /// index 2, two picks get SeqNo 3 and 4.
        /// </summary>
        private void _SC_ProcessLineCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                int seqNo = this.xfdgSC_ProcessLineDtl.CurrentRow.Index + 1;
                foreach (System.Data.DataRow dr in rowCopy)
                {
                    System.Data.DataRow newRow = this.dtSC_ProcessLineDtl.NewRow();
                    // Rows picked in one dialog pass get consecutive SeqNo values, starting at the
                    // current row's position plus one.
                    newRow["SeqNo"] = seqNo++;
                    newRow["InWorkOperationID"] = dr["InWorkOperationID"];
                    newRow["WorkOperationName"] = dr["WorkOperationName"];
                    this.dtSC_ProcessLineDtl.Rows.Add(newRow);
                }
            }
            // This runs even when nothing was picked. It passes the grid and the InWorkOperationID
            // column name to SetDataGridViewColumn.RemoveDataGridViewNullRow.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgSC_ProcessLineDtl, "InWorkOperationID");
        }

    }
}
