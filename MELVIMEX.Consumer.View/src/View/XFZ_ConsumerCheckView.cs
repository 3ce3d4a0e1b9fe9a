/*
 * Edits the check record for one consumer complaint, held as a single XFZ_ConsumerCheck table that
 * the designer binds to the form's controls through bsXFZ_ConsumerCheck. Init hands the base form
 * a XFZ_ConsumerCheckControl along with the table and key names. Before SAVE runs, the form checks
 * the required fields and pushes pending edits into the dataset. The complaint is chosen through a
 * copy dialog, and the selected row's InConsumerID is written into the bound lookup control.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.Consumer.View.Control;

namespace MELVIMEX.Consumer.View.View
{
    public partial class XFZ_ConsumerCheckView : EditStardardForm
    {

		#region 构造

        public XFZ_ConsumerCheckView()
        {
            InitializeComponent();
            // Each new form replaces the shared instance, so Instance returns the most recently
            // constructed form.
            _BaseForm = this;
        }

		#endregion

        #region 属性

        /// <summary>
        /// 类实例对象
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// 类实例对象
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A form that was closed is disposed, so a fresh one is built instead of returning
                // the dead form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new XFZ_ConsumerCheckView();
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        XFZ_ConsumerCheckControl _XFZ_ConsumerCheckControl;

        #endregion

        #region 特定列的首属性
        /// <summary>
        /// 列的中文首属性化
        /// </summary>
        private void SetColumnCaption()
        {
        }
        #endregion

        #region Form内置方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {

            this.TabText = this.Text;
            base.Init();

            // The control is created after base.Init and takes this form as its view.
            _XFZ_ConsumerCheckControl = new XFZ_ConsumerCheckControl(this);

            this.ViewControl = _XFZ_ConsumerCheckControl;

            // These names match the designer's table name "XFZ_ConsumerCheck" and its key column
            // "InConsumerCheckID".
            this.MainObjectName = "XFZ_ConsumerCheck";
            this.ObjectIDName = "InConsumerCheckID";
            this.InObjectIDName = "InConsumerCheckID";
            this.ObjectDataSet = this.dsXFZ_ConsumerCheck;
            tsBtn_Ratify.Visible = true;

        }
        /// <summary>
        /// 初始化结束
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        /// 直接结束编辑，不进行保存动作
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no row. Ending the row view's edit
            // commits values typed into the bound controls to the DataRow.
            if (bsXFZ_ConsumerCheck.Current != null)
            {
                (bsXFZ_ConsumerCheck.Current as System.Data.DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// 操作前做这里的方法做检查
        /// </summary>
        /// <param name="commandName"></param>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool b = true;
            // Only SAVE is checked; every other command passes with true.
            if (commandName.Equals("SAVE"))
            {
                // Key 0 is the designer default and means no complaint has been picked. The checks
                // run in order and stop at the first failure, so each attempt shows one message.
                if (xfTxtBtnInConsumerID.Key == 0)
                {

                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【投诉单号】不能为空！");
                    b = false;
                    return b;
                }
                // A lookup counts as filled only when both its key is non-zero and its displayed
                // text is non-blank.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {

                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    b = false;
                    return b;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {

                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    b = false;
                    return b;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {

                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    b = false;
                    return b;
                }


                // Flushes pending control edits into the dataset so the save sees current values.
                if (bsXFZ_ConsumerCheck != null) this.bsXFZ_ConsumerCheck.EndEdit();
            }

            return b;
        }

        #endregion




        private void xfTxtBtnInConsumerID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.Consumer.View.CopyDialog.XFZ_ConsumerComplaintCopyDialog f = new MELVIMEX.Consumer.View.CopyDialog.XFZ_ConsumerComplaintCopyDialog();
            f.IsCanMultiSelect = false;
            // Lists only complaints not yet referenced by an XFZ_ConsumerCheck row whose dr is not
            // 1, with a null dr treated as 0.
            f.FilterCondition = " XFZ_ConsumerComplaint.InConsumerID NOT IN (SELECT inconsumerid FROM XFZ_ConsumerCheck where isNull(XFZ_ConsumerCheck.dr,0)<>1)";
            f.Init();
            f.SelectedDataComplete += new SelectedDataCompleteEventHander(_XFZ_ConsumerComplaintCopyDialog_SelectedDataComplete);
            f.ShowDialog();
        }
        void _XFZ_ConsumerComplaintCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the first row is read, matching single selection; Key is bound to the
                // InConsumerID column and is what the SAVE check tests.
                this.xfTxtBtnInConsumerID.Key = QConvert.ToInt32(rowCopy[0]["InConsumerID"]);
            }
        }




    }
}
