/*
 * Edits a production dispatch bill. The header row sits in the SC_ManArrange table and is bound
 * through bsSC_ManArrange, while the people assigned to it are detail rows in SC_ManArrangeDtl,
 * shown in the grid through bsSC_ManArrangeDtl. Init hands the dataset, object names and control
 * object to the base form and the grid, then sets up the detail columns. Picker buttons open copy
 * dialogs whose SelectedDataComplete handlers write keys back into the bound header controls or
 * add detail rows. Before "SAVE" runs, the required header fields are checked, pending edits are
 * committed and the blank entry row is dropped.
 */
using System;
using System.Data;
using MELVIMEX.PMS.Logic;
using MELVIMEX.PMS.View.Control;
using System.Windows.Forms;
using MELVIMEX.PMS.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System.ComponentModel;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_ManArrangeView : EditEnterpriseForm
    {
        /// <summary>
        /// Static, so it is shared by every instance; the constructor overwrites it, so it holds
        /// the most recently constructed form, not necessarily the one shown first.
        /// </summary>
        private static BaseForm _BaseForm;   //用于判断当前窗体是否已被实例化
        /// <summary>
        /// Null until Init runs; Init creates it and registers it as the base form's ViewControl.
        /// </summary>
        private SC_ManArrangeControl _SC_ManArrangeControl;
        /// <summary>
        /// Created with the form and reused: SetInWorkPostID loads every post through it, and the
        /// work-operation handler loads the posts of one operation.
        /// </summary>
        private SC_WorkPostManager _SC_WorkPostManager = new SC_WorkPostManager();
        /// <summary>
        /// Public and filled by InitializeComponent with a DataSet holding the SC_ManArrange and
        /// SC_ManArrangeDtl tables; Init passes it to the base form and to the grid as
        /// ObjectDataSet.
        /// </summary>
        public DataSet dsSC_ManArrange;
        /// <summary>
        /// InitializeComponent must run first so the grid exists; the designer sets
        /// AllowUserToDeleteRows to false and this constructor turns it back on.
        /// </summary>
        public SC_ManArrangeView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgSC_ManArrangeDtl.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// 用于防止重复打开本窗体
        /// </summary>
        public static BaseForm Instance
        {
            // Builds a new form when none is cached or the cached one has been disposed; the
            // constructor already stores itself in _BaseForm, so the assignment here stores the
            // same object.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)

                    _BaseForm = new SC_ManArrangeView();
                return _BaseForm;
            }
            // Lets callers replace or clear the cached form; after it is set to null, the next get
            // builds a new one.
            set
            {

                _BaseForm = value;
            }
        }

        /// <summary>
        /// Wired to Load by the designer; it does nothing, so all setup happens in Init.
        /// </summary>
        private void SC_ManArrangeView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns early while the grid has no columns, for example before Init binds its
        /// DataSource. Columns are looked up by the detail table's column names, so renaming a
        /// DataColumn means changing these strings too.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfdgSC_ManArrangeDtl == null) return;
            if (xfdgSC_ManArrangeDtl.Columns.Count == 0) return;
            if (dtSC_ManArrangeDtl.Columns.Count > 0)
            {
                xfdgSC_ManArrangeDtl.Columns["SysNo"].Visible = false;
                xfdgSC_ManArrangeDtl.Columns["InManArrangerID"].Visible = false;
                xfdgSC_ManArrangeDtl.Columns["WorkUser"].Visible = false;
                xfdgSC_ManArrangeDtl.Columns["UserName"].HeaderText = "人员";
                xfdgSC_ManArrangeDtl.Columns["UserName"].ReadOnly = true;
                xfdgSC_ManArrangeDtl.Columns["Dr"].Visible = false;
                // The team-group and post columns are replaced by combo columns before the Fill
                // sizing is applied to the final column set.
                SetInTeamsGroupsID();
                SetInWorkPostID();
                xfdgSC_ManArrangeDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Loads every work post, not just those of the chosen operation; the work-operation picker
        /// handler later replaces this list with the posts of that one operation.
        /// </summary>
        private void SetInWorkPostID()
        {
            #region 设置工序岗位
            DataTable dt = this._SC_WorkPostManager.GetAllBill();
            SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgSC_ManArrangeDtl, dt, "InWorkPostID", "WorkPostName", "InWorkPostID", "工序岗位");
            #endregion
        }

        /// <summary>
        /// A new manager is created on each call; the InTeamsGroupsID cells show TeamsGroupName
        /// under the header 班组.
        /// </summary>
        private void SetInTeamsGroupsID()
        {
            #region 设置班组名称
            SC_TeamsGroupsManager _managerSC_TeamsGroupsManager = new SC_TeamsGroupsManager();
            DataTable dt = _managerSC_TeamsGroupsManager.GetAllBill();
            SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgSC_ManArrangeDtl, dt, "InTeamsGroupsID", "TeamsGroupName", "InTeamsGroupsID", "班组");
            #endregion
        }

        /// <summary>
        /// Re-hides the three id columns each time the form is activated; the Dr column and the
        /// captions are left as SetColumnCaption set them.
        /// </summary>
        private void SC_ManArrangeView_Activated(object sender, EventArgs e)
        {
            if (xfdgSC_ManArrangeDtl.Columns.Count > 0)
            {
                xfdgSC_ManArrangeDtl.Columns["SysNo"].Visible = false;
                xfdgSC_ManArrangeDtl.Columns["InManArrangerID"].Visible = false;
                xfdgSC_ManArrangeDtl.Columns["WorkUser"].Visible = false;
            }
        }

        /// <summary>
        /// base.Init runs before the control object is created and the names are set. The grid's
        /// DataSource is assigned before SetColumnCaption so that the grid has columns; with none,
        /// SetColumnCaption returns without doing anything.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this._SC_ManArrangeControl = new SC_ManArrangeControl(this);
            base.ViewControl = this._SC_ManArrangeControl;
            base.MainObjectName = "SC_ManArrange";
            base.ObjectIDName = "InManArrangerID";
            base.InObjectIDName = "InManArrangerID";
            base.ObjectDataSet = dsSC_ManArrange;
            xfdgSC_ManArrangeDtl.ObjectDataSet = base.ObjectDataSet;
            xfdgSC_ManArrangeDtl.MainObjectName = base.MainObjectName;
            xfdgSC_ManArrangeDtl.InObjectIDName = base.InObjectIDName;
            // "SC_ManArrange" + "Dtl" gives "SC_ManArrangeDtl", which matches the detail table's
            // TableName set in the designer.
            xfdgSC_ManArrangeDtl.SubObjectName = base.MainObjectName + "Dtl";
            xfdgSC_ManArrangeDtl.SubInIDName = "SysNo";
            xfdgSC_ManArrangeDtl.FormName = this.Name;
            xfdgSC_ManArrangeDtl.DataSource = this.bsSC_ManArrangeDtl;
            SetColumnCaption();
            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = true;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base commit, the current header DataRowView is also ended, so values still
        /// held in the row view reach the DataTable.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsSC_ManArrange.Current != null)
            {
                (this.bsSC_ManArrange.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// The Ratify button is made visible after the base class has set the toolbar state, so the
        /// base cannot hide it again.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            this.tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// Only "SAVE" is checked; every other command returns true. The checks run in a fixed
        /// order and stop at the first failure with its own message. A picker counts as empty when
        /// its Key is 0 or its text is blank after Trim, so Key 5 with text "  " still fails.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool resultValue = true;
            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBtnSysNo_ProcessingDtl.Key == 0 || xfTxtBtnSysNo_ProcessingDtl.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【工序处理单】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfTxtBtnInWorkShopID.Key == 0 || xfTxtBtnInWorkShopID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产车间】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfTxtBtnInProductLineID.Key == 0 || xfTxtBtnInProductLineID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产线】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfTxtBtnInWorkOperationID.Key == 0 || xfTxtBtnInWorkOperationID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【工序资料】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfComBoxTreeTeamsTimes.Key == 0 || xfComBoxTreeTeamsTimes.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【班次】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品名称】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                if (xfTxtBtnInMPSID.Key == 0 || xfTxtBtnInMPSID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产计划单】不能为空！");
                    resultValue = false;
                    return resultValue;
                }
                // Both binding sources are committed before the grid rows are read, so cell values
                // being edited are in the rows when they are counted and checked.
                if (this.bsSC_ManArrangeDtl != null) this.bsSC_ManArrangeDtl.EndEdit();
                if (this.bsSC_ManArrange != null) this.bsSC_ManArrange.EndEdit();
                // The count includes the grid's new-row placeholder, so a count of 1 whose team
                // group converts to 0 means no detail row was entered, and the save is refused.
                int nRowsCount = xfdgSC_ManArrangeDtl.Rows.Count;
                if (nRowsCount == 1)
                {
                    int nInTeamsGroupsID = QConvert.ToInt32(xfdgSC_ManArrangeDtl.Rows[0].Cells["InTeamsGroupsID"].Value);
                    if (nInTeamsGroupsID == 0)
                    {
                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        resultValue = false;
                        return resultValue;
                    }
                }
                //可以删除新增那一行
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_ManArrangeDtl, "InTeamsGroupsID");
            }
            // True when the command is not SAVE or when every check above passed.
            return resultValue;
        }

        #region 复制生产车间
        /// <summary>
        /// A new single-select dialog is built on each click, so the handler is attached once per
        /// dialog.
        /// </summary>
        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkShopCopyDialog copyDialog = new SC_WorkShopCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; the Key is bound to the header's InWorkShopID
        /// column.
        /// </summary>
        void _SC_WorkShopCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }
        #endregion

        #region 复制生产线
        /// <summary>
        /// Same pattern as the workshop picker: a new single-select dialog on each click.
        /// </summary>
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            SC_ProductLineCopyDialog copyDialog = new SC_ProductLineCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; the Key is bound to the header's InProductLineID
        /// column.
        /// </summary>
        void _SC_ProductLineCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }
        #endregion

        #region  复制工序
        /// <summary>
        /// Same pattern as the other pickers: a new single-select dialog on each click.
        /// </summary>
        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog copyDialog = new SC_WorkOperationCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkOperationCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Unlike the other handlers, this one also needs a non-empty array. After setting the
        /// operation, it swaps the grid's post combo list for the posts of that operation only.
        /// </summary>
        void _SC_WorkOperationCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
                int nInWorkOperationID = xfTxtBtnInWorkOperationID.Key;
                DataTable dt = this._SC_WorkPostManager.GetWorkPost(nInWorkOperationID);
                SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgSC_ManArrangeDtl, dt, "InWorkPostID", "WorkPostName", "InWorkPostID", "工序岗位");
            }
        }
        #endregion

        #region 复制预加工单
        /// <summary>
        /// IsCanMultiSelect is left at the dialog's default here, but the handler reads only the
        /// first selected row.
        /// </summary>
        private void xfTxtBtnSysNo_ProcessingDtl_ButtonClick(object sender, EventArgs e)
        {
            SC_ProcessingCopyDialog copyDialog = new SC_ProcessingCopyDialog();
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessingCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
      
        /// <summary>
        /// Copies six fields from the first selected processing row: SysNo becomes the key,
        /// WorkOperProcessingID the shown text, and goods, operation, flow card and MPS follow.
        /// Setting the operation key here does not reload the post list the way the operation
        /// picker does.
        /// </summary>
        void _SC_ProcessingCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowCopy[0]["SysNo"]);
                xfTxtBtnSysNo_ProcessingDtl.Text = QConvert.ToString(rowCopy[0]["WorkOperProcessingID"]);
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
                xfTxtBoxWorkFlowCardNo.Text = rowCopy[0]["FlowCardNo"].ToString();
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                // Mono does not pull a key or text set here into the row on save (.NET does): the bill kept no goods or flow card
                DataRowView drv = bsSC_ManArrange.Current as DataRowView;
                drv["InGoodsID"] = xfTxtBtnInGoodsID.Key;
                drv["FlowCardNo"] = xfTxtBoxWorkFlowCardNo.Text;
            }
        }
        #endregion

        #region  复制班组卡
        /// <summary>
        /// Raised by the grid's cell button; the designer names "UserName" as the
        /// CellClickColumnName.
        /// </summary>
        private void xfdgSC_ManArrangeDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (xfdgSC_ManArrangeDtl.CurrentRow == null) return;
            // The team and post cells are found by name (under Mono the swapped-in combo columns
            // move to the front). An empty team group opens the unfiltered picker; otherwise the picker is
            // limited to that group and, when a post is set, to that post.
            if (!xfdgSC_ManArrangeDtl.CurrentRow.Cells["InTeamsGroupsID"].FormattedValue.Equals(""))
            {
                // The filter is a fragment that starts with " and ". Team group 3 with post 7
                // gives " and SC_TeamsGroupsDtl.inTeamsGroupsID=3 and
                // SC_TeamsGroupsDtl.InWorkPostID=7"; with post 0 the post clause is left out.
                string filter = "";
                int nInTeamsGroupsID = QConvert.ToInt32(xfdgSC_ManArrangeDtl.CurrentRow.Cells["InTeamsGroupsID"].Value);
                filter += " and SC_TeamsGroupsDtl.inTeamsGroupsID=" + nInTeamsGroupsID;
                int nInWorkPostID = QConvert.ToInt32(xfdgSC_ManArrangeDtl.CurrentRow.Cells["InWorkPostID"].Value);
                if (nInWorkPostID != 0) filter += " and SC_TeamsGroupsDtl.InWorkPostID=" + nInWorkPostID;
                SC_TeamsGroupsChildInfoCopyDialog copyDialog = new SC_TeamsGroupsChildInfoCopyDialog();
                copyDialog.filter = filter;
                copyDialog.Init();
                copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsChildInfoCopyDialog_SelectedDataComplete);
                copyDialog.ShowDialog();


            }
            else
            {//查找人员时没有选择单据
                // This dialog raises a different delegate type that passes both the main and the
                // detail rows it picked.
                SC_TeamsGroupsChild2CopyDialog copyDialog = new SC_TeamsGroupsChild2CopyDialog();
                copyDialog.Init();
                copyDialog.SelectedDataComplete += new SelectedDataComplete3EventHander(_SC_TeamsGroupsChild2CopyDialog_SelectedDataComplete);
                copyDialog.ShowDialog();
            }
        }
        /// <summary>
        /// Only the detail rows are used; rowMainCopy is ignored. Each picked member is added
        /// unless a grid row already has the same group, post and user, compared as strings. A
        /// picked row with group 3, post 7 and user 12 is skipped when a grid row holds "3", "7"
        /// and "12".
        /// </summary>
        void _SC_TeamsGroupsChild2CopyDialog_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {//班组作业方式
            if (rowCopy == null) return;
            foreach (DataRow row in rowCopy)
            {
                bool bexist = false;
                foreach (DataGridViewRow rowDataGrid in xfdgSC_ManArrangeDtl.Rows)
                {
                    if (QConvert.ToString(rowDataGrid.Cells["inTeamsGroupsID"].Value).Equals(row["inTeamsGroupsID"].ToString())
                        && QConvert.ToString(rowDataGrid.Cells["InWorkPostID"].Value).Equals(row["InWorkPostID"].ToString())
                        && QConvert.ToString(rowDataGrid.Cells["WorkUser"].Value).Equals(row["InUserID"].ToString()))
                    {
                        bexist = true;
                        break;
                    }
                }
                if (!bexist)
                {
                    System.Data.DataRow validRow;
                    validRow = this.dtSC_ManArrangeDtl.NewRow();
                    // Each new detail row gets its own SysNo from Sys_BillInIDValueManager;
                    // InManArrangerID is not set here, and Dr takes its default of false.
                    validRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ManArrangeDtl");
                    validRow["inTeamsGroupsID"] = row["inTeamsGroupsID"];
                    validRow["InWorkPostID"] = row["InWorkPostID"];
                    validRow["WorkUser"] = row["InUserID"];
                    validRow["UserName"] = row["UserName"];
                    this.dtSC_ManArrangeDtl.Rows.Add(validRow);
                }
            }
            // WorkUser is the column used to judge empty rows here, whereas the save path passes
            // InTeamsGroupsID.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_ManArrangeDtl, "WorkUser");
        }

        /// <summary>
        /// Same merge as the handler above, for a dialog that returns only detail rows; the cleanup
        /// call still runs when rowCopy is null.
        /// </summary>
        void _SC_TeamsGroupsChildInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                foreach (DataRow row in rowCopy)
                {
                    bool bexist = false;
                    foreach (DataGridViewRow rowDataGrid in xfdgSC_ManArrangeDtl.Rows)
                    {
                        if (QConvert.ToString(rowDataGrid.Cells["inTeamsGroupsID"].Value).Equals(row["inTeamsGroupsID"].ToString())
                            && QConvert.ToString(rowDataGrid.Cells["InWorkPostID"].Value).Equals(row["InWorkPostID"].ToString())
                            && QConvert.ToString(rowDataGrid.Cells["WorkUser"].Value).Equals(row["InUserID"].ToString()))
                        {
                            bexist = true;
                            break;
                        }
                    }
                    if (!bexist)
                    {
                        System.Data.DataRow validRow;
                        validRow = this.dtSC_ManArrangeDtl.NewRow();
                        // One id is fetched for each row that is actually added; skipped
                        // duplicates use none.
                        validRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ManArrangeDtl");
                        validRow["inTeamsGroupsID"] = row["inTeamsGroupsID"];
                        validRow["InWorkPostID"] = row["InWorkPostID"];
                        validRow["WorkUser"] = row["InUserID"];
                        validRow["UserName"] = row["UserName"];
                        this.dtSC_ManArrangeDtl.Rows.Add(validRow);
                    }
                }
            }
            // Runs after the merge even when nothing was added, with WorkUser as the column
            // checked.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSC_ManArrangeDtl, "WorkUser");
        }
        #endregion

     
    }
}
