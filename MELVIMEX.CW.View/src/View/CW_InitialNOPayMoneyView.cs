/*
 * Edits one row of the CW_InitialNOPayMoney table through the designer's DataSet and
 * BindingSource, on top of EditEnterpriseForm. Init registers the table and key column names with
 * the base class and fills the unit-type combo box. The combo's value, copied into the row's
 * InRelTypeID, decides whether the unit picker looks up suppliers (2) or clients (1). The picker's
 * button opens the matching single-select dialog, whose choice becomes the picker's Key. EndInit
 * aligns the picker with a loaded row, and ExecuteToolStripCommandBefore checks the required
 * fields before SAVE.
 */
using System;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_InitialNOPayMoneyView : EditEnterpriseForm
    {
        /// <summary>
        /// Shared by all instances. The constructor overwrites it, so it holds the most recently
        /// constructed form unless Instance's setter replaces it.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init, not in the constructor, so it is null until Init runs.
        /// </summary>
        private CW_InitialNOPayMoneyControl _CW_InitialNOPayMoneyControl;
        public CW_InitialNOPayMoneyView()
        {
            InitializeComponent();
            _BaseForm = this;
            Shown += CW_OtherChargeView_Shown;
        }

        void CW_OtherChargeView_Shown(object sender, EventArgs e)
        {
            xfComBoxCompType.SelectedIndexChanged += xfComBoxCompType_SelectedIndexChanged;

        }

        /// <summary>
        /// Returns the stored form, or builds a new one when none is stored or the stored one is
        /// disposed. Building it runs the constructor, which already stores the new form, so the
        /// assignment here repeats that.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_InitialNOPayMoneyView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private void CW_InitialNOPayMoneyView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            // The control object receives this form. The names set next give the base class the
            // table, the bill-number column (CliSupID) and the integer key column (InCliSupID)
            // inside ObjectDataSet.
            _CW_InitialNOPayMoneyControl = new CW_InitialNOPayMoneyControl(this);
            ViewControl = _CW_InitialNOPayMoneyControl;
            MainObjectName = "CW_InitialNOPayMoney";
            ObjectIDName = "CliSupID";
            InObjectIDName = "InCliSupID";
            ObjectDataSet = dsCW_InitialNOPayMoney;

            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = false; //不需要复用功能

            // The execute button and its separator are hidden only when the button has drop-down
            // items; with none, their visibility is left as the base class set it.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = false; //默认时下拉不显示
                tsSepExecuteHeader.Visible = false;
            }
            Base_RelTypeManager manager = new Base_RelTypeManager();
            // When the lookup returns rows, the combo shows RelTypeName and yields RelTypeID as
            // SelectedValue. That value is bound to the row's InRelTypeID and compared with 1 and
            // 2 in SetBindInCompanyID. With no rows, the combo keeps its designer setup.
            DataTable module = manager.GetBase_RelType(MELVIMEX.SolveZa.EnumBase_RelType.往来单位);
            if (module.Rows.Count > 0)
            {
                xfComBoxCompType.DataSource = module;
                xfComBoxCompType.DisplayMember = "RelTypeName";
                xfComBoxCompType.ValueMember = "RelTypeID";
                xfComBoxCompType.SelectedIndex = 0;
            }
        }
        public override void EndInit()
        {
            base.EndInit();
            // Runs after the base class has finished loading, so the lookup matches the type
            // stored in the loaded row; a new row, still without a type, takes the one the combo shows.
            DataRowView drv = bsCW_InitialNOPayMoney.Current as DataRowView;
            if (drv != null && drv["InRelTypeID"] == DBNull.Value) xfComBoxCompType_SelectedIndexChanged(xfComBoxCompType, EventArgs.Empty);
            else SetBindInCompanyID();
        }
        /// <summary>
        /// 结束控件编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no row. Otherwise the row view's pending
            // field edits are committed to the DataTable.
            if (bsCW_InitialNOPayMoney.Current != null)
            {
                (bsCW_InitialNOPayMoney.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// 全局显示或也因控制按钮
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            // Set after the base call, so the ratify button is visible whatever the base method
            // decided.
            tsBtn_Ratify.Visible = true;
        }
        /// <summary>
        ///  执行命令之前
        /// </summary>
        /// <param name="commandName">命令名</param>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isSave = true;
            // Only the SAVE command, matched case-sensitively, is checked; any other command
            // returns true. The checks run in the order shown and stop at the first failure with a
            // message and false.
            if (commandName.Equals("SAVE"))
            {
                ///单号不能为空
                if (QConvert.ToString(xfTxtBoxCliSupID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSave = false;
                    return isSave;
                }

                if (QConvert.ToString(xfTxtBtnInCompanyID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单位】不能为空！");
                    isSave = false;
                    return isSave;
                }

                if (QConvert.ToString(xfComBoxCompType.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单位类型】不能为空！");
                    isSave = false;
                    return isSave;
                }

                // Only a value of exactly zero is rejected, so a negative amount passes. The
                // designer's default text 0.00 fails this check.
                if (QConvert.ToDecimal(xfTxtBoxNoPayTotalMoney.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【金额】不能为空！");
                    isSave = false;
                    return isSave;
                }

                ///公司不能为空
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSave = false;
                    return isSave;
                }
                ///业务部门不能为空
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isSave = false;
                    return isSave;
                }
                ///业务员不能为空
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSave = false;
                    return isSave;
                }
                // Reached only when every check passes, including the three on the bill footer
                // control, each of which needs both a nonzero Key and non-blank text. Ending the
                // edit here writes pending control values into the row before true is returned.
                if (bsCW_InitialNOPayMoney != null) bsCW_InitialNOPayMoney.EndEdit();
            }
            return isSave;
        }

        /// <summary>
        /// Chooses the dialog from ObjectName, which SetBindInCompanyID sets from the row's type.
        /// ClientName opens the client dialog, SupplierName the supplier dialog, and any other name
        /// does nothing. Both dialogs allow a single selection and are shown modally.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            /// 客户弹出客户复选框，供应商弹出复选框

            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                //客户
                Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
                _Base_ClientCopyDialog.IsCanMultiSelect = false;
                _Base_ClientCopyDialog.Init();
                _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                _Base_ClientCopyDialog.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                //供应商
                Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
                _Base_SupplierCopyDialog.IsCanMultiSelect = false;
                _Base_SupplierCopyDialog.Init();
                _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                _Base_SupplierCopyDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Takes the first selected row's InSupplierID as the picker's Key. The designer binds Key
        /// to InCompanyID with update on property change, so the row receives the new ID. A null or
        /// empty selection leaves the Key unchanged.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        /// <summary>
        /// Same as the supplier handler, but reads InClientID from the first selected row.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        /// <summary>
        /// 修改单位选择里控件
        /// </summary>
        private void SetBindInCompanyID()
        {
            // Reads the type from the bound row rather than from the combo box. Example:
            // InRelTypeID 1 switches the picker to Base_ClientView with ClientID and ClientName
            // from Base_Client, and 2 switches it to the supplier set. Any other value, or no
            // current row, leaves the picker's settings as they were. The picker's Key is not
            // cleared here.
            DataRowView drv = bsCW_InitialNOPayMoney.Current as DataRowView;
            if (drv != null)
            {
                int inCompanyID = QConvert.ToInt32(drv["InRelTypeID"]);
                if (inCompanyID == 2)
                {
                    //供应商
                    xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                    xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                    xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
                }
                else if (inCompanyID == 1)
                {
                    //客户
                    xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                    xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                    xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                    xfTxtBtnInCompanyID.ObjectName = "ClientName";
                    xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
                }
            }
        }

        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pushes the combo box's SelectedValue into the current row before the lookup is
            // reconfigured. SetBindInCompanyID reads InRelTypeID from the row, not from the combo
            // box, so without this it would still see the previous type (ending the row's edit does
            // not push it: the binding writes the combo's value only on validation).
            DataRowView drv = bsCW_InitialNOPayMoney.Current as DataRowView;
            // Example: the row holds 1 and the user picks the type with value 2. The values
            // differ, so 2 is written and the following call switches the picker to suppliers. A
            // null SelectedValue or no current row leaves the row alone.
            if (drv != null && xfComBoxCompType.SelectedValue != null && QConvert.ToInt32(drv["InRelTypeID"]) != QConvert.ToInt32(xfComBoxCompType.SelectedValue))
                drv["InRelTypeID"] = xfComBoxCompType.SelectedValue;
            SetBindInCompanyID();
        }

    }
}
