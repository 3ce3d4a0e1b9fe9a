/*
 * Dialogs of the label designer, all built on SimpleDialog, which lays out OK and Cancel buttons
 * and closes with OK only when the overridden Accept returns true. The date-format and separator
 * dialogs expose their choice as a prefixed AssemblyValue string. The serial-number dialog edits a
 * copy of LabelConfig.VariableTable and writes it back after validation. The data-source dialog
 * loads the current DataSourceEntity, reads the data on OK and publishes it through LabelConfig,
 * and CustomFormat checks a custom date format string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.Control
{
    /// <summary>
    /// 带确定/取消按钮的小对话框
    /// </summary>
    public class SimpleDialog : ChildBaseForm
    {
        protected readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        protected readonly Button btnOk = new Button();
        protected readonly Button btnCancel = new Button();

        public SimpleDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(360, 260);
            buttonPanel.Dock = DockStyle.Bottom;
            // Right-to-left flow puts the first added button, Cancel, at the right edge and OK to
            // its left.
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Height = 36;
            btnCancel.Text = "取消(&C)";
            // Cancel closes the dialog through its DialogResult alone, without calling Accept.
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Text = "确定(&O)";
            // OK has no DialogResult of its own. Setting the form's DialogResult after a
            // successful Accept is what closes a modal dialog, so a false return keeps it open.
            btnOk.Click += delegate(object sender, EventArgs e) { if (Accept()) DialogResult = DialogResult.OK; };
            buttonPanel.Controls.Add(btnCancel);
            buttonPanel.Controls.Add(btnOk);
            Controls.Add(buttonPanel);
            // Enter triggers OK, and so Accept; Esc triggers Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 确定时检查并保存输入,返回false时对话框不关闭
        /// </summary>
        protected virtual bool Accept()
        {
            return true;
        }

        protected T AddControl<T>(T control, int x, int y, int width, int height) where T : System.Windows.Forms.Control
        {
            control.SetBounds(x, y, width, height);
            Controls.Add(control);
            return control;
        }

        protected Label AddLabel(string text, int x, int y)
        {
            // Labels are placed 3 pixels below the given y at a fixed 100x20 size, so they line up
            // beside a control added at the same y.
            Label l = AddControl(new Label(), x, y + 3, 100, 20);
            l.Text = text;
            return l;
        }
    }

    /// <summary>
    /// 组合数据:日期时间
    /// </summary>
    public class frmALDateTime : SimpleDialog
    {
        private readonly ListBox listFormat = new ListBox();

        public frmALDateTime()
        {
            Text = "组合日期";
            listFormat.Items.AddRange(new object[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm:ss", "HH:mm:ss", "yyMMdd", "yyyy年MM月dd日" });
            listFormat.Dock = DockStyle.Fill;
            Controls.Add(listFormat);
            // Bringing the list to the front makes it dock last, so Fill takes only the space left
            // above the bottom button panel.
            listFormat.BringToFront();
        }

        public string AssemblyValue
        {
            // The selected format follows a "DT:" prefix; Accept ensures an item is selected
            // before OK closes the dialog.
            get { return "DT:" + listFormat.SelectedItem; }
        }

        protected override bool Accept()
        {
            if (listFormat.SelectedItem != null)
                return true;
            Helper.ShowMessageBox(InformationID.Editor_DateTimeFormatLossed);
            return false;
        }
    }

    /// <summary>
    /// 组合数据:分隔字符
    /// </summary>
    public class frmALSplit : SimpleDialog
    {
        private readonly TextBox txtSplit = new TextBox();

        public frmALSplit()
        {
            Text = "组合分隔符";
            ClientSize = new Size(300, 90);
            AddLabel("分隔符", 12, 12);
            AddControl(txtSplit, 116, 12, 160, 22);
        }

        public string AssemblyValue
        {
            // The separator text follows a "TE:" prefix exactly as typed, spaces included.
            get { return "TE:" + txtSplit.Text; }
        }

        protected override bool Accept()
        {
            if (txtSplit.Text.Length > 0)
                return true;
            Helper.ShowMessageBox(InformationID.Editor_NullText);
            return false;
        }
    }
}

namespace CustomControls
{
    /// <summary>
    /// 流水号变量设置:编辑LabelConfig.VariableTable
    /// </summary>
    public class frmSerialNo : CustomControls.Control.SimpleDialog
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly DataTable table;

        public frmSerialNo()
        {
            Text = "流水号设置";
            ClientSize = new Size(720, 320);
            // A missing table is created first so there is always one to copy.
            if (LabelConfig.VariableTable == null)
                LabelConfig.VariableTable = LabelConfig.CreateVariableTable();
            // Editing a copy means Cancel discards every edit; the shared table is replaced only
            // in Accept.
            table = LabelConfig.VariableTable.Copy();
            grid.Dock = DockStyle.Fill;
            grid.DataSource = table;
            Controls.Add(grid);
            grid.BringToFront();
        }

        /// <summary>
        /// 每行需有名称,数值列须为整数;通过后写回变量表
        /// </summary>
        protected override bool Accept()
        {
            // Commits the cell being edited so its value is checked too.
            grid.EndEdit();
            foreach (DataRow dr in table.Rows)
            {
                // Columns of deleted rows cannot be read, so those rows are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (string.IsNullOrEmpty(dr["VeriableName"].ToString()))
                {
                    Helper.ShowMessageBox("变量名称不能为空", ExceptionType.Warning);
                    return false;
                }
                foreach (string col in new string[] { "StartValue", "EndValue", "NowValue", "StepValue", "IsUp", "NumericLength" })
                {
                    int n;
                    // Blank cells get defaults: EndValue becomes int.MaxValue, StepValue becomes
                    // 1, and the others become 0. Any other non-integer text stops the check and
                    // shows the column and value.
                    if (string.IsNullOrEmpty(dr[col].ToString()))
                        dr[col] = col == "StepValue" || col == "EndValue" ? (col == "EndValue" ? int.MaxValue.ToString() : "1") : "0";
                    else if (!int.TryParse(dr[col].ToString(), out n))
                    {
                        Helper.ShowMessageBox(col + ": " + dr[col], ExceptionType.Warning);
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(dr["VeriableDataType"].ToString()))
                    dr["VeriableDataType"] = "0";
            }
            // AcceptChanges drops deleted rows and marks the rest unchanged before the copy
            // becomes the shared variable table.
            table.AcceptChanges();
            LabelConfig.VariableTable = table;
            return true;
        }
    }

    /// <summary>
    /// 数据源设置:文本文件(分隔符、首行是否为数据)或数据库(连接串与查询语句)
    /// </summary>
    public class frmDataSourceMain : CustomControls.Control.SimpleDialog
    {
        private readonly RadioButton rbText = new RadioButton();
        private readonly RadioButton rbDataBase = new RadioButton();
        private readonly TextBox txtSource = new TextBox();
        private readonly TextBox txtSplitOrSql = new TextBox();
        private readonly CheckBox chkFirstRowIsData = new CheckBox();
        private readonly Button btnBrowse = new Button();

        public frmDataSourceMain()
        {
            Text = "数据源设置";
            ClientSize = new Size(460, 240);
            rbText.Text = "文本文件";
            rbDataBase.Text = "数据库";
            AddControl(rbText, 12, 12, 120, 22);
            AddControl(rbDataBase, 140, 12, 120, 22);
            AddLabel("文件/连接串", 12, 44);
            AddControl(txtSource, 116, 44, 260, 22);
            btnBrowse.Text = "...";
            AddControl(btnBrowse, 382, 43, 40, 24);
            AddLabel("分隔符/查询", 12, 76);
            txtSplitOrSql.Multiline = true;
            AddControl(txtSplitOrSql, 116, 76, 306, 80);
            chkFirstRowIsData.Text = "第一行是数据(不是列名)";
            AddControl(chkFirstRowIsData, 116, 162, 300, 22);
            btnBrowse.Click += delegate(object sender, EventArgs e)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        txtSource.Text = dlg.FileName;
                }
            };
            DataSourceEntity dse = LabelConfig.DataSourceObject;
            // With no saved data source, the dialog starts in text-file mode with "," as
            // separator.
            rbText.Checked = dse == null || dse.DataSourceType == DataSourceType.Text;
            rbDataBase.Checked = !rbText.Checked;
            if (dse != null)
            {
                // The two text boxes are shared: they hold file name and separator in text mode,
                // and connection string and query in database mode.
                txtSource.Text = rbText.Checked ? dse.FileName : dse.ConnectionString;
                txtSplitOrSql.Text = rbText.Checked ? dse.SplitChar : dse.QuerySql;
                chkFirstRowIsData.Checked = dse.IsFirstRowIsColumn;
            }
            else
                txtSplitOrSql.Text = ",";
        }

        /// <summary>
        /// 读出数据,成功时记下数据源、字段与第一行
        /// </summary>
        protected override bool Accept()
        {
            DataSourceEntity dse = new DataSourceEntity();
            if (rbText.Checked)
            {
                dse.DataSourceType = DataSourceType.Text;
                dse.FileName = txtSource.Text;
                // An empty separator falls back to ",".
                dse.SplitChar = txtSplitOrSql.Text.Length > 0 ? txtSplitOrSql.Text : ",";
                dse.IsFirstRowIsColumn = chkFirstRowIsData.Checked;
            }
            else
            {
                // The database branch always uses the SqlServer type and leaves the text-file
                // fields unset.
                dse.DataSourceType = DataSourceType.SqlServer;
                dse.ConnectionString = txtSource.Text;
                dse.QuerySql = txtSplitOrSql.Text;
            }
            DataTable dt = CommonSettings.GetDataSourceData(dse);
            // When nothing or no columns come back, Accept returns false and the dialog stays
            // open, with no message shown by this method.
            if (dt == null || dt.Columns.Count == 0)
                return false;
            // Clone copies only the schema, and at most the first row is imported, so FirstRow
            // holds zero or one row.
            DataTable first = dt.Clone();
            if (dt.Rows.Count > 0)
                first.ImportRow(dt.Rows[0]);
            dse.FirstRow = first;
            LabelConfig.DataSourceObject = dse;
            LabelConfig.ConnectionString = dse.ConnectionString;
            LabelConfig.QueryString = dse.QuerySql;
            // The field list is rebuilt from scratch, mapping each column name to itself.
            LabelConfig.DataSource.Clear();
            foreach (DataColumn col in dt.Columns)
                LabelConfig.DataSource[col.ColumnName] = col.ColumnName;
            return true;
        }
    }

    /// <summary>
    /// 自定义日期格式
    /// </summary>
    public class CustomFormat : CustomControls.Control.SimpleDialog
    {
        public TextBox txtFormat = new TextBox();

        public CustomFormat()
        {
            Text = "自定义格式";
            ClientSize = new Size(300, 90);
            AddLabel("格式", 12, 12);
            AddControl(txtFormat, 116, 12, 160, 22);
        }

        protected override bool Accept()
        {
            try
            {
                // The format is tried on the current time, and a FormatException keeps the dialog
                // open; a blank or whitespace-only format is rejected afterwards.
                DateTime.Now.ToString(txtFormat.Text);
                return txtFormat.Text.Trim().Length > 0;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
