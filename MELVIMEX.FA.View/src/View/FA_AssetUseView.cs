/*
 * Edits an asset-use bill held in one DataSet: a header row in FA_AssetUse and asset rows in
 * FA_AssetUseDtl, shown in a grid that is filled by typing or by the bar-code control. Init gives
 * the base form, the grid and the bar-code control the same object names and the same DataSet,
 * then sets the column captions and adds a menu item. That item opens a return bill linked to the
 * current header row. Before SAVE, the header fields and detail rows are checked. A static field
 * keeps one instance, which the Instance getter rebuilds once it has been disposed.
 */
using System;

using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.Scanner;
using MELVIMEX.FA.View.Control;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetUseView : EditEnterpriseForm
    {
        /// <summary>
        /// The constructor also writes this field, so the most recently built form replaces it even
        /// when it was not created through Instance.
        /// </summary>
        private static BaseForm _BaseForm;
        private FA_AssetUseControl _FA_AssetUseControl = null;
        public FA_AssetUseView()
        {
            InitializeComponent();
            _BaseForm = this;
            // The handler hides SysNo again once the form is on screen. It does nothing if the
            // grid has no columns.
            this.Shown += new EventHandler(FA_AssetUseView_Shown);
        }
        public static BaseForm Instance
        {
            get
            {
                // A null or disposed form is replaced, so a form that has been closed is never
                // returned. The setter can also clear the field, and the next get then builds a
                // new form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetUseView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        /// <summary>
        /// 列英文名称设置为中文名称
        /// </summary>
        private void SetColumnCaption()
        {
            // This checks the detail table's columns but looks up grid columns by name, so every
            // name used below must already exist as a grid column.
            if (dtFA_AssetUseDtl.Columns.Count > 0)
            {
                xfdgFA_AssetUseDtl.Columns["SysNo"].Visible = false;
                xfdgFA_AssetUseDtl.Columns["InAssetUseID"].Visible = false;
                xfdgFA_AssetUseDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfdgFA_AssetUseDtl.Columns["NeedReturn"].HeaderText = "需要退还";
                xfdgFA_AssetUseDtl.Columns["PlanReturnDate"].HeaderText = "计划退还日期";
                xfdgFA_AssetUseDtl.Columns["DoReturnDate"].HeaderText = "实际退还日期";
                xfdgFA_AssetUseDtl.Columns["Remark"].HeaderText = "备注";
                xfdgFA_AssetUseDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                xfdgFA_AssetUseDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfdgFA_AssetUseDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfdgFA_AssetUseDtl.Columns["Spec"].HeaderText = "资产规格";
                xfdgFA_AssetUseDtl.Columns["Model"].HeaderText = "资产型号";
                xfdgFA_AssetUseDtl.Columns["BuyDate"].HeaderText = "购置日期";
                xfdgFA_AssetUseDtl.Columns["Quantity"].HeaderText = "资产数量";
                xfdgFA_AssetUseDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                xfdgFA_AssetUseDtl.Columns["CompanyName"].HeaderText = "保管公司";
                xfdgFA_AssetUseDtl.Columns["DeptName"].HeaderText = "保管部门";
                xfdgFA_AssetUseDtl.Columns["UserName"].HeaderText = "保管人";
                xfdgFA_AssetUseDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";

                // The number of decimal places comes from a system parameter. For example,
                // FormatNumber 2 gives "N2", which shows 1234.5 with grouping and two decimals.
                xfdgFA_AssetUseDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgFA_AssetUseDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // DisplayIndex only moves the bar-code column to the front of the view. The
                // table's column order does not change.
                xfdgFA_AssetUseDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                xfdgFA_AssetUseDtl.Columns["Dr"].Visible = false;

                xfdgFA_AssetUseDtl.SetDGColumnsStyle();

                SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetUseDtl);
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgFA_AssetUseDtl);
            }
        }

        private void FA_AssetUseView_Shown(object sender, EventArgs e)
        {
            if (xfdgFA_AssetUseDtl.Columns.Count > 0)
            {
                xfdgFA_AssetUseDtl.Columns["SysNo"].Visible = false;
            }
        }

        //设置单据菜单菜单
        private void SetBillMeun()
        {
            BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;

            ToolStripMenuItem tsmAssetUseReturn = new ToolStripMenuItem();
            // Tag "0" is the value ToolStripControlsEnabledVisible looks for to keep this item
            // enabled on approved bills.
            tsmAssetUseReturn.Tag = "0";
            tsmAssetUseReturn.Text = "生成退还单";
            tsmAssetUseReturn.Name = "AssetUseReturn";
            tsmAssetUseReturn.Click += new EventHandler(tsmItem_Click);

            tsBtn_Execute.DropDownItems.AddRange(new ToolStripItem[] { tsmAssetUseReturn });
        }
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView drvFA_AssetUse = bsFA_AssetUse.Current as DataRowView;
            // If there is no current header row, or the user lacks create rights on the return
            // list, nothing happens.
            if (drvFA_AssetUse == null) return;
            if (!RightControl.IsEnableCreate("FA_AssetUseReturnList")) return;

            FA_AssetUseReturnView _frmFA_AssetUseReturn = new FA_AssetUseReturnView();
            BillRelObject _BROFA_AssetUse = new BillRelObject();
            // The link carries the numeric internal ID, the bill number and the source table name
            // of the current header.
            _BROFA_AssetUse.InObjectIDValue = QConvert.ToInt32(drvFA_AssetUse["InAssetUseID"]);
            _BROFA_AssetUse.ObjectIDValue = QConvert.ToString(drvFA_AssetUse["AssetUseID"]);
            _BROFA_AssetUse.ObjectTableName = "FA_AssetUse";
            // The link is assigned before Init and NewOpenBill are called, so it is already set
            // when they run.
            _frmFA_AssetUseReturn.BRO_FA_AssetUse = _BROFA_AssetUse;

            _frmFA_AssetUseReturn.FunctionID = "FA_AssetUseReturnView";
            _frmFA_AssetUseReturn.Init();
            _frmFA_AssetUseReturn.NewOpenBill();
            _frmFA_AssetUseReturn.EndEdit();
            _frmFA_AssetUseReturn.Show(DockPanel);
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = this.Text;
            base.Init();

            _FA_AssetUseControl = new FA_AssetUseControl(this);
            ViewControl = _FA_AssetUseControl;

            MainObjectName = "FA_AssetUse";
            ObjectIDName = "AssetUseID";
            InObjectIDName = "InAssetUseID";
            ObjectDataSet = dsFA_AssetUse;
            // These copies read MainObjectName and the DataSet assigned just above, so they must
            // come after those assignments.
            xfdgFA_AssetUseDtl.ObjectDataSet = ObjectDataSet;
            xfdgFA_AssetUseDtl.MainObjectName = MainObjectName;

            bsFA_AssetUseDtl.DataSource = dsFA_AssetUse;
            bsFA_AssetUseDtl.DataMember = "FA_AssetUseDtl";
            xfdgFA_AssetUseDtl.DataSource = bsFA_AssetUseDtl;

            xfdgFA_AssetUseDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgFA_AssetUseDtl.SubInIDName = "SysNo";

            // The grid only offers assets whose FA_AssetInfo flags UseReturnState, Dr, QuitState
            // and BorrowState are all zero, with NULL counted as zero.
            xfdgFA_AssetUseDtl.DataFilter = " isnull(FA_AssetInfo.UseReturnState,0)=0  and isnull(FA_AssetInfo.Dr,0)=0 and isnull(FA_AssetInfo.QuitState,0)=0 and  isnull(FA_AssetInfo.BorrowState,0)=0 ";

            xfdgFA_AssetUseDtl.FormName = Name;
            tsBtn_Copy.Visible = false;

            // SetColumnCaption runs after the grid is bound, so the named grid columns exist.
            SetColumnCaption();
            SetBillMeun();
            ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetUse;
            ucAssetBarCode1.MainObjectName = MainObjectName;
            ucAssetBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = InObjectIDName;
            ucAssetBarCode1.ObjectIDName = ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgFA_AssetUseDtl;
            // This text begins with "and", so it is added to an existing condition. It replaces
            // the designer's select text, and it checks only Dr and QuitState, not the use or
            // borrow flags.
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 and isnull(QuitState,0)=0 ";
            ucAssetBarCode1.ScannerAssetBillType = EnumScannerAssetBillType.FA_AssetUse;
            ucAssetBarCode1.BindingSource = bsFA_AssetUse;
        }
        public override void EndInit()
        {
            base.EndInit();
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // After the base work, any pending edit on the current header row is committed.
            if (bsFA_AssetUse.Current != null)
            {
                (bsFA_AssetUse.Current as DataRowView).EndEdit();
            }
        }
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool execSuccess = true;
            DataRowView drvFA_AssetUse = bsFA_AssetUse.Current as DataRowView;
            // With no current header row, every command is refused.
            if (drvFA_AssetUse == null) return false;

            // The checks run only for SAVE on a bill that is not approved. An approved bill is
            // saved without them. The first failed check shows a message and returns false.
            if (commandName.Equals("SAVE") && QConvert.ToInt32(drvFA_AssetUse["RatifyState"]) != (int)EnumRatifyState.审核通过)//确认状态不检查
            {
                if (xfTxtBoxAssetUseID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOK("单号不能为空!");
                    execSuccess = false;
                    return execSuccess;
                }
                // A Key of 0 means that nothing has been chosen.
                if (((XFComboBoxTree)ucBillDeptUserDate1.xfTxtBtnInCompanyID).Key == 0)
                {
                    MsgBox.ShowMsgOK("公司不能为空!");
                    execSuccess = false;
                    return execSuccess;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0)
                {
                    MsgBox.ShowMsgOK("部门不能为空!");
                    execSuccess = false;
                    return execSuccess;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0)
                {
                    MsgBox.ShowMsgOK("业务员不能为空!");
                    execSuccess = false;
                    return execSuccess;
                }

                // Pending edits in the binding sources and in the grid's current cell are pushed
                // into the tables first, so values still being edited are counted.
                if (bsFA_AssetUse != null) bsFA_AssetUse.EndEdit();
                if (bsFA_AssetUseDtl != null) bsFA_AssetUseDtl.EndEdit();
                xfdgFA_AssetUseDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                //处理上空行
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode(xfdgFA_AssetUseDtl, "AssetBarCode");

                xfdgFA_AssetUseDtl.Controls.Clear();

                #region 检查数量
                int irows = 0;
                // irows counts committed rows up to the current one, so the message gives a
                // 1-based position. For example, a third row with NeedReturn set and no
                // PlanReturnDate reports row 3.
                foreach (DataGridViewRow dr in xfdgFA_AssetUseDtl.Rows)
                {
                    if (!dr.IsNewRow) irows++;
                    if (QConvert.ToBoolean(dr.Cells["NeedReturn"].Value))
                    {
                        if (dr.Cells["PlanReturnDate"].Value.Equals(DBNull.Value) || dr.Cells["PlanReturnDate"].Value.Equals(""))
                        {
                            MsgBox.ShowMsgOK("第" + irows + "行的计划退还日期不能为空！");
                            return false;
                        }
                    }
                }
                // With no detail rows left after empty bar codes are removed, MessageInfo's result
                // decides whether the save goes on.
                if (!(irows > 0))
                {
                    execSuccess = MessageInfo.ShowMessageTrueBusiness();
                    if (!execSuccess) return execSuccess;
                }
                #endregion
            }
            return execSuccess;
        }
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Read-only formatting is applied again after every command, whether or not the
            // command succeeded.
            SetDataGridViewColumn.SetReadOnlyAssetFormat(xfdgFA_AssetUseDtl);
        }
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether rows may be deleted follows the current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgFA_AssetUseDtl, OperationType);
            if (OperationType == "OPEN")
            {
                if (BillRatifyState == (int)EnumRatifyState.审核通过)
                {
                    foreach (ToolStripItem ti in tsBtn_Execute.DropDownItems)
                    {
                        // On an opened, approved bill, only items tagged "SHAREBILL" or "0" stay
                        // enabled. Every drop-down item therefore needs a Tag, because ToString is
                        // called on it.
                        if (ti.Tag.ToString().Equals("SHAREBILL") || ti.Tag.ToString().Equals("0")) ti.Enabled = true;
                        else ti.Enabled = false;
                    }
                }
            }
        }
    }
}
