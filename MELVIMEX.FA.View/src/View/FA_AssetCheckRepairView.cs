/*
 * Edits one asset check repair bill that is bound through bsFA_AssetCheckRepair to the
 * FA_AssetCheckRepair table of dsFA_AssetCheckRepair. Init creates the view control and registers
 * the entity name, key names and dataset with the base edit form. Before a SAVE on a bill whose
 * RatifyState is not the approved value, ExecuteToolStripCommandBefore checks the required fields
 * in a fixed order and commits pending edits. Choosing a check plan in a dialog fills both the
 * plan key and the asset bar code, and the bar code box is set read-only again after each base
 * refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetCheckRepairView : EditEnterpriseForm
    {
        /// <summary>
        /// Every constructor call overwrites this static field, so Instance returns the most
        /// recently built form until that form is disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        private MELVIMEX.FA.View.Control.FA_AssetCheckRepairControl _FA_AssetCheckRepairControl;

        public FA_AssetCheckRepairView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// The getter builds a new form when the cached one is null or disposed. Assigning null
        /// through the setter makes the next get build a fresh form.
        /// </summary>
        public static BaseForm Instance
       {
           get
           {
               if (_BaseForm == null || _BaseForm.IsDisposed)   //窗口为空，或者窗口被注销
               {
                   _BaseForm = new FA_AssetCheckRepairView();
               }
               return _BaseForm;

            }
            set
            {
                _BaseForm = value;
            }
        }

        public override void Init()
        {
            
            this.TabText = this.Text;

            base.Init();
            this._FA_AssetCheckRepairControl = new MELVIMEX.FA.View.Control.FA_AssetCheckRepairControl(this);

            base.ViewControl = this._FA_AssetCheckRepairControl;

            //设置界面对应的实体名称
            base.MainObjectName = "FA_AssetCheckRepair";

            //设置主键ID名称
            base.ObjectIDName = "AssetCheckRepairID";

            //设置输入项主键ID名称
            base.InObjectIDName = "InAssetCheckRepairID";

            base.ObjectDataSet = dsFA_AssetCheckRepair;

            //单据类不实现复制功能
            tsBtn_Copy.Visible = false;
            // The number of decimal places shown for the repair cost comes from the system money
            // format parameter.
            xfDecTxtBoxRepairMoney.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;

            // The bar code is only filled from the chosen check plan's row, never typed in.
            this.xfTxtBoxAssetBarCode.ReadOnly = true;

        }

        public override void EndInit()
        {
            base.EndInit();
          
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows. EndEdit on the row view writes
            // the edited values into its DataRow.
            if (bsFA_AssetCheckRepair.Current != null)
            {
                (bsFA_AssetCheckRepair.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isExecuted = true;
            DataRowView drvSelect = bsFA_AssetCheckRepair.Current as DataRowView;
            // With no current row, every command is refused and no message is shown, not just
            // SAVE.
            if (drvSelect == null) return false;
            #region 保存
            // An already approved bill skips all checks and returns true.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drvSelect["RatifyState"]) != (int)EnumRatifyState.审核通过)
            {
                if (xfTxtBoxAssetCheckRepairID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }

                // A Key of 0 means no plan has been picked. 0 is the designer default for the
                // bound InAssetCheckPlanID.
                if (this.xfTxtBtnInAssetCheckPlanID.Key == 0)
                {
                    MsgBox.ShowMsgOK("定检计划名称不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }
                if (this.xfTxtBoxAssetBarCode.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("资产条码不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }

           
                // The company, department and user pickers belong to the bill footer control. The
                // first one left at 0 stops the save with its own message.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修公司不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }

                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修部门不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }

                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("检修人不能为空!");
                    isExecuted = false;
                    return isExecuted;
                }

                // Commits the binding source so the edits reach the table before the save runs.
                if (bsFA_AssetCheckRepair != null) bsFA_AssetCheckRepair.EndEdit();
               

            }
            #endregion
            return isExecuted;

        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Re-applied after the base call so the bar code stays read-only whatever state the
            // base leaves the controls in.
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            this.xfTxtBoxAssetBarCode.ReadOnly = true;
        }

        private void xfTxtBtnInAssetCheckPlanID_ButtonClick(object sender, EventArgs e)
        {
            
               MELVIMEX.FA.View.CopyDialog.FA_AssetCheckPlanCopyDialog _FA_AssetCheckPlanCopyDialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetCheckPlanCopyDialog();
             // Lists only plans with RatifyState 3 that no repair bill with RatifyState 3 already
             // references. Only one row may be chosen.
             _FA_AssetCheckPlanCopyDialog.Condition = " FA_AssetCheckPlan.RatifyState=3 and InAssetCheckPlanID not in(SELECT InAssetCheckPlanID FROM dbo.FA_AssetCheckRepair WHERE RatifyState=3 )";
            _FA_AssetCheckPlanCopyDialog.IsCanMultiSelect = false;
            _FA_AssetCheckPlanCopyDialog.Init();
            _FA_AssetCheckPlanCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(this._FA_AssetCheckPlanCopyDialog_SelectedDataComplete);
            _FA_AssetCheckPlanCopyDialog.ShowDialog();
        }

        private void _FA_AssetCheckPlanCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the fields unchanged. Only the first row is read.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            this.xfTxtBtnInAssetCheckPlanID.Key = QConvert.ToInt32(rowCopy[0]["InAssetCheckPlanID"]);
            this.xfTxtBoxAssetBarCode.Text = QConvert.ToString(rowCopy[0]["AssetBarCode"]);
            this.xfTxtBoxAssetBarCode.ReadOnly = true;

        }

       
    }
}
