/*
 * Edits one warehouse record through the designer's DataSet and BindingSource. Init tells the base
 * edit form which table, code column, internal key column and DataSet to use, and creates the
 * control object. Before a save, the record is checked and the pending binding edits are
 * committed. The three lookup buttons open single-select dialogs, and each dialog's selection
 * callback writes the chosen row's key into the bound lookup control. A static field keeps the
 * form that Instance hands out.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_WareHouseView : EditBaseForm
    {
        /// <summary>
        /// Each constructor call overwrites this, so Instance returns the most recently built form
        /// until that form is disposed.
        /// </summary>
        private static BaseForm _BaseForm = null;
        public Base_WareHouseView()
        {
            this.InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// Builds a new form only when none exists or the stored one is disposed; otherwise the
        /// same form is reused.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
				{
					_BaseForm = new BaseInfo.View.View.Base_WareHouseView();
				}
                return Base_WareHouseView._BaseForm;
            }
            set { Base_WareHouseView._BaseForm = value; }
        }
        private BaseInfo.View.Control.Base_WareHouseControl _Base_WareHouseControl;
        #region IViewBase 成员

        /// <summary>
        /// Registers with the base form the table name Base_WareHouse, the code column WareHouseID,
        /// the internal key InWareHouseID and the designer's DataSet.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _Base_WareHouseControl = new BaseInfo.View.Control.Base_WareHouseControl(this);
            this.ViewControl = _Base_WareHouseControl;
            this.MainObjectName = "Base_WareHouse";
            this.ObjectIDName = "WareHouseID";
            this.InObjectIDName = "InWareHouseID";
            this.ObjectDataSet = this.dsBase_WareHouse;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        #endregion
        /// <summary>
        /// 编辑结束后对数据对象的处理
        /// </summary>
        public override void EndEdit()
        {
            // Commits pending edits on the current row view; Current is null when the binding
            // source holds no rows, so the step is skipped then.
            base.EndEdit();
            if (bsBase_WareHouse.Current != null)
                ((DataRowView)bsBase_WareHouse.Current).EndEdit();
        }

        /// <summary>
        /// Returning false cancels the command, and only "SAVE" is checked. The checks run in order
        /// and stop at the first failure: the name, then the parent, then the company. The ID box's
        /// Tag is bound to InWareHouseID, so a record with key 5 whose parent lookup Key is also 5
        /// is rejected as its own parent.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool tag = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxWareHouseName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【仓库名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tag = false;
                    return tag;
                }
                else if (QConvert.ToInt32(xfTxtBoxWareHouseID.Tag) == xfTxtBtnInWareHouseID.Key)
                {
                    MessageBox.Show("【上级仓库】与【仓库名称】不能一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tag = false;
                    return tag;
                }
                else if (xfTxtBtnInCompanyID.Key <= 0)
                {
                    MessageBox.Show("【所属公司】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tag = false;
                    return tag;
                }
                // Pushes the control values into the row so the save works on what is on screen.
                if (bsBase_WareHouse != null)
                    bsBase_WareHouse.EndEdit();
            }
            return tag;
        }

        #region 控制函数事件
        /// <summary>
        /// A company is required first. For company Key 3, the filter becomes "
        /// Base_User.InCompanyID=3", so only that company's users are offered.
        /// </summary>
        private void xfTxtBtnCharger_ButtonClick(object sender, EventArgs e)
        {
            if (this.xfTxtBtnInCompanyID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【所属公司】不能为空！");
                return;
            }
            string filterCondition = "";
            if (xfTxtBtnInCompanyID.Key > 0)
                filterCondition = " Base_User.InCompanyID=" + xfTxtBtnInCompanyID.Key;

            Base_UserCopyDialog Base_UserCopyDialogForm = new Base_UserCopyDialog();
            Base_UserCopyDialogForm.IsCanMultiSelect = false;
            Base_UserCopyDialogForm.FilterCondition = filterCondition;
            Base_UserCopyDialogForm.Init();
            Base_UserCopyDialogForm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            Base_UserCopyDialogForm.ShowDialog();
        }

        /// <summary>
        /// Uses only the first selected row. It sets the charger's key, code and name, and also
        /// overwrites the telephone box with the user's Phone. A null or empty selection changes
        /// nothing.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnCharger.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
                xfTxtBtnCharger.Tag = rowCopy[0]["UserID"].ToString();
                xfTxtBtnCharger.Text = rowCopy[0]["UserName"].ToString();
                xfTxtBoxTelpone.Text = rowCopy[0]["Phone"].ToString();
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_CompanyCopyDialog Base_CompanyCopyDialogForm = new Base_CompanyCopyDialog();
            Base_CompanyCopyDialogForm.IsCanMultiSelect = false;
            Base_CompanyCopyDialogForm.Init();
            Base_CompanyCopyDialogForm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            Base_CompanyCopyDialogForm.ShowDialog();
        }

        /// <summary>
        /// Writes the chosen company's internal key and display name; an empty selection is
        /// ignored.
        /// </summary>
        private void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
                xfTxtBtnInCompanyID.Text = QConvert.ToString(rowCopy[0]["CompanyName"]);
            }
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            Base_WareHouseCopyDialog Base_WareHouseCopyDialogForm = new Base_WareHouseCopyDialog();            
            Base_WareHouseCopyDialogForm.IsCanMultiSelect = false;
            Base_WareHouseCopyDialogForm.Init();
            Base_WareHouseCopyDialogForm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            Base_WareHouseCopyDialogForm.ShowDialog();

        }

        /// <summary>
        /// Only the parent lookup's Key is set here, and the bound ParentWareHouseID follows it.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion
    }
}
