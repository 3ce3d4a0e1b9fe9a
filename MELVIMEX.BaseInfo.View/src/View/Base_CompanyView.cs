/*
 * Edits company records through a form whose text boxes are bound to the single Base_Company
 * table. Instance hands out one shared form and builds a new one when the stored form is missing
 * or disposed. Init sets the control object, key names and dataset that the base form works with.
 * Before SAVE, required fields and the post code are checked in turn, and only then is the binding
 * committed. After any command, the first row's CompanyID is copied into UserInfo.
 */
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_CompanyView : EditBaseForm
    {
        #region 成员变量
        /// <summary>
        /// Set by every constructor call, so Instance returns whichever view was built last.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        Base_CompanyControl _Base_CompanyControl;
        #endregion

        #region 构造函数
        public Base_CompanyView()
        {
            InitializeComponent();
            _BaseForm = this;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 得到唯一实例
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A disposed form is replaced rather than returned, so reopening after close
                // yields a fresh form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_CompanyView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 重写预初始化接口，在此方法前设置相关属性，在此方法中设置视图控制实例
        /// </summary>
        public override void Init()
        {
            TabText = base.Text;
            base.Init();
            _Base_CompanyControl = new Base_CompanyControl(this);
            ViewControl = _Base_CompanyControl;
            // These names match the designer's table name and its CompanyID and InCompanyID
            // columns.
            MainObjectName = "Base_Company";
            ObjectIDName = "CompanyID";
            InObjectIDName = "InCompanyID";
            ObjectDataSet = dsBase_Company;
        }

        /// <summary>
        /// 初始化完成
        /// </summary>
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
            // Commits the current row view so typed values reach the DataRow; skipped when no row
            // is current.
            if (bsBase_Company.Current != null) (bsBase_Company.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 重写预执行工具条按钮接口，在此方法中进行相关操作，如检查数据输入完整性等
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            #region 检查与业务相关的输入完整性
            if (commandName.Equals("NEW"))
            {//如果是新增操作，先把控件的只读性设置为不只读
                // For NEW the panel is only made editable, and result stays true.
                pnlBaseInfo.ReadAble(false);
            }
            else if (commandName.Equals("SAVE"))
            {
                // Checks stop at the first empty field. For example, a filled name with an empty
                // legal person shows the 企业法人 message, focuses that box and returns false, so the
                // address is not checked.
                if (QConvert.ToString(xfTxtBoxCompanyName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【企业名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xfTxtBoxCompanyName.Focus();
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfTxtBoxCorporate.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【企业法人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xfTxtBoxCorporate.Focus();
                    result = false;
                    return result;
                }
                if (QConvert.ToString(xfTxtBoxAddress.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【企业地址】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xfTxtBoxAddress.Focus();
                    result = false;
                    return result;
                }
                
                // No message is shown here; a failed post code check only returns false.
                if (!RegulerExpression.IsMaskedSuccess(xfMasTxtBoxPostCode))
                {//正则验证-邮政编码
                    result = false;
                    return result;
                }
               
                // Edits are pushed into the table only after every check has passed.
                if (bsBase_Company != null) bsBase_Company.EndEdit();
            }
            #endregion
            return result;
        }
        //执行命令操作完成后所要做的事件
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // Runs whatever the command and whatever isSuccess is, and reads only the first row's
            // CompanyID.
            if (dtBase_Company.Rows.Count != 0)
            {
                //刷新当前类系统参数
                UserInfo.CompanyID = dtBase_Company.Rows[0]["CompanyID"].ToString();
            }
        }

        /// <summary>
        /// 父级企业编辑按钮点击
        /// </summary>
        private void xfTxtBtnParentCompanyID_ButtonClick(object sender, EventArgs e)
        {
            CopyDialog.Base_CompanyCopyDialog p = new CopyDialog.Base_CompanyCopyDialog();
            // The handler is attached before ShowDialog so that it runs while the modal dialog is
            // open.
            p.IsCanMultiSelect = false;
            p.Init();
            p.SelectedDataComplete +=
            new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            //以模式窗口形式打开
            p.ShowDialog();
        }

        /// <summary>
        /// 父级企业编辑回调函数
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used. A null selection leaves the parent company
            // unchanged.
            if (rowCopy != null)
            {
                // Key is bound to the ParentCompanyID column, so the chosen company's InCompanyID
                // becomes this row's parent key.
                xfTxtBtnParentCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                xfTxtBtnParentCompanyID.Text = QConvert.ToString(rowCopy[0]["CompanyName"]);
            }
        }
        #endregion
    }
}
