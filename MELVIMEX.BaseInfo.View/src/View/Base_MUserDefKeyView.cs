/*
 * Edit form for Base_MUserDefKey records. Init gives the base form a control object, the table and
 * key column names, and the dataset the designer bound to the text boxes and the parent tree
 * combo. Instance returns the most recent form, building a new one when none exists or it has been
 * disposed. Before SAVE runs, an empty name cancels the command.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_MUserDefKeyView : EditBaseForm
    {
        public Base_MUserDefKeyView()
        {
            InitializeComponent();
            // Each new form becomes the shared instance, so building one directly also replaces
            // the form that Instance returns.
            _BaseForm = this;
        }

        #region 初始化窗体
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();
            _Base_MUserDefKeyControl = new Base_MUserDefKeyControl(this);
            this.ViewControl = _Base_MUserDefKeyControl;
            this.MainObjectName = "Base_MUserDefKey";
            this.ObjectIDName = "MUserDefKeyID";
            this.InObjectIDName = "InMUserDefKeyID";
            this.ObjectDataSet = dsBase_MUserDefKey;
        }
        #endregion
        #region 窗体实例
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_MUserDefKeyView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        #endregion
        #region 数据绑定方法
        #region EndInit
        public override void EndInit()
        {
            base.EndInit();

        }
        #endregion

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no row; otherwise this commits the row's
            // pending edit.
            if (bsBase_MUserDefKey.Current != null)
                (bsBase_MUserDefKey.Current as DataRowView).EndEdit();
        }


        #region 工具栏按钮执行前
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            // Only SAVE is checked; every other command passes.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxMUserDefKeyName.Text.ToString()).Equals(""))
                {
                    System.Windows.Forms.MessageBox.Show("【名称】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                    returnValue = false;
                    return returnValue;
                }
            }
            return returnValue;
        }
        #endregion

        #endregion
    }
}
