/*
 * Edits one asset inspection plan record held in the single-table dsFA_AssetCheckPlan and bound to
 * the controls through bsFA_AssetCheckPlan. Init hands the dataset and its key column names to the
 * EditEnterpriseForm base and attaches FA_AssetCheckPlanControl as the view control. Before a SAVE
 * command, the required fields are checked and the asset barcode is looked up again against asset
 * info and the chosen company. Two picker dialogs fill the check type key and the barcode text. A
 * static Instance hands out one reusable form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.FA.Logic;
namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产定检计划
    /// </summary>
    public partial class FA_AssetCheckPlanView : EditEnterpriseForm
    {
        public FA_AssetCheckPlanView()
        {
            InitializeComponent();
            // Every constructed form overwrites the static field, so Instance returns the newest
            // form, even one created directly with new.
            _BaseForm = this;
        }

        #region  WinForm 窗体构造...

        private static BaseForm _BaseForm;
        public static BaseForm Instance
        {
            get
            {
                // A form that was closed, and so disposed, is replaced by a fresh one on the next
                // read instead of being returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetCheckPlanView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private FA_AssetCheckPlanControl _FA_AssetCheckPlanControl;
        public override void Init()
        {//初始化
            this.TabText = this.Text;
            //添加控制器 
            base.Init();
            // The base form receives the control and key names only after base.Init has run; the
            // copy button is hidden after that.
            _FA_AssetCheckPlanControl = new FA_AssetCheckPlanControl(this);
            ViewControl = _FA_AssetCheckPlanControl;
            MainObjectName = "FA_AssetCheckPlan";
            ObjectIDName = "AssetCheckPlanID";
            InObjectIDName = "InAssetCheckPlanID";
            ObjectDataSet = dsFA_AssetCheckPlan;

            this.tsBtn_Copy.Visible = false;

        }

        public override void EndInit()
        {
            base.EndInit();
        }

        #endregion

        #region 自定义实现方法

        public override void EndEdit()
        {
            base.EndEdit();
            // base.EndEdit runs first; with no current row there is nothing to commit, so the row
            // steps are skipped.
            if (this.bsFA_AssetCheckPlan.Current != null)
            {
                // 提前提醒天数 shows its Minimum (1) over a new plan's empty value: that shown value is saved
                this.xfNumUpDowBeforeTipDay.DataBindings["Value"].WriteValue();
                (this.bsFA_AssetCheckPlan.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool v_Result = true;
            DataRowView _DataRowView = bsFA_AssetCheckPlan.Current as DataRowView;
            // With no current row, every command is refused, not only SAVE.
            if (_DataRowView == null) return false;          
            // Checks run only for SAVE on a row whose RatifyState is not the approved value; any
            // other command, or an approved row, returns true without checks. Checks run in the
            // order below, and the first failure shows its message and returns false.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(_DataRowView["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {//保存,已审核的单据不能保存
                if (this.xfTxtBoxAssetCheckPlanID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    v_Result = false;
                    return v_Result;
                }
                if (this.xfTxtBoxAssetCheckPlanName.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("定检计划名称不能为空!");
                    v_Result = false;
                    return v_Result;
                }
                // A Key of 0 means nothing has been picked; the company, department and user keys
                // below use the same rule.
                if (this.xfTxtBtnInCheckTypeID.Key == 0)
                {
                    MsgBox.ShowMsgOK("定检类别不能为空!");
                    v_Result = false;
                    return v_Result;
                }
                if (this.xfTxtBoxAssetBarCode.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("资产条码不能为空!");
                    v_Result = false;
                    return v_Result;
                }

                //公司、部门、人员
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修公司不能为空!");
                    v_Result = false;
                    return v_Result;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修部门不能为空!");
                    v_Result = false;
                    return v_Result;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修人不能为空!");
                    v_Result = false;
                    return v_Result;
                }

                #region 资产条码

                FA_AssetInfoManager _FA_AssetInfoManager = new FA_AssetInfoManager();
                // The filter leaves out assets with Dr 1, QuitState 1 or UseReturnState 2, with
                // nulls counted as 0. It is the same filter the barcode picker uses, so a
                // hand-typed barcode meets the picker's rule.
                DataTable _DataTable = _FA_AssetInfoManager.GetFA_AssetInfoByAssetBarCode(this.xfTxtBoxAssetBarCode.Text,
                    " and isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 and isnull(FA_AssetInfo.UseReturnState,0)<>2 ");
                if (_DataTable == null || _DataTable.Rows.Count == 0)
                {
                    MsgBox.ShowMsgOK("资产条码" + this.xfTxtBoxAssetBarCode.Text + "所对应的资产信息不存在，不能保存！");
                    v_Result = false;
                    return v_Result;
                }
                // Only the first matching asset is compared. For example, an asset in company 3
                // with company 5 chosen in the footer blocks the save.
                if (!QConvert.ToInt32(_DataTable.Rows[0]["InCompanyID"]).Equals(this.ucBillDeptUserDate1.InCompanyID))
                {
                    MsgBox.ShowMsgOK("资产条码" + this.xfTxtBoxAssetBarCode.Text + "不存在于维修公司！");
                    v_Result = false;
                    return v_Result;
                }
                #endregion

                // Pending edits are committed to the row only after every check has passed.
                if (this.bsFA_AssetCheckPlan != null) this.bsFA_AssetCheckPlan.EndEdit();
            }
            return v_Result;
        }

        #region 定检类别

        private void xfTxtBtnInCheckTypeID_ButtonClick(object sender, EventArgs e)
        {
            FA_CheckTypeCopyDialog _FA_CheckTypeCopyDialog = new FA_CheckTypeCopyDialog();
            // Single selection matches the handler, which reads only the first returned row.
            _FA_CheckTypeCopyDialog.IsCanMultiSelect = false;
            _FA_CheckTypeCopyDialog.Init();
            _FA_CheckTypeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_CheckTypeCopyDialog_SelectedDataComplete);
            _FA_CheckTypeCopyDialog.ShowDialog();
        }

        private void _FA_CheckTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Key is bound to the InCheckTypeID column in the designer, so the picked type is
            // written through that binding.
            this.xfTxtBtnInCheckTypeID.Key = QConvert.ToInt32(rowCopy[0]["InCheckTypeID"]);
        }
        #endregion

        #region 选择资产条码FA_AssetInfo
        private void xfBtnSelectAssetBarCode_Click(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog();
            _FA_AssetInfoCopyDialog.Condition = " isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 and isnull(FA_AssetInfo.UseReturnState,0)<>2  ";
            _FA_AssetInfoCopyDialog.IsCanMultiSelect = false;
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the barcode text is copied here; the asset's company is compared with the
            // bill's company at save time.
            this.xfTxtBoxAssetBarCode.Text = QConvert.ToString(rowCopy[0]["AssetBarCode"]);
        }
        #endregion

        #endregion
    }
}
