/*
 * Edit form for one row of the CW_AccountantSubject table, bound through bsCW_AccountantSubject to
 * the designer-built DataSet. Init registers the table, key column names, DataSet and a
 * CW_AccountantSubjectControl with the base form, which then drives the toolbar commands. Every
 * record gets ParentSubjectID 6 with the parent picker locked: Init sets it, NewComplete sets it
 * again after each New, and the SAVE check copies the picker's key into the row before the base
 * save runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_OtherIncomeView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        #region =============  静态实例及构造函数 ================

        /// <summary>
        /// Shared by the constructor and Instance; each new form overwrites it, so Instance returns
        /// the most recently built form until that one is disposed.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_OtherIncomeView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// 静态实例的获取方式
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed but the static reference stays set, so the IsDisposed
                // check is what makes Instance build a fresh form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_OtherIncomeView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        #endregion

        /// <summary>
        /// 加载处理
        /// </summary>
        private void CW_OtherIncomeView_Load(object sender, EventArgs e)
        {

        }

        #region ============ IViewEdit 实现 ===========

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();

            // The control is created after base.Init and before the object names are set; it
            // receives this form as its view.
            this._CW_AccountantSubjectControl = new CW_AccountantSubjectControl(this);
            this.ViewControl = this._CW_AccountantSubjectControl;

            MainObjectName = "CW_AccountantSubject";
            ObjectIDName = "SubjectID";
            InObjectIDName = "InSubjectID";
            ObjectDataSet = this.dsCW_AccountantSubject;

            this.xfComBoxTreParentSubjectID.Key = 6;
            xfComBoxTreParentSubjectID.Enabled = false; //一级科目父级都为其它收入

            this.tsBtn_Copy.Visible = false;    //此块不需要【复制】
        }

        /// <summary>
        /// 初始化窗体完成
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Current is null when the binding source has no rows; otherwise the row edit is ended
            // after the base class has finished its own EndEdit.
            if (bsCW_AccountantSubject.Current != null)
            {
                ((DataRowView)bsCW_AccountantSubject.Current).EndEdit();
            }
        }

        /// <summary>
        /// 【新增】操作完成：刷新对象状态
        /// </summary>
        public override void NewComplete()
        {
            base.NewComplete();

            // New resets the bound row, so the fixed parent key and the locked combo are set again
            // after every New: into the row itself, since the combo may still hold the key from Init
            // and then pushes nothing (the row's empty value would blank it later).
            DataRowView drView = this.bsCW_AccountantSubject.Current as DataRowView;
            if (drView != null) drView["ParentSubjectID"] = 6;
            this.xfComBoxTreParentSubjectID.Key = 6;
            xfComBoxTreParentSubjectID.Enabled = false; //一级科目父级都为其它收入
        }

        /// <summary>
        /// 前
        /// </summary>
        /// <param name="commandName">操作名称</param>
        /// <returns>是否继续操作</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;

            // Only SAVE is validated; every other command returns true and proceeds.
            if (commandName.Equals("SAVE"))
            {
                // Trim makes whitespace-only input count as empty, so "  " blocks the save just
                // like "".
                if (this.xfTxtBoxSubjectID.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目编号】不能为空！");
                    result = false;
                    return result;
                }

                if (this.xfTxtBoxSubjectName.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目名称】不能为空！");
                    result = false;
                    return result;
                }

                // The picker's Key is written straight into the row, then EndEdit commits it to
                // the table so the save sees ParentSubjectID even if the binding had not pushed
                // it.
                if (this.bsCW_AccountantSubject != null)
                {
                    DataRowView drView = this.bsCW_AccountantSubject.Current as DataRowView;
                    if (drView != null)
                    {
                        //为父级赋值
                        drView["ParentSubjectID"] = xfComBoxTreParentSubjectID.Key;
                    }
                    this.bsCW_AccountantSubject.EndEdit();
                }
            }
            return result;
        }

        #endregion
    }
}
