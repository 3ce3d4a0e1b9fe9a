/*
 * Edits a single check type record in a form built on EditBaseForm, and Instance reuses one form
 * until it is disposed. Init runs base.Init first. It then creates an FA_CheckTypeControl tied to
 * this form and sets the names and ObjectDataSet the base form uses. The editing controls are
 * bound to that data set through bsFA_CheckType. Before a save, the name must be filled in and
 * pending edits are committed to the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 定检类别FA_CheckType对象编辑窗口
    /// </summary>
    public partial class FA_CheckTypeView : EditBaseForm
    {
        #region 窗体初始化有固定格式
        /// <summary>
        /// Shared by every instance; each constructor call overwrites it, so Instance returns the
        /// most recently created form.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.FA.View.Control.FA_CheckTypeControl _FA_CheckTypeControl;

        public FA_CheckTypeView()
            : base()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        //顶级窗口一般使用Instance实现单窗体.
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a new one is created instead of returning the dead
                // one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_CheckTypeView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }

        }

        /// <summary>
        /// 窗体初始化，必须在InitializeComponent()后调用
        /// 绑定界面控件与业务对象控制类FA_CheckTypeControl
        /// 设置ObjectDataSet、MainObjectName、ObjectIDName、InObjectIDName
        /// 以实现框架界面即业务逻辑处理
        /// </summary>
        public override void Init()
        {
            //**顶级窗体，如有特殊要求设置窗体标题栏，可以在此处更改this.TabText="**管理"
            //如果是菜单调用，就不需要特别指定了。
            this.TabText = this.Text;
            base.Init();
            // The control receives this form, and it becomes the ViewControl the base class works
            // through.
            _FA_CheckTypeControl = new FA_CheckTypeControl(this);
            this.ViewControl = _FA_CheckTypeControl;
            this.MainObjectName = "FA_CheckType";
            this.ObjectIDName = "CheckTypeID";
            this.InObjectIDName = "InCheckTypeID";
            this.ObjectDataSet = dsFA_CheckType;
        }

        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 保存对象修改结束
        /// </summary>
        public override void EndEdit()
        {
            // After the base step, the current DataRowView is ended so values in the bound
            // controls reach the row.
            base.EndEdit();
            //保存之前设置
            if (this.bsFA_CheckType.Current != null) (this.bsFA_CheckType.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 工具栏命令执行前的校验，保存时检查定检类别名称不能为空
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _BaseResult = true;
            if (commandName.Equals("SAVE"))
            {
                // An empty name blocks SAVE: a message is shown and false is returned.
                if (QConvert.ToString(this.xfTxtBoxCheckTypeName.Text).Equals(""))
                {
                    MessageBox.Show("【定检类别名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _BaseResult = false;
                    return _BaseResult;
                }
                // Commits pending edits before the save goes on; other commands return true
                // without checks.
                if (this.bsFA_CheckType != null) this.bsFA_CheckType.EndEdit();
            }
            return _BaseResult;
        }
        #endregion
    }
}
