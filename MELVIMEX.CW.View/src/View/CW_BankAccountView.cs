/*
 * Edits records held as rows of the CW_AccountantSubject table and fixes each record's parent
 * subject to key 5. Init passes the controller, the table and key column names, and the designer's
 * dataset to the base form. NewComplete sets the parent again after a new record resets the row.
 * Before SAVE, ExecuteToolStripCommandBefore checks the required fields and writes the parent key
 * into the current row. The static Instance property hands callers a single live form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_BankAccountView : EditBaseForm
    {
        /// <summary>
        /// Holds the most recently constructed form, because each constructor call overwrites it.
        /// </summary>
        private static BaseForm _BaseForm;
        public CW_BankAccountView()
        {
            InitializeComponent();
            _BaseForm = this;
        }
        
        /// <summary>
        /// Builds a new form only when none is held or the held one has been disposed. The setter
        /// lets callers replace or clear the held form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_BankAccountView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        
        private CW_AccountantSubjectControl _CW_AccountantSubjectControl;
        #region 初始化

        

        private void CW_BankAccountView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Besides the base setup, this sets the parent combo to key 5 and disables it, so users
        /// cannot pick another parent.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this._CW_AccountantSubjectControl = new CW_AccountantSubjectControl(this);
            
            this.ViewControl = _CW_AccountantSubjectControl;
            this.MainObjectName = "CW_AccountantSubject";
            this.ObjectIDName = "SubjectID";
            this.InObjectIDName = "InSubjectID";
            this.ObjectDataSet = this.dsCW_AccountantSubject;
            xfComBoxTreParentSubjectID.Key = 5;
            xfComBoxTreParentSubjectID.Enabled = false;
            //去掉复制功能
            tsBtn_Copy.Visible = false;
            
        }
        /// <summary>
        /// 新增完成初始化
        /// </summary>
        public override void NewComplete()
        {
            base.NewComplete();
            // A new record clears the row, so the fixed parent and the locked combo must be set
            // again after the base reset: into the row itself, since the combo may still hold the
            // key from Init and then pushes nothing (the row's empty value would blank it later).
            DataRowView row = this.bsCW_AccountantSubject.Current as DataRowView;
            if (row != null) row["ParentSubjectID"] = 5;
            xfComBoxTreParentSubjectID.Key = 5;
            xfComBoxTreParentSubjectID.Enabled = false;
        }
        /// <summary>
        /// 初始化数据编辑
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        /// Runs the base EndEdit first and then commits any pending edit on the current row. When
        /// there is no current row, only the base step runs.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsCW_AccountantSubject.Current != null)
            {
                (this.bsCW_AccountantSubject.Current as DataRowView).EndEdit();
            }
        }


        #endregion

        #region 工具栏事件
        /// <summary>
        /// 工具栏事件操作前
        /// </summary>
        /// <param name="commandName">工具栏按钮名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool canExecute = true;
            // Subject ID or name that is blank after trimming shows a message and returns false,
            // which stops the save. Any other command returns true unchecked.
            if (commandName.Equals("SAVE"))//保存
            {
                if (xfTxtBoxSubjectID.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目编号】不能为空！");
                    canExecute = false;
                    return canExecute;
                }
                if (xfTxtBoxSubjectName.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【科目名称】不能为空！");
                    canExecute = false;
                    return canExecute;
                }

                //新增银行账户保存科目父ID为5，区别1001的库存现金
                if (this.bsCW_AccountantSubject != null)
                {

                    DataRowView row = this.bsCW_AccountantSubject.Current as DataRowView;
                    if (row != null)
                    {
                        // Copies the combo's key into the row, which is 5 unless something has
                        // changed it, so the saved parent matches the combo.
                        row["ParentSubjectID"] = xfComBoxTreParentSubjectID.Key;
                    }
                    // Commits the pending row edit before the save goes ahead.
                    this.bsCW_AccountantSubject.EndEdit();

                }
            }
           
            return canExecute;
        }

        #endregion
    }
}
