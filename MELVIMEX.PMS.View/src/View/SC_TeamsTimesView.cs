/*
 * Edit form for one SC_TeamsTimes record, whose designer-built dataset feeds the bound controls
 * through bsSC_TeamsTimes. Init hands the base form the table name, both key column names, the
 * dataset and an SC_TeamsTimesControl. Before SAVE runs, the name field is checked and pending
 * edits are committed to the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_TeamsTimesView : EditBaseForm
    {
        #region 定义
        /// <summary>
        /// Set by every constructor call, so Instance returns the most recently built form and
        /// builds a new one only when none exists or it has been disposed.
        /// </summary>
        private static BaseForm _BaseForm = null;
        SC_TeamsTimesControl _SC_TeamsTimesControl = null;
        #endregion

        #region 构造
        public SC_TeamsTimesView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_TeamsTimesView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private void SC_TeamsTimesView_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 方法
        public override void Init()
        {
            //重载窗体相关信息-
            this.TabText = this.Text;

            base.Init();

            _SC_TeamsTimesControl = new SC_TeamsTimesControl(this);
            this.ViewControl = _SC_TeamsTimesControl;

            this.MainObjectName = "SC_TeamsTimes";
            this.ObjectIDName = "TeamsTimesID";
            this.InObjectIDName = "InTeamsTimesID";

            this.ObjectDataSet = dsSC_TeamsTimes;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the current row's pending edit to its DataRow; skipped when the binding
            // source has no current row.
            if (bsSC_TeamsTimes.Current != null)
            {
                (bsSC_TeamsTimes.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            // Commands other than SAVE always return true.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxTeamsTimesName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【班次名称】不能为空！");
                    // Returning false stops SAVE before bsSC_TeamsTimes.EndEdit runs.
                    return false;
                }

                if (bsSC_TeamsTimes != null) bsSC_TeamsTimes.EndEdit();
            }
            return result;
        }
        #endregion

    }
}
