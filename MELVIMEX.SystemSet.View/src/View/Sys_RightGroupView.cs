/*
 * Edits one permission group: a header row plus two detail tables, one with per-module operation
 * flags and one with per-field visible and editable flags. Init loads the function table
 * (dtRight_FT_Function_Sys_UserRight) that the tree, filters and propagation code all read. Shown
 * builds the module tree and fills the field rows. Selecting a tree node builds the shared filter
 * string, adds any missing detail rows for the modules it covers and filters the module grid.
 * Ticking a module cell copies the value down to descendant modules and recomputes ancestors.
 * Switching to the field tab refreshes the field rows and installs header check boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using System.Windows.Forms.VisualStyles;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_RightGroupView : EditBaseForm
    {
        #region 定义

        #region
        /// <summary>
        /// Supplies the function table loaded in Init.
        /// </summary>
        private Right_FT_FunctionManager _Right_FT_FunctionManager = new Right_FT_FunctionManager();
        private Sys_UserRightManager _Sys_UserRightManager = new Sys_UserRightManager();
        /// <summary>
        /// Supplies the field definitions that InitTableColumn turns into rows of
        /// dtSys_RightGroupDtl1.
        /// </summary>
        private Sys_TableColumnManager _Sys_TableColumnManager = new Sys_TableColumnManager();
        /// <summary>
        /// Function rows whose FunctionID, ParentFunctionID, Description, Library, Visible and
        /// Sequence columns drive the tree, the filters, row colouring and value propagation; it is
        /// empty until Init replaces it.
        /// </summary>
        private DataTable dtRight_FT_Function_Sys_UserRight = new DataTable();

        /// <summary>
        /// Field definitions read by InitTableColumn; replaced on each call.
        /// </summary>
        private DataTable dtSys_TableColumn = new DataTable();

        /// <summary>
        /// Row filter shared by the tree selection handler and SelectState. The initial value is
        /// treated by SelectState as "nothing selected yet"; afterwards it holds "1=1" for the root
        /// node or an IN list of FunctionIDs.
        /// </summary>
        private string filter = "FunctionID in(";

        #endregion

        #region 窗体相关
        /// <summary>
        /// Backing field for Instance; the constructor also writes it, so it refers to the most
        /// recently created form.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Hides the base Instance so callers get this form type; a new form is created when none
        /// exists or the previous one has been disposed.
        /// </summary>
        public static new BaseForm Instance
        {
            get
            {
                //如果是空或已被释放
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    //重新实例化
                    _BaseForm = new Sys_RightGroupView();
                }
                //返回实例
                return _BaseForm;
            }
            // Lets callers replace or clear the shared instance; clearing it makes the next get
            // create a new form.
            set
            {
                _BaseForm = value;
            }
        }
        #endregion

        #region 绑定相关

        /// <summary>
        /// Created in Init and handed to the base class as ViewControl.
        /// </summary>
        private MELVIMEX.SystemSet.View.Control.Sys_RightGroupControl _Sys_RightGroupControl;

        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Sys_RightGroupView()
        {
            // All controls and the DataSet are created here, so the handler wiring below must come
            // after it.
            InitializeComponent();
            // Registers this form as the shared instance even when it was constructed directly
            // rather than through Instance.
            _BaseForm = this;

            // Tree selection fills and filters the module grid.
            xfTreVieFunction.AfterSelect += new TreeViewEventHandler(xfTreVieFunction_AfterSelect);

            // Tree and field rows are built on Shown, not Load.
            this.Shown += new EventHandler(Sys_RightGroupView_Shown);

            // Colours module rows by their level in the function hierarchy.
            xfdgSys_RightGroupDtl.CellFormatting += new DataGridViewCellFormattingEventHandler(xfdgSys_RightGroupDtl_CellFormatting);
            xfdgSys_RightGroupDtl.CellValueChanged += new DataGridViewCellEventHandler(xfdgSys_RightGroupDtl_CellValueChanged);
            // Commits check-box edits at once so CellValueChanged fires on each click instead of
            // when the cell loses focus.
            xfdgSys_RightGroupDtl.CurrentCellDirtyStateChanged += new EventHandler(xfdgSys_RightGroupDtl_CurrentCellDirtyStateChanged);
        }
        #endregion

        #region 窗体及控件事件

        #region 窗体加载事件
        /// <summary>
        /// Nothing is done at load time; data-dependent setup happens in Shown.
        /// </summary>
        private void Sys_RightGroupView_Load(object sender, EventArgs e)
        {
        }

        void Sys_RightGroupView_Shown(object sender, EventArgs e)
        {
            // Selecting the root inside InitTreeView fills the module grid.
            InitTreeView();
            InitTableColumn();
            // Attached after the field rows exist; it merges repeated descriptions in the field
            // grid.
            xfdgSys_RightGroupDtl1.CellPainting += new DataGridViewCellPaintingEventHandler(xfdgSys_RightGroupDtl1_CellPainting);
        }
        #endregion
        #endregion

        #region 方法
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            if (dtSys_RightGroupDtl.Columns.Count > 0)
            {
                // Key and ordering columns stay in the data but are hidden from the user.
                xfdgSys_RightGroupDtl.Columns["SysNo"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["InRightGroupID"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["FunctionID"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["Sequence"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["NewBill"].HeaderText = "新增";
                xfdgSys_RightGroupDtl.Columns["ModifyBill"].HeaderText = "修改";
                xfdgSys_RightGroupDtl.Columns["DeleteBill"].HeaderText = "删除";
                xfdgSys_RightGroupDtl.Columns["ExportBill"].HeaderText = "导出";


                // ViewBill and PrintBill are hidden; SelectState still writes PrintBill as 0.
                xfdgSys_RightGroupDtl.Columns["ViewBill"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["PrintBill"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["Description"].HeaderText = "模块";
                // Module names come from the function table and must not be edited here.
                xfdgSys_RightGroupDtl.Columns["Description"].ReadOnly = true;
                // OpenBill is presented as the right to view the own company's data.
                xfdgSys_RightGroupDtl.Columns["OpenBill"].HeaderText = "查看本公司数据";
                xfdgSys_RightGroupDtl.Columns["Dr"].Visible = false;
                xfdgSys_RightGroupDtl.Columns["FunctionID"].Width = 250;
                xfdgSys_RightGroupDtl.Columns["NewBill"].Width = 65;
                xfdgSys_RightGroupDtl.Columns["ModifyBill"].Width = 65;
                xfdgSys_RightGroupDtl.Columns["DeleteBill"].Width = 65;
                xfdgSys_RightGroupDtl.Columns["OpenBill"].Width = 130;
                xfdgSys_RightGroupDtl.Columns["ExportBill"].Width = 65;

                // Shows the module name first without changing column indexes, which
                // CellValueChanged uses as DataTable column indexes.
                xfdgSys_RightGroupDtl.Columns["Description"].DisplayIndex = 0;

                xfdgSys_RightGroupDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Overrides the designer's FullRowSelect so clicking a check box selects only that
                // cell.
                xfdgSys_RightGroupDtl.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }

            if (dtSys_RightGroupDtl1.Columns.Count > 0)
            {
                // Same treatment for the field grid: keys hidden, readable headers, description
                // first.
                xfdgSys_RightGroupDtl1.Columns["SysNo"].Visible = false;
                xfdgSys_RightGroupDtl1.Columns["InRightGroupID"].Visible = false;
                xfdgSys_RightGroupDtl1.Columns["FunctionID"].Visible = false;
                xfdgSys_RightGroupDtl1.Columns["Description"].HeaderText = "描述";
                xfdgSys_RightGroupDtl1.Columns["ColumnID"].HeaderText = "栏位编号";
                xfdgSys_RightGroupDtl1.Columns["ColumnName"].HeaderText = "栏位名称";
                // The header texts of IsCanSee and IsCanModify are later replaced when
                // SetSys_RightGroupDtl1CheckBox installs header check boxes.
                xfdgSys_RightGroupDtl1.Columns["IsCanSee"].HeaderText = "可见";
                xfdgSys_RightGroupDtl1.Columns["IsCanModify"].HeaderText = "可编辑";
                xfdgSys_RightGroupDtl1.Columns["Dr"].Visible = false;

                xfdgSys_RightGroupDtl1.Columns["Description"].DisplayIndex = 0;

             

                // Fill mode stretches the columns to the grid's width.
                xfdgSys_RightGroupDtl1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgSys_RightGroupDtl1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
        }

        /// <summary>
        /// 初始化树控件
        /// </summary>
        private void InitTreeView()
        {
            try
            {
                // Clearing first lets NewComplete call this again without duplicating nodes.
                xfTreVieFunction.Nodes.Clear();

                // The root node's Tag "AllXFTreeNodes" is what the selection handler checks for to
                // show every module.
                XFTreeNode node = new XFTreeNode();
                node.Text = "所有模块";
                node.Key = "AllXFTreeNodes";
                node.Name = "AllXFTreeNodes";
                node.Tag = "AllXFTreeNodes";
                // Top-level modules are those whose ParentFunctionID is null or empty.
                DataRow[] rows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("ParentFunctionID is null or ParentFunctionID =''"));
                // Only one level is added under the root; deeper modules are reached through the
                // filter built when a node is selected.
                BuildTreeNode(node, rows);

                xfTreVieFunction.Nodes.Add(node);
                if (xfTreVieFunction.Nodes[0] != null)
                {
                    // The root was just added, so Nodes[0] is that root.
                    xfTreVieFunction.Nodes[0].Expand();

                    // Selecting the root raises AfterSelect, which fills the grid with all
                    // modules; this only happens when at least one visible top-level module
                    // exists.
                    if (xfTreVieFunction.Nodes[0].Nodes.Count > 0)
                        xfTreVieFunction.SelectedNode = xfTreVieFunction.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by the Select call, is reported in a message
                // box instead of being thrown.
                MessageBox.Show("初始化树控件出错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 创建子节点
        /// </summary>
        /// <param name="pNode"></param>
        /// <param name="rows"></param>
        private void BuildTreeNode(TreeNode pNode, DataRow[] rows)
        {
            // Nothing is added for a null or empty row set.
            if (rows == null || rows.Length <= 0)
                return;
            foreach (DataRow row in rows)
            {
                // Rows whose Visible flag is false get no node.
                if (Convert.ToBoolean(row["Visible"]))
                {
                    TreeNode node = new TreeNode();
                    node.Text = row["Description"].ToString();
                    // The Tag carries the FunctionID that the selection handler reads; the Name
                    // holds the Library value.
                    node.Tag = row["FunctionID"].ToString();
                    node.Name = row["Library"].ToString();
                    pNode.Nodes.Add(node);
                }
            }
        }
        /// <summary>
        /// 初始化表格列
        /// </summary>
        private void InitTableColumn()
        {
            // SysParameter.SID chooses which manager method supplies the field definitions; any
            // value other than the two tested uses GetSys_TableColumn.
            if (MELVIMEX.SolveZa.SysParameter.SID == "3000C")
            {
                dtSys_TableColumn = _Sys_TableColumnManager.GetTableColumn();
            }
            else if (MELVIMEX.SolveZa.SysParameter.SID == "3000G")
            {
                dtSys_TableColumn = _Sys_TableColumnManager.GetTableColumn3000G();
            }
            else
            dtSys_TableColumn = _Sys_TableColumnManager.GetSys_TableColumn();

            // A row is added only for FunctionID and ColumnID pairs the group lacks, so existing
            // flags survive the repeated calls made on each switch to the field tab.
            foreach (DataRow row in dtSys_TableColumn.Rows)
            {
                DataRow[] rowExists = dtSys_RightGroupDtl1.Select(string.Format("FunctionID='{0}' and ColumnID='{1}'",row["FunctionID"].ToString(),row["ColumnID"].ToString()));
                if (rowExists.Length > 0)
                {
                }
                else
                {
                    DataRow newRow = dtSys_RightGroupDtl1.NewRow();
                    // Each new row takes its SysNo from the id generator under the key
                    // "Sys_UserRightDtl1".
                    newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Sys_UserRightDtl1");
                    // The group's internal id comes from the ID text box's Tag, which the designer
                    // binds to InRightGroupID.
                    newRow["InRightGroupID"] = MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxRightGroupID.Tag);
                    newRow["FunctionID"] = row["FunctionID"].ToString();
                    newRow["Description"] = row["Description"].ToString();
                    newRow["ColumnID"] = row["ColumnID"].ToString();
                    newRow["ColumnName"] = row["ColumnName"].ToString();
                    // New field pairs start neither visible nor editable.
                    newRow["IsCanSee"] = 0;
                    newRow["IsCanModify"] = 0;
                    dtSys_RightGroupDtl1.Rows.Add(newRow);
                }
            }

            // Binds the grid straight to the table, replacing the BindingSource assigned in Init,
            // so the grid shows every field row unfiltered.
            xfdgSys_RightGroupDtl1.DataSource = dtSys_RightGroupDtl1;
        }

        /// <summary>
        /// 新增状态初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;

            // Base initialisation runs before the record identity and data bindings are
            // configured.
            base.Init();

            _Sys_RightGroupControl = new MELVIMEX.SystemSet.View.Control.Sys_RightGroupControl(this);
            ViewControl = _Sys_RightGroupControl;

            // Tells the base form which table, business key and internal key identify the record,
            // and which DataSet holds it.
            MainObjectName = "Sys_RightGroup";
            ObjectIDName = "RightGroupID";
            InObjectIDName = "InRightGroupID";
            ObjectDataSet = dsSys_RightGroup;
            // Binding the grids first generates their columns, which SetColumnCaption then looks
            // up by name.
            xfdgSys_RightGroupDtl.DataSource = bsSys_RightGroupDtl;
            xfdgSys_RightGroupDtl1.DataSource = bsSys_RightGroupDtl1;
            SetColumnCaption();
            // The function table is loaded here; until then the tree and every Select on it have
            // nothing to work with.
            dtRight_FT_Function_Sys_UserRight = _Right_FT_FunctionManager.GetRight_FT_Function_Sys_UserRight();

            #region
            // Both detail grids get no context menu.
            xfdgSys_RightGroupDtl.ContextMenuStrip = null;
            xfdgSys_RightGroupDtl1.ContextMenuStrip = null;
            #endregion
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            // After the base finishes editing, the pending edit of the current header row is
            // committed so bound text box values reach the DataRow.
            base.EndEdit();

            if (bsSys_RightGroup.Current != null)
            {
                (bsSys_RightGroup.Current as DataRowView).EndEdit();
            }
            // Both select-all boxes are reset; their handlers act only when a box becomes checked,
            // so unchecking changes no data.
            xfCheBoxCanceSelectAll.Checked = false;
            xfCheBoxAll.Checked = false;
        }

        /// <summary>
        /// 命令执行前
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is checked; every other command passes through.
            bool succ = true;
            if (commandName.Equals("SAVE"))
            {
                // Returning false blocks the save when the group name is blank or only spaces.
                if (xfTxtBoxRightGroupName.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("【权限组名称】不能为空！");
                    succ = false;
                }
            }
            return succ;
        }

        public override void NewComplete()
        {
            base.NewComplete();
            // Rebuilding the tree reselects the root, so detail rows are added for the new group
            // with its new internal id.
            InitTreeView();
        } 
        #endregion

        /// <summary>
        /// 执行命令后
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("SAVE"))
            {
                // Invoke runs the change on the thread that owns the grid, which requires the
                // grid's handle to exist.
                xfdgSys_RightGroupDtl.Invoke(new MethodInvoker(() =>
                {
                    xfdgSys_RightGroupDtl.AllowUserToAddRows = false;
                }));
            }
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
            // Locks the module name column again after the base switches to modify mode.
            xfdgSys_RightGroupDtl.Columns["Description"].ReadOnly = true;
        }

        #region xfdgSys_RightGroupDtl1操作
        /// <summary>
        /// 设置可见，编辑列的CheckBox
        /// </summary>
        private void SetSys_RightGroupDtl1CheckBox()
        {
            // Before the grid has generated its columns there is nothing to decorate.
            if (xfdgSys_RightGroupDtl1.Columns.Count == 0)
                return;
            #region
            // A fresh header check box replaces the column header on every call; its click sets
            // the whole IsCanSee column.
            DatagridviewCheckboxHeaderCell ch_RowCanSee = new DatagridviewCheckboxHeaderCell();
            ch_RowCanSee.OnCheckBoxClicked += new DatagridviewcheckboxHeaderEventHander(ch_Sys_UserRight_CanSee_OnCheckBoxClicked);
            // The bool IsCanSee column generates a check box column, so the cast yields the column
            // whose header is replaced.
            var ch = xfdgSys_RightGroupDtl1.Columns["IsCanSee"] as DataGridViewCheckBoxColumn;
            ch.HeaderCell = ch_RowCanSee;
            ch.HeaderText = "查看";
            #endregion

            #region
            // Same for IsCanModify, with its own click handler.
            DatagridviewCheckboxHeaderCell ch_RowCanEdit = new DatagridviewCheckboxHeaderCell();
            ch_RowCanEdit.OnCheckBoxClicked += new DatagridviewcheckboxHeaderEventHander(ch_Sys_UserRight_CanModify_OnCheckBoxClicked);
            var ch1 = xfdgSys_RightGroupDtl1.Columns["IsCanModify"] as DataGridViewCheckBoxColumn;
            ch1.HeaderCell = ch_RowCanEdit;
            ch1.HeaderText = "编辑";
            #endregion
        }
        private void ch_Sys_UserRight_CanModify_OnCheckBoxClicked(object sender, DatagridviewCheckboxHeaderEventArgs eCheBox, DataGridViewCellMouseEventArgs eCell)
        {
            // The edit is opened and closed around the bulk change so the current cell's edit is
            // committed along with it.
            xfdgSys_RightGroupDtl1.BeginEdit(true);
            SetCheckedState(xfdgSys_RightGroupDtl1, eCheBox, eCell);
            xfdgSys_RightGroupDtl1.EndEdit();
        }
        private void ch_Sys_UserRight_CanSee_OnCheckBoxClicked(object sender, DatagridviewCheckboxHeaderEventArgs eCheBox, DataGridViewCellMouseEventArgs eCell)
        {
            // Identical to the modify handler; which column changes comes from the clicked
            // header's column index.
            xfdgSys_RightGroupDtl1.BeginEdit(true);
            SetCheckedState(xfdgSys_RightGroupDtl1, eCheBox, eCell);
            xfdgSys_RightGroupDtl1.EndEdit();
        }

        /// <summary>
        /// 设置dataGridView的复选框状态
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="eCheBox"></param>
        /// <param name="eCell"></param>
        private void SetCheckedState(XFDataGridView dataGridView, DatagridviewCheckboxHeaderEventArgs eCheBox, DataGridViewCellMouseEventArgs eCell)
        {
            // Every grid row gets the header's checked state in the clicked column; the grid is
            // bound to the unfiltered table, so this covers all field rows.
            if (dataGridView == null)
                return;
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (eCheBox.CheckedState)
                {
                    row.Cells[eCell.ColumnIndex].Value = true;
                }
                else
                {
                    row.Cells[eCell.ColumnIndex].Value = false;
                }
            }
        }
        #endregion

        #region xfdgSys_RightGroupDtl操作

        /// <summary>
        /// 构建过滤条件
        /// </summary>
        /// <param name="rows"></param>
        private void BuildFilter(DataRow[] rows)
        {
            // Walks the function tree depth first, appending each visible FunctionID in quotes
            // with a trailing comma and then recursing into its children. A hidden row skips its
            // whole subtree. Example: visible A with visible child A1 and hidden A2 appends
            // 'A','A1', to the filter.
            if (rows == null || rows.Length <= 0)
                return;
            foreach (DataRow row in rows)
            {
                if (Convert.ToBoolean(row["Visible"]))
                {
                    filter += string.Format("'{0}',", row["FunctionID"].ToString());
                    DataRow[] rowsChild = dtRight_FT_Function_Sys_UserRight.Select("ParentFunctionID = '" + row["FunctionID"].ToString() + "'");
                    BuildFilter(rowsChild);
                }
            }
        }

        /// <summary>
        /// 树节点移动
        /// </summary>
        private void xfTreVieFunction_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignores events with no node or with a node lacking a FunctionID Tag.
            if (e == null)
                return;
            if (e.Node == null)
                return;
            if (e.Node.Tag == null)
                return;
            //主节点
            string functionID = e.Node.Tag.ToString();

            // The root node shows every detail row.
            if (functionID.Equals("AllXFTreeNodes"))
                filter = "1=1";
            else
            {
                // Reset before building so a previous selection's list is not extended.
                filter = "FunctionID in(";
                DataRow[] rowsFirst = dtRight_FT_Function_Sys_UserRight.Select(string.Format("FunctionID='{0}'", functionID));
                // The selected module and all its visible descendants are gathered.
                BuildFilter(rowsFirst);
                // The list passes through QConvert.RemoveEndWithString and is then closed,
                // producing the filter used by the grid and by SelectState.
                filter = QConvert.RemoveEndWithString(filter) + ")";

                // For the "Statistics" and "Sys" modules the new, modify, delete and export
                // columns are hidden; the root branch leaves column visibility as the last
                // selection set it.
                if (functionID.Equals("Statistics") || functionID.Equals("Sys"))
                {
                    xfdgSys_RightGroupDtl.Columns["NewBill"].Visible = false;
                    xfdgSys_RightGroupDtl.Columns["ModifyBill"].Visible = false;
                    xfdgSys_RightGroupDtl.Columns["DeleteBill"].Visible = false;
                    xfdgSys_RightGroupDtl.Columns["ExportBill"].Visible = false;
                }
                else
                {
                    xfdgSys_RightGroupDtl.Columns["NewBill"].Visible = true;
                    xfdgSys_RightGroupDtl.Columns["ModifyBill"].Visible = true;
                    xfdgSys_RightGroupDtl.Columns["DeleteBill"].Visible = true;
                    xfdgSys_RightGroupDtl.Columns["ExportBill"].Visible = true;
                }

            }
            //所有子节点
            DataRow[] childRows = dtRight_FT_Function_Sys_UserRight.Select(filter);
            // Every module covered by the filter gets a detail row if the group has none, so each
            // visible module has a row to tick.
            foreach (DataRow childRow in childRows)
            {
                string functionIDChild = childRow["FunctionID"].ToString();
                string description = childRow["Description"].ToString();
                DataRow[] rowExists = dtSys_RightGroupDtl.Select(string.Format("FunctionID ='{0}'", functionIDChild));
                if (rowExists != null && rowExists.Length > 0)
                {

                }
                else
                {
                    DataRow newRow = dtSys_RightGroupDtl.NewRow();
                    // New rows take their SysNo from the id generator under the key
                    // "Sys_RightGroupDtl".
                    newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Sys_RightGroupDtl");
                    newRow["InRightGroupID"] = MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxRightGroupID.Tag);
                    newRow["FunctionID"] = functionIDChild;
                    newRow["Description"] = description;
                    // Sequence is copied so the grid's sort follows the function order.
                    newRow["Sequence"] = childRow["Sequence"];
                    dtSys_RightGroupDtl.Rows.Add(newRow);
                }
            }
            // The binding source is sorted by Sequence and filtered to the modules under the
            // selected node.
            bsSys_RightGroupDtl.DataSource = dtSys_RightGroupDtl;
            bsSys_RightGroupDtl.Sort = "Sequence asc";
            bsSys_RightGroupDtl.Filter = filter;     
            xfdgSys_RightGroupDtl.DataSource = bsSys_RightGroupDtl;


            // The select-all boxes are cleared because they applied to the previous view.
            xfCheBoxCanceSelectAll.Checked = false;
            xfCheBoxAll.Checked = false;
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void xfCheBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only to becoming checked; unchecking the other box re-enters that box's
            // handler, which ignores the unchecked state.
            if (xfCheBoxAll.Checked)
            {
                SelectState(1);
                xfCheBoxCanceSelectAll.Checked = false;
            }
        }

        /// <summary>
        /// 取消全选
        /// </summary>
        private void xfCheBoxCanceSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the select-all handler, clearing flags with 0.
            if (xfCheBoxCanceSelectAll.Checked)
            {
                SelectState(0);
                xfCheBoxAll.Checked = false;
            }
        }

        /// <summary>
        /// 选择状态
        /// </summary>
        /// <param name="i"></param>
        private void SelectState(int i)
        {
            // Before any node is selected the filter still holds its initial value, so every
            // detail row is used; otherwise the rows match what the grid shows.
            DataRow[] selected = null;
            if (filter == "FunctionID in(")
                selected = dtSys_RightGroupDtl.Select();
            else
                selected = dtSys_RightGroupDtl.Select(filter);
            if (selected == null)
                return;
            foreach (DataRow row in selected)
            {
                // The function's parent decides which flags apply to the row.
                DataRow[] rowsParentSys = dtRight_FT_Function_Sys_UserRight.Select(string.Format("FunctionID='{0}'", QConvert.ToString(row["functionID"])));
                // Modules whose parent is "Sys" or contains "Statistics" or "TipInFo" get only
                // OpenBill set to i; their other flags are cleared.
                if (rowsParentSys.Length > 0 && (QConvert.ToString(rowsParentSys[0]["ParentFunctionID"]).Equals("Sys")
                    || QConvert.ToString(rowsParentSys[0]["ParentFunctionID"]).Contains("Statistics")
                    || QConvert.ToString(rowsParentSys[0]["ParentFunctionID"]).Contains("TipInFo")))
                {
                    row["NewBill"] = 0;
                    row["ModifyBill"] = 0;
                    row["DeleteBill"] = 0;
                    row["OpenBill"] = i;
                    row["PrintBill"] = 0;
                    row["ExportBill"] = 0;
                }
                else
                {
                    // Other modules get new, modify, delete, open and export set to i; PrintBill
                    // is cleared in both branches.
                    row["NewBill"] = i;
                    row["ModifyBill"] = i;
                    row["DeleteBill"] = i;
                    row["OpenBill"] = i;
                    row["PrintBill"] = 0;
                    row["ExportBill"] = i;
                }
            }
        }

        /// <summary>
        /// 提交单元格编辑
        /// </summary>
        private void xfdgSys_RightGroupDtl_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check-box cells stay dirty until focus leaves; committing here makes each click
            // raise CellValueChanged immediately.
            if (xfdgSys_RightGroupDtl.IsCurrentCellDirty)
            {
                xfdgSys_RightGroupDtl.EndEdit(DataGridViewDataErrorContexts.Commit);
                xfdgSys_RightGroupDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 行变化
        /// </summary>
        private void xfdgSys_RightGroupDtl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header events carry negative indexes and are ignored.
            if (e == null)
                return;
            //将此行功能启动
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // FunctionID is read from its hidden grid column to locate the matching data row.
            string functionID = QConvert.ToString(xfdgSys_RightGroupDtl.Rows[e.RowIndex].Cells["FunctionID"].Value);
            object value = xfdgSys_RightGroupDtl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            DataRow[] rowsExistCurrFunctionID = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}'", functionID));

            if (rowsExistCurrFunctionID.Length > 0)
            {
                // The grid column index is used as the DataTable column index; this holds because
                // the grid columns are generated in table order and only DisplayIndex was changed.
                if (QConvert.ToBoolean(value))
                {
                    rowsExistCurrFunctionID[0][e.ColumnIndex] = 1;
                    // The value is pushed down to all descendants and then up through the
                    // ancestors.
                    SetSubState(e, functionID);
                    SetParentState(e, functionID);
                }
                else if (!QConvert.ToBoolean(value))
                {
                    rowsExistCurrFunctionID[0][e.ColumnIndex] = 0;
                    SetSubState(e, functionID);
                    SetParentState(e, functionID);
                }

                // SetModified is only valid on Unchanged rows, hence the check; it ensures the row
                // is saved even when the written value equals the old one.
                if (rowsExistCurrFunctionID[0].RowState == DataRowState.Unchanged)
                    rowsExistCurrFunctionID[0].SetModified();
            }

            // A second pass adjusts direct neighbours in the tree.
            DataRow[] rowsCurrFunctionID = dtRight_FT_Function_Sys_UserRight.Select(string.Format("FunctionID='{0}'", functionID));

            if (rowsCurrFunctionID.Length > 0)
            {
                //如果被选择的节点是主节点
                if (QConvert.ToString(rowsCurrFunctionID[0]["ParentFunctionID"]).Equals(""))
                {
                    DataRow[] childrows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("ParentFunctionID='{0}'", functionID));
                    foreach (DataRow childRow in childrows)
                    {
                        DataRow[] rowsSub = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}'", childRow["FunctionID"].ToString()));
                        foreach (DataRow rowSub in rowsSub)
                        {
                            if (QConvert.ToBoolean(value))
                                rowSub[e.ColumnIndex] = 1;
                            else if (!QConvert.ToBoolean(value))
                                rowSub[e.ColumnIndex] = 0;

                            if (rowSub.RowState == DataRowState.Unchanged)
                                rowSub.SetModified();
                        }
                    }
                }
                //如果被选择的节点是子节点
                else
                {
                    // For a child module, the parent is set when the value is true; when false,
                    // the parent stays set while any child still has the column set. Example:
                    // parent P with children C1 and C2 both set; unticking C2 keeps P set, and
                    // unticking C1 afterwards clears P.
                    string parentFunctionID = rowsCurrFunctionID[0]["ParentFunctionID"].ToString();
                    DataRow[] rowsParent = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}'",parentFunctionID));
                    if (rowsParent.Length > 0)
                    {
                        if (QConvert.ToBoolean(value))
                            rowsParent[0][e.ColumnIndex] = 1;
                        else if (!QConvert.ToBoolean(value))
                        {
                            bool flag = false;
                            DataRow[] childrows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("ParentFunctionID='{0}'",parentFunctionID));
                            foreach (DataRow childRow in childrows)
                            {
                                DataRow[] rowsSub = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}'", childRow["FunctionID"].ToString()));
                                foreach (DataRow rowSub in rowsSub)
                                {
                                    if (QConvert.ToBoolean(rowSub[e.ColumnIndex]))
                                    {
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            if (flag)
                            {
                                rowsParent[0][e.ColumnIndex] = 1;
                            }
                            else
                                rowsParent[0][e.ColumnIndex] = 0;
                        }
                        // The parent row is flagged for saving, as for the current row.
                        if (rowsParent[0].RowState == DataRowState.Unchanged)
                            rowsParent[0].SetModified();
                    }
                }
            }
        }

        /// <summary>
        /// 设置子节点状态
        /// </summary>
        /// <param name="e"></param>
        /// <param name="currFunctionID"></param>
        private void SetSubState(DataGridViewCellEventArgs e, string currFunctionID)
        {
            // Depth-first recursion over all descendants of currFunctionID; the value is re-read
            // from the clicked grid cell at each level.
            if (e == null)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            object value = xfdgSys_RightGroupDtl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                // Example: ticking NewBill on A sets it on A's children, then on their children,
                // and so on.
                DataRow[] childrows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("ParentFunctionID='{0}'", currFunctionID));
                foreach (DataRow childRow in childrows)
                {
                    DataRow[] SubRows = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}' ",childRow["FunctionID"].ToString()));
                    foreach (DataRow SubRow in SubRows)
                    {
                        if (QConvert.ToBoolean(value))
                            SubRow[e.ColumnIndex] = 1;
                        else if (!QConvert.ToBoolean(value))
                            SubRow[e.ColumnIndex] = 0;

                        if (SubRow.RowState == DataRowState.Unchanged)
                            SubRow.SetModified();
                    }
                    SetSubState(e, childRow["FunctionID"].ToString());
                }
        }

        /// <summary>
        /// 设置父节点的状态
        /// </summary>
        /// <param name="e"></param>
        /// <param name="currFunctionID"></param>
        private void SetParentState(DataGridViewCellEventArgs e, string currFunctionID)
        {
            // Starts with currFunctionID itself, writes the value, then climbs to its parent.
            if (e == null)
                return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            object value = xfdgSys_RightGroupDtl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            // The recursion ends when the id matches no function row, as happens for a top-level
            // module's empty parent.
            DataRow[] rows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("FunctionID='{0}'", currFunctionID));
            foreach (DataRow row in rows)
            {
                DataRow[] currrows = dtSys_RightGroupDtl.Select(string.Format("FunctionID='{0}'", row["FunctionID"].ToString()));
                foreach (DataRow currrow in currrows)
                {
                    if (QConvert.ToBoolean(value))
                        currrow[e.ColumnIndex] = 1;
                    else if (!QConvert.ToBoolean(value))
                        currrow[e.ColumnIndex] = 0;

                    if (currrow.RowState == DataRowState.Unchanged)
                        currrow.SetModified();
                }

                // A true value always climbs; a false value climbs only when no visible row under
                // the same parent, the current one included, still has the column set.
                bool flag = true;
                if (!QConvert.ToBoolean(value))
                {
                    // A local list of visible sibling ids, separate from the field with the same
                    // name.
                    string filter = "";
                    DataRow[] parentrows = dtRight_FT_Function_Sys_UserRight.Select(string.Format("ParentFunctionID='{0}' and Visible=1", row["ParentFunctionID"].ToString()));
                    foreach (DataRow parentrow in parentrows)
                    {
                        filter += string.Format("'{0}',", parentrow["FunctionID"].ToString());
                    }
                    filter = QConvert.RemoveEndWithString(filter);
                    // With no visible siblings nothing is checked and the climb continues.
                    DataRow[] siblingRows = filter.Length == 0 ? new DataRow[0] : dtSys_RightGroupDtl.Select(string.Format("FunctionID in({0})",filter));
                    foreach (DataRow siblingRow in siblingRows)
                    {
                        if (QConvert.ToBoolean(siblingRow[e.ColumnIndex]))
                            flag = false;
                    }
                }
                if (flag)
                    SetParentState(e, row["ParentFunctionID"].ToString());
            }
        }

        /// <summary>
        /// 单元格格式化
        /// </summary>
        private void xfdgSys_RightGroupDtl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region
            // Colours rows by level: top-level modules without a Library get sky blue with red
            // text, and lower modules without a Library get silver with blue text.
            if (e == null)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // Runs for every formatted cell and does one Select on the function table each time.
            DataRow[] drs = dtRight_FT_Function_Sys_UserRight.Select(string.Format("FunctionID='{0}'", QConvert.ToString(xfdgSys_RightGroupDtl.Rows[e.RowIndex].Cells["FunctionID"].Value)));
            if (drs.Length > 0)
            {
                if (QConvert.ToString(drs[0]["ParentFunctionID"].ToString()).Equals("") && QConvert.ToString(drs[0]["Library"].ToString()).Equals(""))
                {
                    xfdgSys_RightGroupDtl.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.SkyBlue;
                    xfdgSys_RightGroupDtl.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }
                else if (!QConvert.ToString(drs[0]["ParentFunctionID"].ToString()).Equals("") && QConvert.ToString(drs[0]["Library"].ToString()).Equals(""))
                {
                    xfdgSys_RightGroupDtl.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                    xfdgSys_RightGroupDtl.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            #endregion
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// Merges runs of equal values in column 3, which is Description in the field table's
        /// column order.
        /// </summary>
        private void xfdgSys_RightGroupDtl1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e == null)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 3 && e.RowIndex != -1)
            {
                using (Brush gridBrush = new SolidBrush(this.xfdgSys_RightGroupDtl1.GridColor))
                using (Brush gridColor = new SolidBrush(e.CellStyle.BackColor))
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // The cell is painted by hand: background first, then the grid lines.
                    e.Graphics.FillRectangle(gridColor, e.CellBounds);
                    // The bottom line is drawn only where the next row's value differs, so equal
                    // neighbours look like one cell. Example: values Sales, Sales, Stock draw a
                    // line under the second row only.
                    if (e.RowIndex < xfdgSys_RightGroupDtl1.Rows.Count - 1 && QConvert.ToString(xfdgSys_RightGroupDtl1.Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value) != QConvert.ToString(e.Value))
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    // The right border is always drawn.
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                    if (e.Value != null)
                    {
                        // Text is drawn only on the first row of a run.
                        if (e.RowIndex > 0 && QConvert.ToString(xfdgSys_RightGroupDtl1.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value) == QConvert.ToString(e.Value))
                        { }
                        else
                        {
                            e.Graphics.DrawString(QConvert.ToString(e.Value),
                            e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2,
                            e.CellBounds.Y + 5, StringFormat.GenericDefault);
                        }
                    }
                    // Marking the event handled stops the default painting, which would redraw the
                    // text and borders.
                    e.Handled = true;
                }
            }
        }


        #endregion

        private void xfTabConRightGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs without a Tag are ignored.
            if (xfTabConRightGroup.SelectedTab == null || xfTabConRightGroup.SelectedTab.Tag == null)
                return;
            // Only the field tab, tagged "BillPriceAmount", triggers the refresh; this runs on
            // every switch to it.
            if (xfTabConRightGroup.SelectedTab.Tag.ToString().Equals("BillPriceAmount"))
            {
                InitTableColumn();
                SetSys_RightGroupDtl1CheckBox();
            }
        }

        /// <summary>
        /// 双击启用跨公司
        /// </summary>
        private void xfdgSys_RightGroupDtl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Double-click does nothing in OPEN mode.
            if (OperationType.Equals("OPEN"))
                return;

            // The double-click has already made the clicked row current, so CurrentRow is that
            // row.
            string functionID = QConvert.ToString(xfdgSys_RightGroupDtl.CurrentRow.Cells["FunctionID"].Value);
            int sysNo = QConvert.ToInt32(xfdgSys_RightGroupDtl.CurrentRow.Cells["SysNo"].Value);
            bool flag = false;
            // Only modules whose FunctionID appears in StringOperation.values open the window.
            foreach (string value in StringOperation.values)
            {
                if (value.Equals(functionID))
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                // The window receives the detail row's SysNo and module name, and Init must run
                // before Show.
                Sys_RightGroupDtlCrossCompany sc = new Sys_RightGroupDtlCrossCompany();
                sc.SysNo = sysNo;
                sc.Info = xfdgSys_RightGroupDtl.CurrentRow.Cells["Description"].Value.ToString();
                sc.Init();
                sc.Show();
            }
        }

    }
}
