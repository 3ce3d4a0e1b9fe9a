/*
 * Edit form for one accounting-subject record, bound through a BindingSource to the single-table
 * DataSet set up in the designer half. Init gives the base form a CW_AccountantSubjectControl, the
 * table and key column names, and the DataSet. After initialization and after each
 * new/modify/delete change, SetEnableOperation makes the panel read-only and disables save/delete
 * when the current row's IsSys is true. Before a SAVE command runs, subject ID and name must be
 * non-blank, and pending edits are committed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 会计科目编辑
    /// </summary>
    public partial class CW_AccountantSubjectView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        #region 变量和事件及构造
        /// <summary>
        /// One static field is shared by every instance, and the constructor overwrites it, so it
        /// holds the most recently constructed view.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private MELVIMEX.CW.View.Control.CW_AccountantSubjectControl _CW_AccountantSubjectControl;

        public CW_AccountantSubjectView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A new view is created only when none is cached or the cached one has been
                // disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_AccountantSubjectView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        private void CW_AccountantSubjectView_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 功能函数
        //控制权限
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            _CW_AccountantSubjectControl = new MELVIMEX.CW.View.Control.CW_AccountantSubjectControl(this);
            this.ViewControl = _CW_AccountantSubjectControl;
            // These names match the designer's table name CW_AccountantSubject and its SubjectID
            // and InSubjectID columns.
            this.MainObjectName = "CW_AccountantSubject";
            this.ObjectIDName = "SubjectID";
            this.InObjectIDName = "InSubjectID";
            this.ObjectDataSet = dsCW_AccountantSubject;
            tsBtn_Copy.Visible = false;
        }

        public override void EndInit()
        {
            base.EndInit();
            SetEnableOperation();
        }

        public void SetEnableOperation()
        {
            DataRowView current = bsCW_AccountantSubject.Current as DataRowView;
            // With no current row nothing changes, so the buttons and panel keep their previous
            // state.
            if (current != null)
            {
                if (QConvert.ToBoolean(current["IsSys"]))
                {
                    tsBtn_Delete.Enabled = false;
                    tsBtn_Save.Enabled = false;
                    // A system row (IsSys true) becomes read-only and cannot be saved or deleted.
                    pnlBaseInfo.ReadAble(true);
                }
                else
                {
                    tsBtn_Save.Enabled = true;
                    tsBtn_Delete.Enabled = true;
                    pnlBaseInfo.ReadAble(false);
                }

            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_AccountantSubject.Current != null)
            {
                DataRowView dataRowViewCW_AccountantSubject = bsCW_AccountantSubject.Current as DataRowView;
                // Commits the current row's pending edit, so values typed into bound controls
                // reach the DataRow.
                dataRowViewCW_AccountantSubject.EndEdit();
            }
        }

        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            SetEnableOperation();
        }




        //工具栏上的按钮点击时发生
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isExecute = true;
            if (commandName.Equals("NEW"))//新增
            {
                // Unlocks the panel, which a system row shown earlier may have left read-only.
                pnlBaseInfo.ReadAble(false);
            }
            else if (commandName.Equals("SAVE"))//保存
            {
                // The check reads the text box, not the row, so text of only spaces also blocks
                // the save; returning false cancels the command.
                if (this.xfTxtBoxSubjectID.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目编号】不能为空！");
                    isExecute = false;
                    return isExecute;
                }
                if (this.xfTxtBoxSubjectName.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目名称】不能为空！");
                    isExecute = false;
                    return isExecute;
                }
                if (bsCW_AccountantSubject != null) bsCW_AccountantSubject.EndEdit();
            }
            return isExecute;
        }
        #endregion
    }
}
