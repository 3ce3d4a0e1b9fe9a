/*
 * Edit form for one workshop record, whose controls the designer binds through a BindingSource to
 * the single SC_WorkShop table in dsSC_WorkShop. Init hands that DataSet, the table name and the
 * key column names to the base form, and attaches an SC_WorkShopControl. Before the SAVE command,
 * it requires a workshop name and a company. The person-in-charge and company buttons open
 * single-select dialogs, and their callbacks write the chosen row's values into the bound
 * controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.CopyDialog;

using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.View
{
    public partial class SC_WorkShopView : EditBaseForm
    {

        /// <summary>
        /// Shared by the Instance property and the constructor, so each newly built form replaces
        /// the stored instance.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm = null;

        private SC_WorkShopControl _SC_WorkShopControl;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_WorkShopView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        //UI实例的单实例模式
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A new form is built only when none is stored or the stored one was disposed,
                // such as after it was closed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_WorkShopView();
                }
                return _BaseForm;
            }
            set
            { _BaseForm = value; }
        }


        private void SC_WorkShopView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 初始化UI的基本信息
        /// </summary>
        public override void Init()
        {
            //首先将Text传给表单的TabText
            this.TabText = this.Text;
            //==必须在Init之前
            base.Init();

            // Set after base.Init() runs, so these settings are not reset by it.
            _SC_WorkShopControl = new SC_WorkShopControl(this);
            this.ViewControl = _SC_WorkShopControl;

            this.MainObjectName = "SC_WorkShop";
            this.ObjectIDName = "WorkShopID";
            this.InObjectIDName = "InWorkShopID";

            this.ObjectDataSet = dsSC_WorkShop;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending values on the current row view into the table; skipped when the
            // binding source has no rows.
            if (bsSC_WorkShop.Current != null)
            {
                (bsSC_WorkShop.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 执行工具栏功能前事件
        /// </summary>
        /// <param name="commandName">按钮类型标识</param>
        /// <returns>true:成功 false:失败</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool ret = true;
            // Other commands pass through unchecked and return true.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxWorkShopName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【车间名称】不能为空！");
                    ret = false; return ret;
                }

                // A Key of 0 means no company is chosen, which is the designer's default.
                if (xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【所属公司】不能为空！"); ;
                    ret = false; return ret;
                }
                
                // Commits edits only after both checks pass, so a failed check leaves edits
                // pending.
                if (bsSC_WorkShop != null) bsSC_WorkShop.EndEdit();
            }
            return ret;
        }

        /// <summary>
        /// 负责人弹出事件
        /// </summary>
        private void xfTxtBtnCharger_ButtonClick(object sender, EventArgs e)
        {
            // The user list is filtered by company, so a company must be chosen first.
            if (xfTxtBtnInCompanyID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【所属公司】不能为空！"); ;
                return;
            }
            string filterCondition = "";
            // For example, company key 3 and department key 7 give " Base_User.InCompanyID=3 and
            // Base_User.InDeptID=7"; with no department, only the company clause is used.
            if (xfTxtBtnInCompanyID.Key > 0) filterCondition = " Base_User.InCompanyID=" + xfTxtBtnInCompanyID.Key;
            if (xfComBoxTreParentDeptID.Key > 0) filterCondition += " and Base_User.InDeptID=" + xfComBoxTreParentDeptID.Key;

            Base_UserCopyDialog Base_UserCopy_Dialog = new Base_UserCopyDialog();
            Base_UserCopy_Dialog.IsCanMultiSelect = false;
            Base_UserCopy_Dialog.FilterCondition = filterCondition;
            Base_UserCopy_Dialog.Init();
            Base_UserCopy_Dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            Base_UserCopy_Dialog.ShowDialog();
        }

        /// <summary>
        /// 选择要复制的项目
        /// </summary>
        /// <param name="rowCopy"></param>
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            // Only the first row is read, since the dialog was opened with multi-select off.
            xfTxtBtnCharger.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            xfTxtBoxTelPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            // Fills the department only when none is chosen yet, so a department the user picked
            // is kept.
            if (!(xfComBoxTreParentDeptID.Key > 0))
                xfComBoxTreParentDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_CompanyCopyDialog Base_CompanyCopy_Dialog = new Base_CompanyCopyDialog();
            Base_CompanyCopy_Dialog.IsCanMultiSelect = false;
            Base_CompanyCopy_Dialog.Init();
            Base_CompanyCopy_Dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            Base_CompanyCopy_Dialog.ShowDialog();
        }

        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array leaves the company unchanged.
            if (rowCopy != null)
            {
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                xfTxtBtnInCompanyID.Text = QConvert.ToString(rowCopy[0]["CompanyName"]);
            }
        }
    }
}
