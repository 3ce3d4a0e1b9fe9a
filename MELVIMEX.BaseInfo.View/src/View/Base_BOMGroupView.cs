/*
 * Edit form for one BOM group, kept as a single reusable window through a static reference. Init
 * ties the form to a Base_BOMGroupControl and tells the base form which table and ID columns the
 * designer's data set holds. Before SAVE, the form blocks an empty group name, and EndEdit commits
 * pending edits on the bound row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BOMGroupView : EditBaseForm
    {
        #region 局部变量

        /// <summary>
        /// 表单引用
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 业务逻辑类BOM组别
        /// </summary>
        Base_BOMGroupControl _Base_BOMGroupControl;

        #endregion

        #region 构造函数

        public Base_BOMGroupView()
        {
            InitializeComponent();

            // Each new form replaces the static reference, so Instance returns the most recently
            // built form.
            _BaseForm = this;
        }

        #endregion

        /// <summary>
        /// 返回当前新表单
        /// </summary>   
        public static BaseForm Instance
        {
            get
            {
                // A new form is built only when none exists or the last one was disposed, so
                // repeated requests reuse an open window.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_BOMGroupView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        #region 重载基类的方法
        /// <summary>
        /// 新建的时候调用此函数，编辑的时候不用
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            // The control gets this form so commands can report back to it. The names below must
            // match the designer's table, Base_BOMGroup, and its BOMGroupID and InBOMGroupID
            // columns.
            _Base_BOMGroupControl = new Base_BOMGroupControl(this);
            this.ViewControl = _Base_BOMGroupControl;

            this.MainObjectName = "Base_BOMGroup";
            this.ObjectIDName = "BOMGroupID";
            this.InObjectIDName = "InBOMGroupID";
            this.ObjectDataSet = dsBase_BOMGroup;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current row so bound values reach the DataTable.
            // Current is null when the table has no rows.
            if (bsBase_BOMGroup.Current != null)
                (this.bsBase_BOMGroup.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 保存时命令前执行，如果为真则继续，假为中断
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool flag = true;
            switch (commandName)
            {
                case "SAVE":
                    // An empty name returns false, which stops the save. Any other command passes
                    // with true.
                    if (QConvert.ToString(this.xfTxtBoxBOMGroupName.Text).Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("【BOM组别】不能为空！");
                        flag = false;
                        return flag;
                    }
                    break;
            }
            return flag;
        }
        #endregion
    }
}
