/*
 * Edit form for a delivery sign-back bill, built on EditEnterpriseForm. Init creates the
 * controller and gives the base the table name, ID field names and the bound DataSet, which the
 * base uses for bill jump-linking and printing. Before the "SAVE" command runs,
 * ExecuteToolStripCommandBefore checks the required fields and then commits pending binding edits.
 * The outbound-bill picker opens a copy dialog, and the first row the user selects sets the
 * picker's Key, which the designer binds to the InStorageOutBillID column. A static field keeps
 * one shared window instance.
 */
#region using
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.View.Control;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.Logic;
#endregion

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 底库送货回签单窗口
    /// </summary>
    public partial class CK_SaleSignBackView : EditEnterpriseForm
    {
        /// <summary>
        /// Backing field for Instance; the constructor also sets it, so the most recently built
        /// form is the one returned.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A new form is built when none exists yet or the previous one was closed and
                // disposed, so callers never receive a disposed window.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_SaleSignBackView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        /// <summary>
        /// 底库送货回签单控制器
        /// </summary>
        private MELVIMEX.CK.View.Control.CK_SaleSignBackControl _CK_SaleSignBackControl;

        #region 构造函数
        public CK_SaleSignBackView()
            : base()
        {
            InitializeComponent();

            // Registering here means a form created with new, not through Instance, also becomes
            // the shared instance.
            _BaseForm = this;
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// 底库送货回签单-窗口加载
        /// </summary>
        private void CK_SaleSignBackView_Load(object sender, EventArgs e)
        {
          
        }
        #endregion

        #region 基类方法重载
        /// <summary>
        /// 窗口初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            //初始化控制器
            base.Init();
            // The controller needs the form itself, so it is created only after base.Init and is
            // then handed to the base as ViewControl.
            _CK_SaleSignBackControl = new CK_SaleSignBackControl(this);
            base.ViewControl = _CK_SaleSignBackControl;

            //为了单据关联跳转的调用，以下参数赋值必须
            //主表名
            base.MainObjectName = "CK_SaleSignBack";
            //ID字段名
            base.ObjectIDName = "SaleSignBackID";
            //数据库中的ID字段名
            base.InObjectIDName = "InSaleSignBackID";
            //用于打印的DateSet
            base.ObjectDataSet = dsCK_SaleSignBack;

            //报表
            this.tsBtn_Report.Visible = true;

            // The Execute button and its separator are hidden only when the button has drop-down
            // items; with none, their visibility is left as the base set it.
            this.tsBtn_Copy.Visible = false;
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = false;
                this.tsSepExecuteHeader.Visible = false;
            }
        }

        /// <summary>
        /// 所有初始化完成后，停止编辑事件
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();


        }
        /// <summary>
        /// 所有绑定数据源操作后，停止编辑事件
        /// </summary>
        public override void EndEdit()
        {
            // The current DataRowView is ended as well so its pending edit is committed to the
            // DataTable; with an empty binding source Current is null and this step is skipped.
            base.EndEdit();

            //停止编辑，关闭每个单据的最后修订记录
            if (bsCK_SaleSignBack.Current != null)
            {
                (bsCK_SaleSignBack.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// ToolStrip控件操作权限控制
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            this.tsBtn_Ratify.Visible = true;
        }
        #endregion 基类方法重载

        #region ToolStrip的Command前置控制

        /// <summary>
        /// Returning false cancels the command. Only "SAVE" is checked; every other command returns
        /// true. Checks run in order and stop at the first failure after showing its message.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isSuccess = true;
            //工具栏的基本操作，增删查改刷新,打印
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxSaleSignBackID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

                if (QConvert.ToString(this.xfTxtBtnInStorageOutBillID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【销售发货出库单】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (QConvert.ToString(this.xfTxtBoxSaleSignBackID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    isSuccess = false;
                    return isSuccess; 
                }
                // Company, department and user each count as missing if either the Key is 0 or the
                // text is blank. For example, Key 5 with text "  " still fails.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0
                    || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0
                    || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isSuccess = false;
                    return isSuccess;
                }

             

                // Pushes any value still held in a bound control into the data row, so the save
                // works on what the user typed.
                if (bsCK_SaleSignBack != null) bsCK_SaleSignBack.EndEdit();//先解除绑定
            }
            return isSuccess;
        }
        #endregion ToolStrip的Command前置控制
        private void xfTxtBtnInStorageOutBillID_ButtonClick(object sender, EventArgs e)
        {
            CK_StorageOutBillSubCopyDialog _CK_StorageOutBillSubCopyDialog = new CK_StorageOutBillSubCopyDialog();
            _CK_StorageOutBillSubCopyDialog.InBillTypeID = "14";//销售发货出库单类型ID
            // The subquery leaves out outbound bills already used by any sign-back row whose dr is
            // not 1.
            _CK_StorageOutBillSubCopyDialog.Filter = " and CK_StorageOutBill.InStorageOutBillID not in (select InStorageOutBillID from CK_SaleSignBack where isNull(dr,0)<>1)";
            _CK_StorageOutBillSubCopyDialog.Init();

            // A new dialog is created on each click, so the handler is attached once per dialog.
            // It is attached before the modal ShowDialog so that the selection made inside the
            // dialog reaches this form.
            _CK_StorageOutBillSubCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageOutBillSubCopyDialog_SelectedDataComplete);       
            _CK_StorageOutBillSubCopyDialog.ShowDialog();
        }
        private void _CK_StorageOutBillSubCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the Key unchanged. When several rows are selected,
            // only the first one is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInStorageOutBillID.Key = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
        }
    }
}
