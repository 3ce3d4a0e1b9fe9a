/*
 * Base form for bill editing screens: it builds its own toolbar and pnlBaseInfo in code, sends
 * each toolbar action through ExecuteToolStripCommand, and updates controls and buttons in the
 * *Complete methods. OperationType decides which controls are editable and which buttons are
 * enabled. Much of the class makes data binding behave alike on .NET and Mono: it records what
 * each binding pushed to its control and what the control showed, writes back before a save only
 * the values that were changed, restores the data set after a failed save, and decides at closing
 * whether an unsaved bill really differs from how it was shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 编辑窗体基类: the screen's controls sit on pnlBaseInfo and are bound to ObjectDataSet.
    /// Toolbar commands go through ExecuteToolStripCommandBefore (the screen's checks), then to
    /// ViewControl, which runs them on the manager and reports back through
    /// ExecuteToolStripCommandComplete. After a save or delete the list (MainList) is reloaded.
    /// OperationType is "NEW", "OPEN" (read only) or "MOFIFY".
    /// </summary>
    public class EditBaseForm : BaseForm, IViewEdit
    {
        public System.Windows.Forms.ToolStrip tbrEditBase;
        public ToolStripButton tsBtn_New;
        public ToolStripButton tsBtn_Modify;
        public ToolStripButton tsBtn_Save;
        public ToolStripButton tsBtn_Delete;
        public ToolStripButton tsBtn_Copy;
        public ToolStripButton tsBtn_Refresh;
        public ToolStripSplitButton tsBtn_Ratify;
        public ToolStripMenuItem tsMenIte_Ratify;
        public ToolStripMenuItem tsMenIte_CancelRatify;
        public ToolStripButton tsBtn_Endow;
        public ToolStripSeparator tsSepExecuteHeader;
        public ToolStripDropDownButton tsBtn_Execute;
        public ToolStripButton tsBtn_Report;
        public ToolStripButton tsBtn_Exit;
        public XFPanel pnlBaseInfo;

        public EditBaseForm()
        {
            ClientSize = new System.Drawing.Size(792, 566); // 设计器中的大小: 不设 pnlBaseInfo 大小的单据按此宽度摆放靠右的控件
            tbrEditBase = new System.Windows.Forms.ToolStrip();
            tsBtn_New = NewButton("tsBtn_New", "新建");
            tsBtn_Modify = NewButton("tsBtn_Modify", "修改");
            tsBtn_Save = NewButton("tsBtn_Save", "保存");
            tsBtn_Delete = NewButton("tsBtn_Delete", "删除");
            tsBtn_Copy = NewButton("tsBtn_Copy", "复制");
            tsBtn_Refresh = NewButton("tsBtn_Refresh", "刷新");
            tsBtn_Ratify = new ToolStripSplitButton("审核");
            tsBtn_Ratify.Name = "tsBtn_Ratify";
            tsMenIte_Ratify = new ToolStripMenuItem("审核");
            tsMenIte_Ratify.Name = "tsMenIte_Ratify";
            tsMenIte_CancelRatify = new ToolStripMenuItem("撤销审核");
            tsMenIte_CancelRatify.Name = "tsMenIte_CancelRatify";
            tsBtn_Ratify.DropDownItems.AddRange(new ToolStripItem[] { tsMenIte_Ratify, tsMenIte_CancelRatify });
            tsBtn_Ratify.Visible = false;
            tsBtn_Endow = NewButton("tsBtn_Endow", "生码");
            tsBtn_Endow.Visible = false;
            tsSepExecuteHeader = new ToolStripSeparator();
            tsSepExecuteHeader.Name = "tsSepExecuteHeader";
            tsSepExecuteHeader.Visible = false;
            tsBtn_Execute = new ToolStripDropDownButton("单据处理");
            tsBtn_Execute.Name = "tsBtn_Execute";
            // The Execute button and its separator start hidden and are shown by the ItemAdded
            // handler below the first time a screen adds a menu item; nothing hides them again.
            tsBtn_Execute.Visible = false;
            // 画面加了单据处理的菜单项就显示(流程卡在 Init 里先查有无菜单项再加)
            tsBtn_Execute.DropDown.ItemAdded += delegate { tsBtn_Execute.Visible = true; tsSepExecuteHeader.Visible = true; };
            tsBtn_Report = NewButton("tsBtn_Report", "打印");
            tsBtn_Exit = NewButton("tsBtn_Exit", "关闭");
            // The order of this array is the toolbar's left-to-right order.
            tbrEditBase.Items.AddRange(new ToolStripItem[] { tsBtn_New, tsBtn_Modify, tsBtn_Save, tsBtn_Delete, tsBtn_Copy,
                tsBtn_Refresh, tsBtn_Ratify, tsBtn_Endow, tsSepExecuteHeader, tsBtn_Execute, tsBtn_Report, tsBtn_Exit });
            tbrEditBase.Name = "tbrEditBase";
            tbrEditBase.Dock = DockStyle.Top;
            pnlBaseInfo = new XFPanel();
            pnlBaseInfo.Name = "pnlBaseInfo";
            pnlBaseInfo.Dock = DockStyle.Fill;
            // The fill panel is added before the top-docked toolbar; docking lays out the
            // later-added toolbar first, so the panel fills only the space left below it.
            Controls.Add(pnlBaseInfo);
            Controls.Add(tbrEditBase);

            // The buttons call virtual methods, so a screen changes a command by overriding the
            // method rather than rewiring the click; Exit goes through Close and so through the
            // unsaved-bill prompt in OnFormClosing.
            tsBtn_New.Click += delegate { NewOpenBill(); };
            tsBtn_Modify.Click += delegate { ModifyBill(); };
            tsBtn_Save.Click += delegate { Save(); };
            tsBtn_Delete.Click += delegate { DeleteBill(); };
            tsBtn_Copy.Click += delegate { CopyBill(); };
            tsBtn_Refresh.Click += delegate { RefreshBill(); };
            tsBtn_Report.Click += delegate { ReportView("", "", ""); };
            tsBtn_Exit.Click += delegate { Close(); };
        }

        /// <summary>
        /// Buttons show text only; the name is set so screens can find a button by name.
        /// </summary>
        internal static ToolStripButton NewButton(string name, string text)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            return button;
        }

        #region 属性

        private IViewControl _ViewControl;
        /// <summary>控制层</summary>
        public IViewControl ViewControl
        {
            get { return _ViewControl; }
            set
            {
                _ViewControl = value;
                // The control layer is pointed back at this form only if it has no view yet, so a
                // control layer shared by two forms stays with the first.
                if (_ViewControl != null && _ViewControl.View == null) _ViewControl.View = this;
            }
        }

        private DataSet _ObjectDataSet;
        /// <summary>单据数据集(主表名为 MainObjectName)</summary>
        public DataSet ObjectDataSet
        {
            get { return _ObjectDataSet; }
            set { _ObjectDataSet = value; }
        }

        private string _MainObjectName = "";
        public string MainObjectName
        {
            get { return _MainObjectName; }
            set { _MainObjectName = value; }
        }

        private string _ObjectIDName = "";
        public string ObjectIDName
        {
            get { return _ObjectIDName; }
            set { _ObjectIDName = value; }
        }

        private string _InObjectIDName = "";
        public string InObjectIDName
        {
            get { return _InObjectIDName; }
            set { _InObjectIDName = value; }
        }

        private string _OperationType = "OPEN";
        /// <summary>操作类型: NEW, OPEN, MOFIFY</summary>
        public string OperationType
        {
            get { return _OperationType; }
            set { _OperationType = value; }
        }

        private int _CurrInObjectIDValue = 0;
        /// <summary>当前单据内码</summary>
        public int CurrInObjectIDValue
        {
            get { return _CurrInObjectIDValue; }
            set { _CurrInObjectIDValue = value; }
        }

        private string _CurrObjectIDValue = "";
        /// <summary>当前单据编号</summary>
        public string CurrObjectIDValue
        {
            get { return _CurrObjectIDValue; }
            set { _CurrObjectIDValue = value; }
        }

        private int _CurrentObjectIndex = 0;
        /// <summary>当前单据在列表中的位置</summary>
        public int CurrentObjectIndex
        {
            get { return _CurrentObjectIndex; }
            set { _CurrentObjectIndex = value; }
        }

        private ListStandard _MainList;
        /// <summary>打开本窗体的列表; 保存、删除后刷新</summary>
        public ListStandard MainList
        {
            get { return _MainList; }
            set { _MainList = value; }
        }

        /// <summary>主表当前行(没有时为null)</summary>
        public DataRow MainRow
        {
            get
            {
                // The first row that is not deleted is the bill header; if the first row was
                // deleted, the next live row is returned instead.
                if (_ObjectDataSet == null || !_ObjectDataSet.Tables.Contains(_MainObjectName)) return null;
                foreach (DataRow row in _ObjectDataSet.Tables[_MainObjectName].Rows)
                    if (row.RowState != DataRowState.Deleted) return row;
                return null;
            }
        }

        #endregion

        #region IViewEdit

        public int CurrentInObjectID()
        {
            return _CurrInObjectIDValue;
        }

        /// <summary>删除明细表格的当前行(有焦点的表格, 否则 pnlBaseInfo 中第一个可编辑表格)</summary>
        public virtual void Remove()
        {
            // A focused grid takes priority; otherwise the first visible, editable grid found
            // depth-first in pnlBaseInfo is used. The grid's new-row placeholder is ignored, and
            // DataRowView.Delete marks the bound row deleted.
            DataGridView grid = ActiveControl as DataGridView;
            if (grid == null) grid = FindGrid(pnlBaseInfo);
            if (grid == null || grid.CurrentRow == null || grid.CurrentRow.IsNewRow) return;
            DataRowView row = grid.CurrentRow.DataBoundItem as DataRowView;
            if (row != null) row.Delete();
        }

        /// <summary>
        /// Search is depth-first in Controls order; a read-only or hidden grid is skipped, but the
        /// controls inside it are still searched.
        /// </summary>
        private static DataGridView FindGrid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                DataGridView grid = c as DataGridView;
                if (grid != null && !grid.ReadOnly && grid.Visible) return grid;
                grid = FindGrid(c);
                if (grid != null) return grid;
            }
            return null;
        }

        /// <summary>控制层执行命令后回调: dispatches to the matching *Complete method</summary>
        public virtual void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // A failed Save restores the rows from before the save and then warns, and a failed
            // Delete warns; failures of any other command return silently.
            if (!isSuccess)
            {
                if (commandName == ToolStrip.SAVE) { RestoreBeforeSave(); MsgBox.ShowMsgOKWarning("保存失败！"); }
                else if (commandName == ToolStrip.DELETE) MsgBox.ShowMsgOKWarning("删除失败！");
                return;
            }
            switch (commandName)
            {
                case ToolStrip.NEW: NewComplete(); break;
                case ToolStrip.SAVE: SaveComplete(); break;
                case ToolStrip.DELETE: DeleteComplete(); break;
                case ToolStrip.REFRESH: RefreshComplete(); break;
                // A copy is a new, unsaved bill, so it completes the same way as NEW.
                case ToolStrip.COPY: NewComplete(); break;
                // The modify command is matched by the literal "MOFIFY", the same string
                // OperationType uses.
                case "MOFIFY": MofifyComplete(); break;
                case ToolStrip.OPEN: OpenComplete(); break;
            }
        }

        #endregion

        #region 命令

        /// <summary>命令执行前检查; 返回false取消命令</summary>
        public virtual bool ExecuteToolStripCommandBefore(string commandName)
        {
            // The default lets every command through; screens override this to refuse a command.
            return true;
        }

        /// <summary>执行命令: checks, then hands it to ViewControl</summary>
        public bool ExecuteToolStripCommand(string commandName)
        {
            // The screen's check runs first; a refused command returns false without touching the
            // control layer, and the missing-ViewControl exception is raised only after the check
            // passes.
            if (!ExecuteToolStripCommandBefore(commandName)) return false;
            if (_ViewControl == null)
                throw new Exception("当前表单没有设置控制层(ViewControl)!");
            _ViewControl.ExecuteToolStripCommand(commandName);
            return true;
        }

        /// <summary>新建单据</summary>
        public virtual void NewOpenBill()
        {
            // State is reset before the command runs, so the control layer and the completion
            // handlers see NEW and an ID of zero.
            _OperationType = "NEW";
            _CurrInObjectIDValue = 0;
            _CurrObjectIDValue = "";
            // Several screens' checks refuse every command while no bill row is current (017/019: "NEW included"),
            // which is the state of a form just opened: its first bill is made anyway.
            if (!ExecuteToolStripCommand(ToolStrip.NEW) && MainRow == null && _ViewControl != null)
                _ViewControl.ExecuteToolStripCommand(ToolStrip.NEW);
            // This runs after the command, so list boxes show the values that screens set on the
            // new row in their completion handlers.
            ReadChangedSelections(this);
            ToolStripControlsEnabledVisible(); // 画面在 ExecuteToolStripCommandComplete 的 base 之后才给新行设的单据类型(出入库单的单据处理), 同刚打开时的 OnLoad
        }

        /// <summary>
        /// 画面在 ExecuteToolStripCommandComplete 的 base 之后给新行设的值(出入库单的单据类型): .NET 的 DataRowView 改值时通知绑定,
        /// 框随之显示; Mono 不通知, 显示着的单据上再新建时单据类型框是空的。按 SelectedValue 绑定的框显示的不是行值时重读
        /// </summary>
        private static void ReadChangedSelections(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                ListControl list = c as ListControl;
                if (list != null)
                    foreach (Binding b in list.DataBindings)
                    {
                        // Only active SelectedValue bindings with a valid position are checked.
                        // Values are compared as strings, so 5 and "5" count as equal, and
                        // ReadValue pushes the row value to the box again.
                        DataRowView row = b.IsBinding && b.PropertyName == "SelectedValue" && b.BindingManagerBase.Position >= 0
                            && b.BindingManagerBase.Position < b.BindingManagerBase.Count ? b.BindingManagerBase.Current as DataRowView : null;
                        string field = b.BindingMemberInfo.BindingField;
                        if (row != null && row.Row.Table.Columns.Contains(field) && Convert.ToString(row[field]) != Convert.ToString(list.SelectedValue)) b.ReadValue();
                    }
                ReadChangedSelections(c);
            }
        }

        /// <summary>新建单据(工具栏)</summary>
        public virtual void NewBill()
        {
            NewOpenBill();
        }

        /// <summary>打开指定单据</summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            // The ID is stored before OPEN so the control layer loads this bill, and every table
            // is cleared first so the previous bill's rows are not mixed in.
            _CurrInObjectIDValue = inObjectID;
            if (_ObjectDataSet != null)
            {
                foreach (DataTable dt in _ObjectDataSet.Tables) dt.Clear();
            }
            bool opened = ExecuteToolStripCommand(ToolStrip.OPEN);
            // as in NewOpenBill: a check refusing every command without a current row must not keep the bill from loading
            if (!opened && MainRow == null && _ViewControl != null)
            {
                _ViewControl.ExecuteToolStripCommand(ToolStrip.OPEN);
                opened = true;
            }
            // OPEN is set only after the bill has loaded, and OpenComplete binds it and makes the
            // panel read only.
            if (opened)
            {
                _OperationType = "OPEN";
                OpenComplete();
            }
        }

        /// <summary>修改</summary>
        public virtual void ModifyBill()
        {
            // No command is sent to the control layer: only the local mode changes, which makes
            // the controls editable and updates the buttons.
            _OperationType = "MOFIFY";
            MofifyComplete();
        }

        private DataSet _BeforeSave;

        /// <summary>保存</summary>
        public virtual bool Save()
        {
            // EndEdit must run first so every control value is in the rows before the snapshot is
            // copied. The snapshot is restored if SAVE throws or reports failure, and the finally
            // clears it, so RestoreBeforeSave only acts while a Save is in progress.
            EndEdit();
            _BeforeSave = _ObjectDataSet == null ? null : _ObjectDataSet.Copy();
            try { return ExecuteToolStripCommand(ToolStrip.SAVE); }
            catch { RestoreBeforeSave(); throw; }
            finally { _BeforeSave = null; }
        }

        /// <summary>保存失败: Logic 的 SaveBill 用 RejectChanges 撤销了数据集(新单据、新行被删掉, 以后的保存都失败), 放回保存前输入的行</summary>
        private void RestoreBeforeSave()
        {
            if (_BeforeSave == null) return;
            // The data set is emptied and the copied rows are merged back, so the bill shows what
            // was typed before the failed save.
            _ObjectDataSet.Clear();
            _ObjectDataSet.Merge(_BeforeSave);
        }

        /// <summary>删除当前单据</summary>
        public virtual void DeleteBill()
        {
            // Screen check, then confirmation; only a Yes answer sends DELETE.
            if (!BeforDelete()) return;
            if (MsgBox.ShowMsgYesNo("确定要删除当前单据吗?") != DialogResult.Yes) return;
            ExecuteToolStripCommand(ToolStrip.DELETE);
        }

        /// <summary>删除前检查</summary>
        public virtual bool BeforDelete()
        {
            return true;
        }

        /// <summary>复制当前单据为新单据</summary>
        public virtual void CopyBill()
        {
            // NEW is set before the command, and a successful copy completes through NewComplete.
            _OperationType = "NEW";
            ExecuteToolStripCommand(ToolStrip.COPY);
        }

        /// <summary>重新读取当前单据</summary>
        public virtual void RefreshBill()
        {
            // Nothing happens for a bill that was never stored (ID zero); RefreshComplete runs
            // after the reload whether or not the screen's check allowed OPEN.
            if (_CurrInObjectIDValue == 0) return;
            OpenCurrentBill(_CurrInObjectIDValue);
            RefreshComplete();
        }

        /// <summary>打印预览</summary>
        public virtual void ReportView(string library, string className, string reportName)
        {
            ExecuteToolStripCommand(ToolStrip.PRINTVIEW);
        }

        /// <summary>Mono 的 ContainerControl.Validate 没有实现: 焦点所在控件(工具栏按钮不取焦点)的 OnValidation 绑定在这里写回, 如 .NET 的 Validate;
        /// 画面在单元格值改变时调用它, 把值写进行以重算合计(收款、付款单的金额)</summary>
        public new bool Validate()
        {
            // base.Validate runs first; the guard returns early when this is re-entered from the
            // grid's value-changed handler.
            bool valid = base.Validate();
            if (_Validating) return valid; // 结束行的编辑会再次引发单元格值改变
            _Validating = true;
            // The loop walks down the chain of ActiveControl through nested containers, for
            // example form, then a panel, then a grid's editing text box, and stops at a control
            // that is not a container or whose active control is itself.
            for (Control c = ActiveControl; c != null; c = c is ContainerControl && ((ContainerControl)c).ActiveControl != c ? ((ContainerControl)c).ActiveControl : null)
            {
                // 表格中正在输入的单元格值写回行并结束行的编辑(.NET 的 Validate 同样): 否则如联系人表格里输入的名称保存为空
                DataGridView grid = c is IDataGridViewEditingControl ? ((IDataGridViewEditingControl)c).EditingControlDataGridView : c as DataGridView;
                if (grid is XFDataGridView) ((XFDataGridView)grid).EndRowEdit();
                else if (grid != null) grid.EndEdit();
                foreach (Binding b in c.DataBindings)
                    if (b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && b.IsBinding)
                        try { b.WriteValue(); } catch (FormatException) { } catch (InvalidCastException) { } // 不能转换的输入不写回(.NET 同样)
            }
            _Validating = false;
            return valid;
        }
        /// <summary>
        /// True only while Validate walks the focused controls; it stops the nested call from
        /// walking them again.
        /// </summary>
        private bool _Validating;

        /// <summary>结束编辑: pushes the controls' values into the data rows</summary>
        public virtual void EndEdit()
        {
            // The order matters: focused controls first, then date pickers and pending grid
            // totals, then other bindings the user or code changed, then pending row edits are
            // committed, and last the header row is marked Modified.
            Validate();
            WriteShownDates(this);
            WriteShownValues();
            if (_ObjectDataSet == null) return;
            foreach (DataTable dt in _ObjectDataSet.Tables)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Deleted rows are skipped; a Proposed version means a BeginEdit is still open
                    // on the row, and EndEdit commits it.
                    if (row.RowState != DataRowState.Deleted && row.HasVersion(DataRowVersion.Proposed)) row.EndEdit();
                }
            }
            if (MainRow != null && MainRow.RowState == DataRowState.Unchanged) MainRow.SetModified(); // .NET 的 EndCurrentEdit 把表头控件值写回(行变 Modified), Mono 不写: 只改表身或什么都没改时表头照样保存(SaveBill 按表头行数判成败)
        }

        /// <summary>代码里给这些框设的文本写回数据行: 它们按校验写回, 而 Mono 不校验代码设的文本(如选供应商、客户后的联系人、电话; .NET 保存时写回)</summary>
        protected static void WriteTextBack(params Control[] boxes)
        {
            // Each box passed in must have a Text binding; the value is written straight to the
            // row without waiting for validation.
            foreach (Control c in boxes) c.DataBindings["Text"].WriteValue();
        }

        /// <summary>
        /// Binding's non-public FormatData is looked up once by reflection; WriteShownValues uses
        /// it to format a row value exactly as the binding would show it.
        /// </summary>
        private static readonly System.Reflection.MethodInfo FormatData = typeof(Binding).GetMethod("FormatData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        /// <summary>
        /// A marker compared by reference: it stands in _Pushed for a binding whose control value
        /// was last written back to the row.
        /// </summary>
        private static readonly object Pulled = new object();
        /// <summary>每个绑定上次推给控件的行值(写回过的为 Pulled)</summary>
        private readonly System.Collections.Generic.Dictionary<Binding, object> _Pushed = new System.Collections.Generic.Dictionary<Binding, object>();

        /// <summary>每个绑定推值后控件显示的值(推值后空闲时记下, 见 RecordShown; 关闭时的校验不写回仍显示它的控件)</summary>
        private readonly System.Collections.Generic.Dictionary<Binding, object> _Shown = new System.Collections.Generic.Dictionary<Binding, object>();
        /// <summary>
        /// Bindings that pushed a value since the last idle; their control shows the new value only
        /// after the push, so it is recorded on the next idle.
        /// </summary>
        private readonly System.Collections.Generic.List<Binding> _Unshown = new System.Collections.Generic.List<Binding>();

        /// <summary>空闲时记下推值后控件显示的值: Mono 的 Application.Idle 由每个线程的消息循环引发(客户端代码在自己的线程上显示的对话框、消息框), 只在窗体自己的线程上记</summary>
        private void RecordShown(object sender, EventArgs e)
        {
            // For a new bill, the first idle after a new header row appears takes the snapshot of
            // all row values, so each new bill is recorded once, as it is first shown.
            if (InvokeRequired) return;
            foreach (Binding b in _Unshown) _Shown[b] = ShownValue(b);
            _Unshown.Clear();
            if (_OperationType == "NEW" && _ObjectDataSet != null && MainRow != _MadeRow) { _MadeRow = MainRow; _MadeValues = RowValues(); }
        }

        /// <summary>新单据显示出来时(第一次空闲)各行的值: 关闭时没改过的新单据不问</summary>
        private System.Collections.Generic.List<object[]> _MadeValues;
        private DataRow _MadeRow;

        /// <summary>
        /// Values are listed table by table and row by row; a deleted row adds an empty array so
        /// the positions of later rows stay aligned with the snapshot.
        /// </summary>
        private System.Collections.Generic.List<object[]> RowValues()
        {
            System.Collections.Generic.List<object[]> values = new System.Collections.Generic.List<object[]>();
            foreach (DataTable dt in _ObjectDataSet.Tables)
                foreach (DataRow row in dt.Rows)
                    values.Add(row.RowState == DataRowState.Deleted ? new object[0] : row.ItemArray);
            return values;
        }

        /// <summary>新单据各行的值与显示出来时一样</summary>
        private bool NewBillAsMade()
        {
            // The bill is unchanged only if row count, row lengths and every value match: adding a
            // detail row changes the count, while typing a value and restoring it leaves the bill
            // as made.
            System.Collections.Generic.List<object[]> values = RowValues();
            if (values.Count != _MadeValues.Count) return false;
            for (int i = 0; i < values.Count; i++)
            {
                if (values[i].Length != _MadeValues[i].Length) return false;
                for (int j = 0; j < values[i].Length; j++)
                    if (!Equals(values[i][j], _MadeValues[i][j])) return false;
            }
            return true;
        }

        /// <summary>记下各绑定推给控件的行值, 每次推值(Format)、写回(Parse)后重记(日期框只记 Value 的绑定, 如获取信息设的购买日期; 列表框的值不在列表中时显示为空, 不算改过)</summary>
        private void WatchBindings(Control parent)
        {
            // Each binding gets its shown value recorded and a Format handler that queues it in
            // _Unshown. Bindings of non-list controls are also tracked in _Pushed, which Format
            // updates with the row value and Parse marks as Pulled. Only controls present when
            // OnLoad runs are watched.
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    _Shown[b] = ShownValue(b);
                    b.Format += delegate(object sender, ConvertEventArgs e) { _Unshown.Add((Binding)sender); };
                }
                if (!(c is ListControl))
                    foreach (Binding b in c.DataBindings)
                    {
                        if (c is DateTimePicker && b.PropertyName != "Value") continue; // 日期框的 Text 按自己的格式显示, 与行值不比(见 WriteShownDates)
                        _Pushed[b] = HeldValue(b);
                        b.Format += delegate(object sender, ConvertEventArgs e) { _Pushed[(Binding)sender] = HeldValue((Binding)sender); };
                        b.Parse += delegate(object sender, ConvertEventArgs e) { _Pushed[(Binding)sender] = Pulled; };
                    }
                WatchBindings(c);
            }
        }

        private static object ShownValue(Binding b)
        {
            // Reads the bound property, such as Text or Value, by name through its property
            // descriptor.
            return System.ComponentModel.TypeDescriptor.GetProperties(b.Control)[b.PropertyName].GetValue(b.Control);
        }

        /// <summary>Mono 关闭窗体时校验全部控件(.NET 只校验当前控件), 每个绑定都把控件值写回行(空值写成 "", 空的键写成 0), 小数框把空改成 0.00(销售订单的折扣率因此把各行重算为 0 折),
        /// 没改过的单据也问还没有保存: 这里如 .NET 只校验当前控件, 仍显示推来的值的控件不写回</summary>
        public override bool ValidateChildren()
        {
            // Pending pushes are recorded first; bindings whose controls still show the recorded
            // value are set to Never during Validate and restored in the finally. A box still
            // showing the pushed "" is not written back, but one where "abc" was typed is.
            RecordShown(null, EventArgs.Empty);
            System.Collections.Generic.Dictionary<Binding, DataSourceUpdateMode> held = new System.Collections.Generic.Dictionary<Binding, DataSourceUpdateMode>();
            foreach (System.Collections.Generic.KeyValuePair<Binding, object> shown in _Shown)
                if (Equals(ShownValue(shown.Key), shown.Value)) { held[shown.Key] = shown.Key.DataSourceUpdateMode; shown.Key.DataSourceUpdateMode = DataSourceUpdateMode.Never; }
            try { return Validate(); }
            finally { foreach (System.Collections.Generic.KeyValuePair<Binding, DataSourceUpdateMode> mode in held) mode.Key.DataSourceUpdateMode = mode.Value; }
        }

        /// <summary>绑定的当前行的值(没有当前行时为 null)</summary>
        private static object HeldValue(Binding b)
        {
            // Null when there is no current row or the row lacks the column; a DBNull cell comes
            // back as DBNull.
            BindingManagerBase bm = b.BindingManagerBase;
            DataRowView row = bm != null && bm.Position >= 0 && bm.Position < bm.Count ? bm.Current as DataRowView : null;
            return row != null && row.Row.Table.Columns.Contains(b.BindingMemberInfo.BindingField) ? row[b.BindingMemberInfo.BindingField] : null;
        }

        /// <summary>
        /// 控件显示的值与行值(按绑定格式化)不同的绑定写回数据行: .NET 的 EndCurrentEdit 把改过的绑定控件值都写回(代码设的文本, 如引用采购订单后的采购批次),
        /// Mono 只写焦点所在控件的。相同的不写(打开而没改的单据不变); 推值后代码直接改了行值的不写(Mono 不重推, 控件显示的是旧值)
        /// </summary>
        private void WriteShownValues()
        {
            // The keys are copied because WriteValue raises Parse, whose handler updates _Pushed,
            // and changing the dictionary during a foreach over it would throw.
            foreach (Binding b in new System.Collections.Generic.List<Binding>(_Pushed.Keys))
            {
                object held = HeldValue(b), pushed = _Pushed[b];
                // Skipped when there is no row value, the binding never writes, or code changed
                // the row since the last push (pushed 10, row now 12) and the last event was not a
                // write-back.
                if (held == null || b.DataSourceUpdateMode == DataSourceUpdateMode.Never || pushed != Pulled && !Equals(held, pushed)) continue;
                object shown;
                // A DBNull row value is formatted as the binding's NullValue when one is set,
                // matching what the push would have shown.
                try { shown = FormatData.Invoke(b, new object[] { held == DBNull.Value && b.NullValue != null ? b.NullValue : held }); }
                catch (System.Reflection.TargetInvocationException) { continue; } // 行值不能显示(推值同样失败)
                // A control that already shows the formatted row value has not been changed and is
                // not written back.
                if (Equals(System.ComponentModel.TypeDescriptor.GetProperties(b.Control)[b.PropertyName].GetValue(b.Control), shown)) continue;
                try { b.WriteValue(); } catch (FormatException) { } catch (InvalidCastException) { } // 不能转换的不写回(.NET 同样)
            }
        }

        /// <summary>日期框显示而没有绑定来的日期(空、早于 MinDate)写回数据行; 明细改变后还没重算的合计重算</summary>
        private static void WriteShownDates(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                XFDateTimePicker picker = c as XFDateTimePicker;
                // Each XFDataGridView recalculates its pending total; date pickers write their
                // shown date, and only controls that are not pickers are searched further.
                if (c is XFDataGridView) ((XFDataGridView)c).CalculatePendingTotal();
                if (picker != null) picker.WriteShownDate(); else WriteShownDates(c);
            }
        }

        #endregion

        #region 完成事件

        /// <summary>
        /// Creator and date are filled only where the column exists and is still null, so a copied
        /// bill keeps any values it already has; the list boxes are then cleared and the bill is
        /// bound.
        /// </summary>
        public virtual void NewComplete()
        {
            _OperationType = "NEW";
            DataRow row = MainRow;
            if (row != null)
            {
                if (row.Table.Columns.Contains("DoBillUser") && row.IsNull("DoBillUser")) row["DoBillUser"] = UserInfo.InUserID;
                if (row.Table.Columns.Contains("DoBillDate") && row.IsNull("DoBillDate")) row["DoBillDate"] = DateTime.Now;
            }
            ClearEmptyLists(this);
            EndInit();
        }

        /// <summary>文本绑定到新行空值的下拉列表框(DropDownList)不选任何项: Mono 推来的 "" 不取消选中项, 窜货查询单新建后仍显示上一单的查询结果而保存为空</summary>
        private static void ClearEmptyLists(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                ComboBox list = c as ComboBox;
                // Only DropDownList boxes with a Text binding qualify; the box is cleared only
                // when an item is selected but the row's field converts to an empty string.
                Binding b = list == null || list.DropDownStyle != ComboBoxStyle.DropDownList ? null : list.DataBindings["Text"];
                DataRowView row = b != null && b.IsBinding ? b.BindingManagerBase.Current as DataRowView : null;
                if (row == null || list.SelectedIndex < 0 || QConvert.ToString(row[b.BindingMemberInfo.BindingField]).Length > 0) { ClearEmptyLists(c); continue; }
                // The update mode is set to Never while the selection is cleared so the row's null
                // is not overwritten, and it is then put back.
                DataSourceUpdateMode mode = b.DataSourceUpdateMode;
                b.DataSourceUpdateMode = DataSourceUpdateMode.Never; // 行里的空值不改写为 ""
                list.SelectedIndex = -1;
                b.DataSourceUpdateMode = mode;
            }
        }

        public virtual void OpenComplete()
        {
            EndInit();
        }

        public virtual void MofifyComplete()
        {
            // Only the controls' editability and the buttons change; the rows are left as they
            // are.
            ControlsNewModifyDelete();
            ToolStripControlsEnabledVisible();
        }

        /// <summary>保存完成: the bill is now stored, shown read-only, and the list is reloaded</summary>
        public virtual void SaveComplete()
        {
            // OPEN is set first so the panel turns read only and Modify, Delete and Copy become
            // enabled; ReadCurrentIDs picks up the ID and number the save assigned, and a closed
            // list is not reloaded.
            _OperationType = "OPEN";
            ReadCurrentIDs();
            ControlsNewModifyDelete();
            ToolStripControlsEnabledVisible();
            if (_MainList != null && !_MainList.IsDisposed) _MainList.LoadData();
        }

        public virtual void DeleteComplete()
        {
            // Delete is enabled only in OPEN, so this Close does not meet the unsaved-bill prompt.
            if (_MainList != null && !_MainList.IsDisposed) _MainList.LoadData();
            Close();
        }

        public virtual void RefreshComplete()
        {
        }

        #endregion

        #region 界面状态

        public override void Init()
        {
            base.Init();
        }

        /// <summary>显示时按当前单据设工具栏: 窗体自己的 Init 做完之后(027 FA_AssetTakeStockView 的重写要用它在 base.Init() 之后加的菜单项)</summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first so bindings set up in the screen's Load handlers exist before
            // they are watched. Application.Idle is static, so the handler is removed on Disposed;
            // otherwise it would keep the form referenced.
            base.OnLoad(e);
            WatchBindings(this);
            Application.Idle += RecordShown;
            Disposed += delegate { Application.Idle -= RecordShown; };
            ToolStripControlsEnabledVisible();
        }

        /// <summary>数据绑定完成: current IDs, then the controls and toolbar for OperationType</summary>
        public override void EndInit()
        {
            // The IDs are read before the controls and buttons are updated, because the Delete and
            // Refresh buttons depend on the current ID.
            base.EndInit();
            ReadCurrentIDs();
            ControlsNewModifyDelete();
            ToolStripControlsEnabledVisible();
        }

        private void ReadCurrentIDs()
        {
            // The stored ID and number stay as they were when there is no header row or the column
            // names are empty or not in the table.
            DataRow row = MainRow;
            if (row == null) return;
            if (!string.IsNullOrEmpty(_InObjectIDName) && row.Table.Columns.Contains(_InObjectIDName))
                _CurrInObjectIDValue = QConvert.ToInt32(row[_InObjectIDName]);
            if (!string.IsNullOrEmpty(_ObjectIDName) && row.Table.Columns.Contains(_ObjectIDName))
                _CurrObjectIDValue = QConvert.ToString(row[_ObjectIDName]);
        }

        /// <summary>新建/修改时可编辑, 打开时只读</summary>
        public virtual void ControlsNewModifyDelete()
        {
            // The panel is made read only for OPEN and editable for NEW and MOFIFY.
            pnlBaseInfo.ReadAble(_OperationType == "OPEN");
        }

        /// <summary>工具栏按钮状态</summary>
        public virtual void ToolStripControlsEnabledVisible()
        {
            // For a new bill, Save is enabled and Modify, Delete and Copy are not; after a save
            // they swap, and Delete also needs a non-zero ID. New depends on the right alone.
            bool isOpen = _OperationType == "OPEN";
            bool hasBill = MainRow != null;
            tsBtn_New.Enabled = HasRight("NewBill");
            tsBtn_Modify.Enabled = isOpen && hasBill && HasRight("ModifyBill");
            tsBtn_Save.Enabled = !isOpen && hasBill;
            tsBtn_Delete.Enabled = isOpen && hasBill && _CurrInObjectIDValue != 0 && HasRight("DeleteBill");
            tsBtn_Copy.Enabled = isOpen && hasBill && HasRight("NewBill");
            tsBtn_Refresh.Enabled = _CurrInObjectIDValue != 0;
        }

        /// <summary>当前用户对本功能(或其列表)的权限; 没有权限行时不限制</summary>
        protected bool HasRight(string rightColumn)
        {
            // When a screen ending in "View" has no right row of its own, its "List" screen's row
            // is used ("XView" becomes "XList"); if neither has one, every right is granted.
            string functionID = FunctionID;
            if (RightControl.GetFunctionRight(functionID) == null && functionID.EndsWith("View"))
                functionID = functionID.Substring(0, functionID.Length - 4) + "List";
            if (RightControl.GetFunctionRight(functionID) == null) return true;
            return RightControl.HasRight(functionID, rightColumn);
        }

        /// <summary>还在编辑中的行改过的值: 单据打开后才显示时 Mono 的 CurrencyManager 对表头行 BeginEdit, 表头输入写进行的编辑(行状态仍是 Unchanged, HasChanges 看不到)</summary>
        private bool HasPendingEdit()
        {
            // Only rows with an open edit that also have a current version are compared, column by
            // column, between the proposed and current values.
            foreach (DataTable dt in _ObjectDataSet.Tables)
                foreach (DataRow row in dt.Rows)
                    if (row.HasVersion(DataRowVersion.Proposed) && row.HasVersion(DataRowVersion.Current))
                        foreach (DataColumn col in dt.Columns)
                            if (!Equals(row[col, DataRowVersion.Proposed], row[col, DataRowVersion.Current])) return true;
            return false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The prompt applies only when the user closes a bill in NEW or MOFIFY mode. A new
            // bill whose snapshot belongs to the current header row is compared with that
            // snapshot, so an untouched new bill closes without asking even though its rows are
            // Added; otherwise changes or pending edits decide.
            if (e.CloseReason == CloseReason.UserClosing && (_OperationType == "NEW" || _OperationType == "MOFIFY")
                && _ObjectDataSet != null && (_OperationType == "NEW" && _MadeRow != null && _MadeRow == MainRow ? !NewBillAsMade() : _ObjectDataSet.HasChanges() || HasPendingEdit()))
            {
                if (MsgBox.ShowMsgYesNo("单据还没有保存，确定要关闭吗?") != DialogResult.Yes)
                {
                    // Cancelling returns without calling the base, so the form stays open as it
                    // was.
                    e.Cancel = true;
                    return;
                }
            }
            base.OnFormClosing(e);
        }

        #endregion
    }
}
