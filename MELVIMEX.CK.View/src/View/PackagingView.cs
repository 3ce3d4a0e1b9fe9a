/*
 * Builds the packaging task editor entirely in code. An in-memory Packaging table is bound through
 * bsPackaging to a four-column panel of captioned inputs, and Instance keeps a single live form.
 * Init gives the base edit form the object and id names, the dataset and PackagingControl as
 * ViewControl, then calls base.Init. Before a save, the pending edit is committed to MainRow and
 * the layer count and dates are checked; a failed check returns false so the save does not go
 * ahead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 包装任务: the edit screen PackagingList opens (through Instance). One Packaging row: the task
    /// number, how many layers the packing has and the count of each layer in the next one (L12 ...
    /// L45), start and end dates, who collects, the remark; the PDA and the collectors fill the codes
    /// (PackagingDtl). New, save and delete go through PackagingControl.
    /// </summary>
    public class PackagingView : EditBaseForm
    {
        private static BaseForm _BaseForm;

        private readonly DataSet dsPackaging = new DataSet("dsPackaging");
        private readonly BindingSource bsPackaging = new BindingSource();
        private PackagingControl _PackagingControl;

        private readonly XFTextBox xfTxtBoxPackagingID = new XFTextBox();
        private readonly NumericUpDown xfNumPackagingLayer = new NumericUpDown();
        private readonly NumericUpDown[] xfNumLayerRates = new NumericUpDown[4];
        private readonly DateTimePicker xfDTPStartDate = new DateTimePicker();
        private readonly DateTimePicker xfDTPEndDate = new DateTimePicker();
        private readonly CheckBox xfChkBoxComplete = new CheckBox();
        private readonly XFTextBox xfTxtBoxRemark = new XFTextBox();

        public PackagingView()
        {
            this.Name = "PackagingView";
            this.Text = "包装任务";
            // Each new form replaces the stored one, so Instance returns the latest built form
            // until that form is disposed.
            _BaseForm = this;
            // The schema is defined here, so every column named in the bindings and save checks
            // below must exist in this table.
            DataTable table = dsPackaging.Tables.Add("Packaging");
            table.Columns.Add("InPackagingID", typeof(int));
            table.Columns.Add("PackagingID", typeof(string));
            table.Columns.Add("PackagingLayer", typeof(int)).DefaultValue = 1; // the layer box shows 1 on a new task: save that
            // One ratio column for each pair of adjacent layers, matching the four ratio inputs
            // below.
            foreach (string name in new string[] { "L12", "L23", "L34", "L45" })
                table.Columns.Add(name, typeof(int));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            table.Columns.Add("Complete", typeof(int));
            table.Columns.Add("CQUser", typeof(int));
            table.Columns.Add("InDeptID", typeof(int));
            table.Columns.Add("InComID", typeof(int));
            table.Columns.Add("DoBillUser", typeof(int));
            table.Columns.Add("DoBillDate", typeof(DateTime));
            table.Columns.Add("Remark", typeof(string));
            bsPackaging.DataSource = dsPackaging;
            bsPackaging.DataMember = "Packaging";

            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Top; // Mono 把表格多出的高度全给最后一行(.NET 的行只按其中的控件高), 其中居中的标签落到画面下方
            // With four columns, each AddField call fills half a row, so fields pair up two per
            // line and the panel grows to fit them.
            layout.AutoSize = true;
            layout.ColumnCount = 4;
            xfTxtBoxPackagingID.ReadOnly = true;
            // The layer count is limited to 1 to 5, which matches the four ratio columns between
            // adjacent layers.
            xfNumPackagingLayer.Minimum = 1;
            xfNumPackagingLayer.Maximum = 5;
            AddField(layout, "包装编号", xfTxtBoxPackagingID);
            AddField(layout, "包装层次", xfNumPackagingLayer);
            string[] captions = { "第一二层包装比例", "第二三层包装比例", "第三四层包装比例", "第四五层包装比例" };
            for (int i = 0; i < xfNumLayerRates.Length; i++)
            {
                xfNumLayerRates[i] = new NumericUpDown();
                // Ratios can go up to 100000; the minimum is left at the control's default.
                xfNumLayerRates[i].Maximum = 100000;
                AddField(layout, captions[i], xfNumLayerRates[i]);
            }
            AddField(layout, "开始时间", xfDTPStartDate);
            AddField(layout, "结束时间", xfDTPEndDate);
            // Completion is shown but cannot be changed on this screen, since the box is disabled.
            xfChkBoxComplete.Enabled = false;
            AddField(layout, "完工状态", xfChkBoxComplete);
            AddField(layout, "备注", xfTxtBoxRemark);
            pnlBaseInfo.Controls.Add(layout);

            xfTxtBoxPackagingID.DataBindings.Add("Text", bsPackaging, "PackagingID", true);
            // Edits are written to the row on every change; a DBNull column shows the last
            // argument instead: 1 for layers, 0 for ratios, and the current time for dates.
            xfNumPackagingLayer.DataBindings.Add("Value", bsPackaging, "PackagingLayer", true, DataSourceUpdateMode.OnPropertyChanged, 1);
            string[] rates = { "L12", "L23", "L34", "L45" };
            for (int i = 0; i < rates.Length; i++)
                xfNumLayerRates[i].DataBindings.Add("Value", bsPackaging, rates[i], true, DataSourceUpdateMode.OnPropertyChanged, 0);
            xfDTPStartDate.DataBindings.Add("Value", bsPackaging, "StartDate", true, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
            xfDTPEndDate.DataBindings.Add("Value", bsPackaging, "EndDate", true, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
            // Complete is an int column; the Format handler turns 1 into a checked box and any
            // other value into an unchecked one.
            Binding complete = new Binding("Checked", bsPackaging, "Complete", true);
            complete.Format += delegate(object sender, ConvertEventArgs e) { e.Value = QConvert.ToInt32(e.Value) == 1; };
            xfChkBoxComplete.DataBindings.Add(complete);
            xfTxtBoxRemark.DataBindings.Add("Text", bsPackaging, "Remark", true);
        }

        /// <summary>
        /// Adds a right-anchored caption and its 160-pixel-wide input as the next two cells of the
        /// panel, in the order of the calls.
        /// </summary>
        private static void AddField(TableLayoutPanel layout, string caption, System.Windows.Forms.Control control)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Right;
            control.Width = 160;
            layout.Controls.Add(label);
            layout.Controls.Add(control);
        }

        /// <summary>本窗体唯一实例(关闭后重建)</summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new PackagingView();
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        public override void Init()
        {
            // All of these are assigned before base.Init is called, so the base setup finds the
            // names, dataset and control already in place.
            TabText = this.Text;
            MainObjectName = "Packaging";
            ObjectIDName = "PackagingID";
            InObjectIDName = "InPackagingID";
            ObjectDataSet = dsPackaging;
            FunctionID = "PackagingView";
            _PackagingControl = new PackagingControl(this);
            ViewControl = _PackagingControl;
            base.Init();
        }

        /// <summary>包装层次、开始时间不能为空; the end may not come before the start</summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            if (commandName == MELVIMEX.UI.Win.Common.ToolStrip.SAVE)
            {
                // EndEdit commits a value still pending in a bound control, so the checks below
                // see what is on screen.
                bsPackaging.EndEdit();
                DataRow row = MainRow;
                // With no current row the save is refused without a message.
                if (row == null) return false;
                if (QConvert.ToInt32(row["PackagingLayer"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("【包装层次】不能为空！");
                    return false;
                }
                if (row["StartDate"] == DBNull.Value)
                {
                    MsgBox.ShowMsgOKInformation("【开始时间】不能为空！");
                    return false;
                }
                // An empty end date passes; an end date one minute before the start is refused,
                // and an end equal to the start is accepted.
                if (row["EndDate"] != DBNull.Value && Convert.ToDateTime(row["EndDate"]) < Convert.ToDateTime(row["StartDate"]))
                {
                    MsgBox.ShowMsgOKInformation("【结束时间】不能早于【开始时间】！");
                    return false;
                }
            }
            // Other commands, and saves that pass these checks, go on to the base check.
            return base.ExecuteToolStripCommandBefore(commandName);
        }
    }
}
