/*
 * Dialog that collects a pairing between a barcode-software bill type and a Kis finance bill type,
 * and hands it to whoever subscribed to OPComplete. Init fills the drop-down from the bill-type
 * manager, and each selection change copies the shown type name into the remark box. The OK button
 * checks the three required inputs in turn, raises the event with four trimmed strings and closes.
 * The dialog keeps none of the values; the subscriber decides what happens to them.
 */
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.SystemSet.View.CopyDialog
{
    /// <summary>
    /// 条码软件与Kis财务系统单据类型匹配
    /// </summary>
    public partial class Sys_KisXBBillTypeRelCopyDialog : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// The public event forwards subscriptions to this private field, which xfBtnOK_Click
        /// invokes.
        /// </summary>
        private event OPCompleteEventHander _OPComplete;

        public event OPCompleteEventHander OPComplete
        {
            add
            {
                _OPComplete += value;
            }
            remove
            {
                _OPComplete -= value;
            }
        }

        public Sys_KisXBBillTypeRelCopyDialog()
        {
            InitializeComponent();
        }


        #region 初始化加载

        /// <summary>
        /// 窗体的初始化方法重写基类的方法。
        /// </summary>
        public override void Init()
        {
            Base_BillTypeManager _Base_BillTypeManager = new Base_BillTypeManager();
            // Until Init runs the combo has no items, so a selection is only possible after this
            // table is bound.
            DataTable dt = _Base_BillTypeManager.GetBase_BillTypeForKISAcctIS();
            this.xfComBoxBillTypeID.DataSource = dt;
            this.xfComBoxBillTypeID.DisplayMember = "BillTypeName";
            this.xfComBoxBillTypeID.ValueMember = "InBillTypeID";
            // Assigning the data source and the selected value can move the selection, which
            // raises SelectedIndexChanged and overwrites the remark box with the displayed name.
            this.xfComBoxBillTypeID.SelectedValue = 0;
        }
        #endregion

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order and return at the first failure, so only one message shows
            // per click. A null SelectedValue means no type is chosen.
            if (this.xfComBoxBillTypeID.SelectedValue == null)
            {
                MsgBox.ShowMsgOK("请选择条码软件单据类型!");
                return;
            }
            if (this.xftxtKisBillTypeID.Text.Length <= 0)
            {
                MsgBox.ShowMsgOK("请填写Kis财务平台单据类型编号!");
                return;
            }
            if (this.xftxtKisBillTypeName.Text.Length <= 0)
            {
                MsgBox.ShowMsgOK("请填写Kis财务平台单据类型名称!");
                return;
            }
            // With no subscriber the values are dropped, but the dialog still closes.
            if (_OPComplete != null)
                _OPComplete(this.xfComBoxBillTypeID.SelectedValue.ToString(), this.xftxtKisBillTypeID.Text.Trim(), this.xftxtKisBillTypeName.Text.Trim(), this.xftxtRemark.Text.Trim());
            this.Close();
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 单据类型改变,根据单据类型给备注栏赋默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any remark the user typed is replaced on every selection change, so a custom remark
            // must be entered after picking the type.
            this.xftxtRemark.Text = this.xfComBoxBillTypeID.Text;
        }
    }
    /// <summary>
    /// Argument order is barcode bill type ID, Kis type ID, Kis type name, then remark, matching
    /// the call in xfBtnOK_Click.
    /// </summary>
    public delegate void OPCompleteEventHander(string _XBBillTypeID, string _KisBillTypeID, string _KisBillTypeName, string _Remark);
}
