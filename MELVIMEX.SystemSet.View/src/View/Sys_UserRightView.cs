/*
 * Lets an operator assign login rights to users, company by company. A tree of companies filters
 * the user grid, and entering a user row loads that user's right groups into the detail grid.
 * Ticking the approval or admin checkbox saves both flags at once, but the approval flag cannot be
 * cleared while the user is still named as an approver. The buttons add users picked from a
 * dialog, delete a user's rights after confirmation, open a password dialog, and add or remove
 * right groups. New detail rows are stamped with the user ids kept from the last row entered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 用户权限配置界面
    /// </summary>
    public partial class Sys_UserRightView : BaseForm
    {
        # region 变量

        /// <summary>
        /// 用户权限信息逻辑类
        /// </summary>
        private Sys_UserRightManager _Sys_UserRightManager = new Sys_UserRightManager();

        /// <summary>
        /// Set by each CellEnter from the current user row; InitSys_UserRightDtl loads the detail
        /// grid for this id, and added right groups are stamped with it. It stays 0 until a user
        /// row has been entered.
        /// </summary>
        private int inUserID = 0;
        /// <summary>
        /// Kept alongside inUserID and copied into each right-group row added, linking it to the
        /// user's rights record.
        /// </summary>
        private int inUserRightID = 0;
        /// <summary>
        /// Holds the company rows loaded by InitTreeView; the tree is built from it.
        /// </summary>
        private DataTable dtBase_Company = new DataTable();
        #endregion
        
        # region 窗口初始化

        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_UserRightView()
        {
            // The grid exists only after InitializeComponent, so the handlers are attached after
            // it.
            InitializeComponent();
            xfdgSys_UserRight.CurrentCellDirtyStateChanged += new EventHandler(xfdgSys_UserRight_CurrentCellDirtyStateChanged);
            // CellValueChanged is where the two permission checkboxes are saved; the dirty-state
            // handler above commits a checkbox edit at once so this fires on the click itself.
            xfdgSys_UserRight.CellValueChanged += new DataGridViewCellEventHandler(xfdgSys_UserRight_CellValueChanged);
            xfdgSys_UserRight.CellEnter += new DataGridViewCellEventHandler(xfdgSys_UserRight_CellEnter);
            // Mono raises no CurrentCellDirtyStateChanged for a checkbox click: the click commits it itself.
            xfdgSys_UserRight.CellContentClick += delegate { xfdgSys_UserRight.EndEdit(); };
        }

        /// <summary>
        /// Drops the detail grid's context menu, then builds the company tree and loads the user
        /// grid.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgSys_UserRightDtl.ContextMenuStrip = null;
            InitTreeView();
            InitSys_UserRight();
        }

        /// <summary>
        /// Only delegates to the base class.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        #region 初始化及自定义方法

        /// <summary>
        /// 初始化树
        /// </summary>
        public void InitTreeView()
        {
            //展示树形
            try
            {
                // Clearing first keeps a repeated call from adding a second root.
                xfTreeView.Nodes.Clear();
                IDataAccess dataAccess = DALFactory.CreateDataAccess();
                // Only companies whose Dr is 0 or NULL are loaded.
                dtBase_Company = dataAccess.GetDataTableBySQL(string.Format("select * from Base_Company  where (Dr=0 or Dr is NULL)"));
                TreeNode root = new TreeNode("公司");

                // Companies with ParentCompanyID 0 are the top level. When any exist, they go to
                // the overload that also gets the id and parent-id column names; otherwise the
                // whole table goes to the overload that takes only the name and id columns.
                DataRow[] drParentArrary = dtBase_Company.Select(string.Format("ParentCompanyID = 0"));
                if (drParentArrary.Length > 0)
                    CommonMethod.BuildTreeNode(root, drParentArrary, dtBase_Company
                        , "CompanyName", "InCompanyID", "InCompanyID", "ParentCompanyID");
                else
                    CommonMethod.BuildTreeNode(root, dtBase_Company, "CompanyName", "InCompanyID");

                xfTreeView.Nodes.Add(root);
                // The handler is attached here rather than in the constructor, so it is attached
                // once for each call to InitTreeView.
                xfTreeView.AfterSelect += new TreeViewEventHandler(xfTreeView_AfterSelect);
                if (xfTreeView.Nodes != null)
                {
                    // After expanding, the first company under the root is selected when there is
                    // one. Node tags are read as company ids by AfterSelect and by the New button.
                    xfTreeView.ExpandAll();
                    if (xfTreeView.Nodes[0] != null)
                        if (xfTreeView.Nodes[0].Nodes.Count > 0 && xfTreeView.Nodes[0].Nodes[0] != null)
                            xfTreeView.SelectedNode = xfTreeView.Nodes[0].Nodes[0];
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading or building the tree is passed on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 初始化用户权限信息
        /// </summary>
        private void InitSys_UserRight()
        {
            // Replaces the designer's empty table with the one from the manager. Binding to its
            // DefaultView lets the RowFilter set in xfTreeView_AfterSelect narrow the grid without
            // reloading.
            dtSys_UserRight = _Sys_UserRightManager.GetSys_UserRight();
            bsSys_UserRight.DataSource = this.dtSys_UserRight.DefaultView;
            xfdgSys_UserRight.DataSource = bsSys_UserRight;
            xfdgSys_UserRight.ContextMenuStrip = null;
            // Columns are generated from the data source, so they can be configured only after the
            // binding above.
            SetSys_UserRightColumn();
        }

        /// <summary>
        /// 初始化用户权限名称信息
        /// </summary>
        private void InitSys_UserRightDtl()
        {
            // Reloads the right groups of the user in inUserID. Because CellEnter calls this on
            // every cell entry, the detail grid always follows the current user.
            dtSys_UserRightDtl = _Sys_UserRightManager.GetSys_UserRightDtl(inUserID);
            dtSys_UserRightDtl.TableName = "Sys_UserRightDtl";
            xfdgSys_UserRightDtl.conMenStrDataGrid = null;
            xfdgSys_UserRightDtl.DataSource = dtSys_UserRightDtl;
            SetSys_UserRightDtlColumn();
        }

        /// <summary>
        /// 设置列属性
        /// </summary>
        private void SetSys_UserRightColumn()
        {
            // Every named column must be present in the loaded table; for a missing name the
            // indexer gives null and the property set throws. InCompanyID, used by the tree
            // filter, comes from the manager's table and is not in the designer schema.
            xfdgSys_UserRight.Columns["InUserRightID"].Visible = false;
            xfdgSys_UserRight.Columns["InUserID"].Visible = false;

            xfdgSys_UserRight.Columns["UserID"].HeaderText = "用户名";
            xfdgSys_UserRight.Columns["UserName"].HeaderText = "用户姓名";
            xfdgSys_UserRight.Columns["DeptName"].HeaderText = "所属部门";
            xfdgSys_UserRight.Columns["JobName"].HeaderText = "职务";
            xfdgSys_UserRight.Columns["CompanyName"].HeaderText = "公司";
            xfdgSys_UserRight.Columns["IsRatifyRight"].HeaderText = "审核流审批权限";
            xfdgSys_UserRight.Columns["IsAdminRight"].HeaderText = "管理员权限";

            // User name is shown as the first visible column.
            xfdgSys_UserRight.Columns["UserName"].DisplayIndex = 0;

            // These info columns are locked. The IsRatifyRight and IsAdminRight checkboxes stay
            // editable, and CellValueChanged saves their changes.
            xfdgSys_UserRight.Columns["UserID"].ReadOnly = true;
            xfdgSys_UserRight.Columns["UserName"].ReadOnly = true;
            xfdgSys_UserRight.Columns["DeptName"].ReadOnly = true;
            xfdgSys_UserRight.Columns["JobName"].ReadOnly = true;
            xfdgSys_UserRight.Columns["CompanyName"].ReadOnly = true;
            xfdgSys_UserRight.Columns["InCompanyID"].Visible = false;
            // Hidden columns go last: Mono scrolls to a clicked cell by its display index counting hidden columns,
            // which shifted the grid by one column on the first checkbox click.
            foreach (string name in new string[] { "InUserRightID", "InUserID", "InCompanyID" })
                xfdgSys_UserRight.Columns[name].DisplayIndex = xfdgSys_UserRight.Columns.Count;
            // Visible columns share the grid width.
            xfdgSys_UserRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置列属性
        /// </summary>
        private void SetSys_UserRightDtlColumn()
        {
            // Hides the key and flag columns, and RightGroupName is moved to the first position.
            xfdgSys_UserRightDtl.Columns["SysNo"].Visible = false;
            xfdgSys_UserRightDtl.Columns["InUserRightID"].Visible = false;
            xfdgSys_UserRightDtl.Columns["InUserID"].Visible = false;
            xfdgSys_UserRightDtl.Columns["InRightGroupID"].Visible = false;
            xfdgSys_UserRightDtl.Columns["Dr"].Visible = false;

            xfdgSys_UserRightDtl.Columns["RightGroupName"].HeaderText = "权限组名";
            xfdgSys_UserRightDtl.Columns["RightGroupName"].DisplayIndex = 0;

            xfdgSys_UserRightDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Replaces the designer's FullRowSelect with single-cell selection for this grid.
            xfdgSys_UserRightDtl.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }
        #endregion

        #region 事件区
        /// <summary>
        /// 节点选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Tag is the company id. Example: a node tagged 5 gives the filter
            // "InCompanyID=5", and the grid shows only that company's users.
            dtSys_UserRight.DefaultView.RowFilter = "InCompanyID=" + QConvert.ToInt32(e.Node.Tag);
            // Mono scrolls the grid sideways on the new filter before it is laid out: back to the first column.
            if (xfdgSys_UserRight.CurrentRow != null)
                xfdgSys_UserRight.CurrentCell = xfdgSys_UserRight.CurrentRow.Cells["UserName"];
        }

        /// <summary>
        /// 单元格选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgSys_UserRight_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The check ignores case, so "admin" and "Admin" both match "ADMIN". That row becomes
            // read-only, and delete, add right and remove right are disabled until a different
            // user row is entered.
            if (QConvert.ToString(xfdgSys_UserRight.Rows[e.RowIndex].Cells["UserID"].Value).ToUpper().Equals("ADMIN"))
            {
                xfdgSys_UserRight.Rows[e.RowIndex].ReadOnly = true;
                xfBtnDelete.Enabled = false;
                xfBtnAddRight.Enabled = false;
                xfBtnRemoveRight.Enabled = false;
            }
            else
            {
                xfdgSys_UserRight.Rows[e.RowIndex].ReadOnly = false;
                xfBtnDelete.Enabled = true;
                xfBtnAddRight.Enabled = true;
                xfBtnRemoveRight.Enabled = true;
            }

            //根据对话消息中的人员保存对应的信息 一般包含用户ID   唯一标示的ID
            inUserID = QConvert.ToInt32(xfdgSys_UserRight.CurrentRow.Cells["InUserID"].Value);
            inUserRightID = QConvert.ToInt32(xfdgSys_UserRight.CurrentRow.Cells["InUserRightID"].Value);
            // The detail grid is refreshed even when moving between cells of the same row.
            InitSys_UserRightDtl();

        }

        /// <summary>
        /// dgv复选框即时生效：cellvaluechanged事件中增加判断：dgSet.IsCurrentCellDirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgSys_UserRight_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox toggle at once, so CellValueChanged and the save run on the
            // click, not only when the cell is left.
            if (xfdgSys_UserRight.IsCurrentCellDirty)
            {
                xfdgSys_UserRight.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 单元格值改变事件：保存审批权限和管理员权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgSys_UserRight_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only the two permission columns save; edits in any other column are ignored here.
            if (xfdgSys_UserRight.CurrentRow.Cells[e.ColumnIndex].OwningColumn.Name.Equals("IsAdminRight")
                || xfdgSys_UserRight.CurrentRow.Cells[e.ColumnIndex].OwningColumn.Name.Equals("IsRatifyRight"))
            {
                int InUseID = QConvert.ToInt32(xfdgSys_UserRight.CurrentRow.Cells["InUserID"].FormattedValue);
                int bIsRatifyRight = 0;
                // Turns the checkbox into 1 or 0 for the manager call.
                if (QConvert.ToBoolean(xfdgSys_UserRight.CurrentRow.Cells["IsRatifyRight"].FormattedValue))
                    bIsRatifyRight = 1;
                // Before the approval right is cleared, IsExistRatifySet counts where the user is
                // set as an approver; a count above 0 blocks the change.
                if (bIsRatifyRight == 0)
                {
                    int num = _Sys_UserRightManager.IsExistRatifySet(InUseID);
                    if (num > 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该用户已经在审批流程中设置为审核人，不能取消审核权限！");
                        // Setting Value back to true raises CellValueChanged again; in that pass
                        // the flag is set, so the check is skipped and both flags are saved with
                        // approval kept.
                        xfdgSys_UserRight.CurrentRow.Cells["IsRatifyRight"].Value = true;
                        return;
                    }
                }

                int bIsAdminRight = 0;
                if (QConvert.ToBoolean(xfdgSys_UserRight.CurrentRow.Cells["IsAdminRight"].FormattedValue))
                    bIsAdminRight = 1;
                // Both flags are written together every time either one changes.
                _Sys_UserRightManager.UpdateUserRatifyRightAndAdminRight(InUseID, bIsRatifyRight, bIsAdminRight);
            }
        }
        #endregion

        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnNew_Click(object sender, EventArgs e)
        {
            // The user picker is limited to the company selected in the tree. Its
            // SelectedDataComplete event hands the chosen rows to the handler below.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            copyDialog.FilterCondition = "Base_User.InCompanyID=" + QConvert.ToInt32(xfTreeView.SelectedNode.Tag);
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// 修改选用数据源
        /// </summary>
        /// <param name="rowCopy">选择的记录</param>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection changes nothing.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            foreach (DataRow dRow in rowCopy)
            {
                // DataTable.Select ignores the view's RowFilter, so a user already present under
                // any company is skipped, not just under the one shown.
                DataRow[] drs = dtSys_UserRight.Select(string.Format("InUserID={0}", QConvert.ToInt32(dRow["InUserID"])));
                if (drs!=null&&drs.Length>0)
                {
                    continue;
                }
                DataRow drTemp = dtSys_UserRight.NewRow();
                // Each new row gets its own id from the Sys_UserRight sequence; the same id is
                // then passed to AddSys_UserRight.
                drTemp["InUserRightID"] = Sys_BillInIDValueManager.GetBillInIDValue("Sys_UserRight");
                drTemp["InUserID"] = dRow["InUserID"];
                drTemp["UserID"] = dRow["UserID"];
                drTemp["UserName"] = dRow["UserName"];
                drTemp["DeptName"] = dRow["DeptName"];
                drTemp["JobName"] = dRow["JobName"];
                drTemp["InCompanyID"] = dRow["InCompanyID"];
                drTemp["CompanyName"] = dRow["CompanyName"];
                // Both permission flags start as false.
                drTemp["IsRatifyRight"] = 0;
                drTemp["IsAdminRight"] = 0;
                //新建时将该数据保存到数据库
                dtSys_UserRight.Rows.Add(drTemp);

                // Each picked user is inserted one at a time, right after the local row is added,
                // with a fixed initial password value.
                // The initial password is empty, stored encrypted as the login decrypts it (the maker's literal
                // "lj9sfWZ6SMA=" was that value under its own key; 041's key cannot read it: "Bad PKCS7 padding").
                _Sys_UserRightManager.AddSys_UserRight(QConvert.ToInt32(drTemp["InUserRightID"]), QConvert.ToInt32(drTemp["InUserID"])
                    , EncryptDecrypt.Encrypt(""));
            }
            //去掉最后一个空行
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSys_UserRight, "InUserID");
        }
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
            // At least one selected row is required; the row that is then deleted is CurrentRow.
            if (xfdgSys_UserRight.SelectedRows.Count <= 0)
            {
                MsgBox.ShowMsgOKInformation("请选择要删除的人员记录!");
                return;
            }
            string UserName = QConvert.ToString(xfdgSys_UserRight.CurrentRow.Cells["UserName"].Value);
            // The warning says the user will no longer be able to log in once their rights are
            // deleted.
            DialogResult result = MsgBox.ShowMsgOKCancel("确定要删除【" + UserName + "】用户操作权限吗,删除后此用户将不能登录系统？");
            if (result == DialogResult.OK)
            {
                // This local shadows the field of the same name, so the field keeps the value from
                // the last CellEnter.
                int inUserRightID = QConvert.ToInt32(xfdgSys_UserRight.CurrentRow.Cells["InUserRightID"].Value);

                // The database record is deleted first; the local row is removed, and success
                // shown, only when a row with that id is found in the table.
                _Sys_UserRightManager.DeleteBill(inUserRightID);
                DataRow[] drs = dtSys_UserRight.Select(string.Format("InUserRightID={0}", inUserRightID));
                if (drs != null && drs.Length > 0)
                {
                    dtSys_UserRight.Rows.Remove(drs[0]);

                    MsgBox.ShowMsgOKInformation("删除成功!");
                }
            }
        }
        /// <summary>
        /// 密码修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnPassword_Click(object sender, EventArgs e)
        {
            // The same selection check as Delete guards the password dialog.
            if (xfdgSys_UserRight.SelectedRows.Count <= 0)
            {
                MsgBox.ShowMsgOKInformation("请选择人员再设置权限!");
                return;
            }
            Sys_ModifyPasswordView modifyView = new Sys_ModifyPasswordView();
            // The id and name must be set before Init so the dialog opens for this user.
            modifyView.InUserID = QConvert.ToInt32(xfdgSys_UserRight.CurrentRow.Cells["InUserID"].Value);
            modifyView.UserName = QConvert.ToString(xfdgSys_UserRight.CurrentRow.Cells["UserName"].Value);
            modifyView.Init();
            modifyView.ShowDialog();
        }
        /// <summary>
        /// 新增权限按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnAddRight_Click(object sender, EventArgs e)
        {
            // The right-group picker is not filtered; the chosen groups go to the handler below.
            MELVIMEX.SystemSet.View.CopyDialog.Sys_RightGroupCopyDialog copyDialog = new MELVIMEX.SystemSet.View.CopyDialog.Sys_RightGroupCopyDialog();
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Sys_RightGroupCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// 修改选用数据源
        /// </summary>
        /// <param name="rowCopy">选择的记录</param>
        private void _Sys_RightGroupCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            foreach (DataRow dRow in rowCopy)
            {
                // Skips groups the current user already has. Example: if group 3 is already
                // listed, picking 3 and 4 adds only 4.
                DataRow[] drs = dtSys_UserRightDtl.Select(string.Format("InRightGroupID={0}", QConvert.ToInt32(dRow["InRightGroupID"])));

                if (drs != null && drs.Length > 0)
                {
                    continue;
                }

                DataRow drTemp = dtSys_UserRightDtl.NewRow();
                // Each added row gets a new SysNo and is stamped with the user ids from the last
                // row entered.
                drTemp["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SysUserRightDtl");
                drTemp["InUserID"] = inUserID;
                drTemp["InUserRightID"] = inUserRightID;
                drTemp["InRightGroupID"] = dRow["InRightGroupID"];
                drTemp["RightGroupName"] = dRow["RightGroupName"];
                dtSys_UserRightDtl.Rows.Add(drTemp);
            }
            //去掉最后一个空行
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSys_UserRightDtl, "InUserID");
            // The whole detail table is handed to the manager after the additions, including when
            // every picked group was skipped.
            _Sys_UserRightManager.SaveSys_UserRight(dtSys_UserRightDtl);

        }

        /// <summary>
        /// 删除权限按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnRemoveRight_Click(object sender, EventArgs e)
        {
            // Nothing happens when the detail grid has no current row.
            if (xfdgSys_UserRightDtl.CurrentRow == null) return;
            DialogResult result = MsgBox.ShowMsgOKCancelQuestion("确定要移除该权限组吗？");
            if (result == DialogResult.OK)
            {
                int sysno = QConvert.ToInt32(xfdgSys_UserRightDtl.CurrentRow.Cells["SysNo"].Value);
                // A row with SysNo 0 is ignored.
                if (sysno == 0) return;
                DataRow[] drs = dtSys_UserRightDtl.Select(string.Format("SysNo={0}", sysno));

                if (drs != null && drs.Length > 0)
                {
                    // The local row is removed only when the manager returns 1.
                    int num = _Sys_UserRightManager.DeleteSys_UserRightDtl(sysno);
                    if (num == 1)
                        dtSys_UserRightDtl.Rows.Remove(drs[0]);
                    // AcceptChanges marks every remaining row Unchanged, whether or not a row was
                    // removed.
                    dtSys_UserRightDtl.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Closes the form; the Close button's only action.
            this.Close();
        }
    }
}
