/*
 * Edits one Base_Scanner record: the designer builds a one-table DataSet whose current row is
 * bound through bsBase_Scanner to the form's text boxes, combo box, date picker and user picker.
 * Instance keeps one shared form and builds a new one when none exists or the last was disposed.
 * Init hands the controller, table name, key column names and DataSet to the base form. Before a
 * save, an empty OEM model field stops the command with a message, and the current row is then
 * committed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 采集器编辑窗口
    /// </summary>
    public partial class Base_ScannerView : EditBaseForm
    {

        public Base_ScannerView()
        {
            InitializeComponent();
            // Direct construction replaces the shared instance, so a later Instance call returns
            // this form.
            _BaseForm = this;
        }

        static public BaseForm Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh one is created.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_ScannerView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _Base_ScannerControl = new Base_ScannerControl(this);
            ViewControl = _Base_ScannerControl;
            MainObjectName = "Base_Scanner";
            ObjectIDName = "ScannerID";
            InObjectIDName = "InScannerID";
            ObjectDataSet = dsBase_Scanner;
        }
        public override void EndInit()
        {
            base.EndInit();
            if (ObjectDataSet == null) return;
            bool d = ObjectDataSet.HasChanges();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Committing the DataRowView pushes pending bound edits into the row, so change
            // tracking and saving see them.
            if (this.bsBase_Scanner.Current != null)
                (this.bsBase_Scanner.Current as DataRowView).EndEdit();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool running = true;
            // Only NEW and SAVE are handled here; any other command passes through and returns
            // true.
            if (commandName.Equals("NEW"))
            {
                this.pnlBaseInfo.ReadAble(false);
                this.tsBtn_Delete.Enabled = true;
            }
            else if (commandName.Equals("SAVE"))
            {
                // Returning false cancels the save, so bsBase_Scanner.EndEdit runs only after this
                // check passes.
                if (QConvert.ToString(this.xfTxtBoxScannerName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【职务名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    running = false;
                    return running;
                }          
                if (this.bsBase_Scanner != null)
                this.bsBase_Scanner.EndEdit();
            }
            return running;
        }

        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            DataRowView dr_curr = this.bsBase_Scanner.Current as DataRowView;
            if (dr_curr == null) return;
            // ToLower leaves Chinese text as it is. A row whose OEMModel equals this text becomes
            // read-only, with Save and Delete disabled. Any other row stays editable.
            if (dr_curr["OEMModel"].ToString().ToLower().Equals("系统管理"))
            {
                this.tsBtn_Delete.Enabled = false;
                this.tsBtn_Save.Enabled = false;
                this.pnlBaseInfo.ReadAble(true);
            }
            else
            {
                this.tsBtn_Delete.Enabled = true;
                this.tsBtn_Save.Enabled = true;
                this.pnlBaseInfo.ReadAble(false);
            }
        }
      
    }
}
