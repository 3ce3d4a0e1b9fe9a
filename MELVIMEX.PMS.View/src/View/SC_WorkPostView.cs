/*
 * Edit form for one work post record, bound to the SC_WorkPost table of dsSC_WorkPost and reached
 * through a static Instance. Init hands the base form a SC_WorkPostControl, the table and ID
 * column names and the dataset. Before SAVE it requires a name and a work operation, then commits
 * pending binding edits. The operation is picked in a single-select dialog, and its result is
 * written into the lookup control's Key, which is bound to InWorkOperationID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_WorkPostView : EditBaseForm
    {

        /// <summary>
        /// 获取窗体唯一实体
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed instance is replaced by a
                // fresh one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_WorkPostView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }


        public SC_WorkPostView()
        {
            InitializeComponent();
            // Every new construction overwrites the shared instance, so Instance then returns the
            // newest form.
            _BaseForm = this;
        }

        /// <summary>
        /// 当前窗体唯一实体
        /// </summary>
        private static BaseForm _BaseForm = null;
        /// <summary>
        /// 控制类对象
        /// </summary>
        private MELVIMEX.PMS.View.Control.SC_WorkPostControl _SC_WorkPostControl = null;

        private void SC_WorkPostView_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            // 控制类对象
            _SC_WorkPostControl = new MELVIMEX.PMS.View.Control.SC_WorkPostControl(this);
            this.ViewControl = _SC_WorkPostControl;

            // These names match the designer table SC_WorkPost and its InWorkPostID and WorkPostID
            // columns.
            this.MainObjectName = "SC_WorkPost";
            this.ObjectIDName = "WorkPostID";
            this.InObjectIDName = "InWorkPostID";
            this.ObjectDataSet = dsSC_WorkPost;
        }
        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows; otherwise this pushes the row's
            // pending edits into the DataTable.
            if (this.bsSC_WorkPost.Current != null)
            {
                (this.bsSC_WorkPost.Current as DataRowView).EndEdit();
            }
        }

        #region abstract
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool b = true;
            // Only SAVE is checked; every other command returns true unchanged.
            if (commandName.Equals("SAVE"))
            {
                // The exact comparison with "" lets a name of only spaces pass.
                if (QConvert.ToString(xfTxtBoxWorkPostName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【岗位名称】不能为空！");
                    b = false;
                    return b;
                }

                // Key 0 is the designer default, meaning no operation has been chosen.
                if (xfTxtBtnInWorkOperationID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【工序】不能为空！");
                    b = false;
                    return b;
                }

                //添加执行方法之前的一小段代码
                if (this.bsSC_WorkPost != null) bsSC_WorkPost.EndEdit();
            }
            return b;
        }

        #endregion abstract


        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog _SC_WorkOperationCopyDialog = new MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog();
            _SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _SC_WorkOperationCopyDialog.Init();
            //完成选择
            _SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._SC_WorkOperationCopyDialog_SelectedDataComplete);
            _SC_WorkOperationCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 完成选择
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used, and a null or empty selection leaves the
                // Key unchanged; the Key binding copies the value into the current row's
                // InWorkOperationID.
                this.xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }
 

    }
}
