/*
 * Edit form for cooperation-state records, bound to a one-table data set from the designer file.
 * Init builds the control object and tells the base form the table name, both ID column names and
 * the data set. The static Instance property hands out one live form and builds a new one once the
 * old one is disposed. EndEdit commits the current bound row, and the SAVE command is refused
 * while the name box is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_CooperateStateView : EditBaseForm
    {
        /// <summary>
        /// Shared by every instance; each constructor call overwrites it, so the most recently
        /// built form is the one Instance returns.
        /// </summary>
        private static BaseForm _BaseForm = null;
        private Base_CooperateStateControl _Base_CooperateStateControl;

        public Base_CooperateStateView()
        {
            InitializeComponent();

            _BaseForm = this;
        }

        /// <summary>
        /// 实例化[合作状态]管理对象窗体的类界面
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh one replaces it.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_CooperateStateView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            base.Init();

            _Base_CooperateStateControl = new Base_CooperateStateControl(this);

            this.ViewControl = _Base_CooperateStateControl;
            //设置主对象名称
            base.MainObjectName = "Base_CooperateState";

            //设置主对象编号字段名称
            base.ObjectIDName = "CooperateStateID";

            // This is the int column bound to the ID box's Tag, while CooperateStateID is the text
            // code in its Text.
            base.InObjectIDName = "InCooperateStateID";

            // 设置显示界面的数据集对象
            base.ObjectDataSet = dsBase_CooperateState;
        }

        /// <summary>
        /// 结束初始化界面
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑[合作状态]信息
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Current is null when the binding source has no rows; otherwise ending the row edit
            // pushes pending control values into the DataRow.
            if (bsBase_CooperateState.Current != null)
            {
                (bsBase_CooperateState.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool IsSucceed = true;
            switch (commandName)
            {
                case "SAVE":
                    // Only an exact empty string fails here, so a name of "  " passes; returning
                    // false keeps the save from running.
                    if (QConvert.ToString(xfTxtBoxCooperateStateName.Text.ToString()).Equals(""))
                    {
                        MessageBox.Show("【合作状态】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        xfTxtBoxCooperateStateName.Focus();
                        IsSucceed = false;
                        return IsSucceed;
                    }
                   break;
            }
            return IsSucceed;
        }
    }
}
