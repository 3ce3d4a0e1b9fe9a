/*
 * Edit form for a consumer complaint bill, built on EditStardardForm. Init hands the base form a
 * control object, the table name, the ID field and the designer dataset, and gives the picture box
 * the picture table. OpenCurrentBill and NewComplete then reload or clear those pictures. Before a
 * SAVE command, required fields are checked in order, and the first empty one cancels the save
 * with a message. Two lookup buttons open single-select dialogs, and the chosen row sets the goods
 * key or the complained-about user key, both of which are bound to complaint columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.Logic.DTO;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Consumer.View.View
{
    /// <summary>
    /// <para>消费者投诉单</para>
    /// </summary>
    public partial class XFZ_ConsumerComplaintView : EditStardardForm
    {
        public XFZ_ConsumerComplaintView()
        {
            InitializeComponent();
            // The constructor records this form, so Instance returns it until it is disposed.
            _BaseForm = this;
        }

        /// <summary>
        /// Shared by every caller of Instance; it holds the last form that was constructed or
        /// assigned.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form can't be shown again, so a new one is built. For example, after
                // the form is closed, the next Instance call creates a fresh view.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new XFZ_ConsumerComplaintView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        private Control.XFZ_ConsumerComplaintControl _XFZ_ConsumerComplaintControl;
        private void XFZ_ConsumerComplaintView_Load(object sender, EventArgs e)
        {

        }

        public override void Init()
        {
            // Overrides the designer's TabText so the tab shows the window caption.
            this.TabText = this.Text;
            base.Init();
            this._XFZ_ConsumerComplaintControl = new Control.XFZ_ConsumerComplaintControl(this);
            // Tells the base form which control, table and key field to use. The same ID field
            // serves as both ObjectIDName and InObjectIDName.
            base.ViewControl = this._XFZ_ConsumerComplaintControl;
            base.MainObjectName = XFZ_ConsumerComplaintInfo.TableName;
            base.ObjectIDName = XFZ_ConsumerComplaintInfo.Field_InConsumerID;
            base.InObjectIDName = XFZ_ConsumerComplaintInfo.Field_InConsumerID;
            base.ObjectDataSet = this.dsXFZ_ConsumerComplaint;
            // The picture box works on the dataset's picture table under the same object name, and
            // LoadPic and Clear later act on it.
            this.ucPictureBox1.DtBillPic = this.dtXFZ_ConsumerComplaintPic;
            this.ucPictureBox1.MainObjectName = base.MainObjectName;

            //启用审核
            tsBtn_Ratify.Visible = true;
        }

        public override void EndInit()
        {
            base.EndInit();

        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current row so values typed into bound controls reach
            // the DataTable. Current is null when the binding source has no rows.
            if (this.bsXFZ_ConsumerComplaint.Current != null)
            {
                (this.bsXFZ_ConsumerComplaint.Current as DataRowView).EndEdit();
            }

        }

        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // The base call opens the bill first, and the pictures are loaded after it.
            ucPictureBox1.LoadPic();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;

            // Only SAVE is validated; any other command returns true unchecked. The checks run in
            // a fixed order, and the first failure shows its message and returns false.
            if (commandName.Equals("SAVE"))
            {
                if (this.xfTxtBoxBarCodeValue.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【条码】不能为空！");
                    result = false;
                    return result;
                }
                if (this.xfTxtBoxConsumner.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【投诉人】不能为空！");
                    result = false;
                    return result;
                }
                if (this.xfTxtBoxConsumerPhone.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【投诉电话】不能为空！");
                    result = false;
                    return result;
                }
                // Goods are chosen through a lookup, so the key is checked instead of text. A key
                // of 0 means no goods were selected.
                if (this.xfTxtBtnInGoodsID.Key == 0)
                {
                    MsgBox.ShowMsgOKInformation("【货品名称】不能为空！");
                    result = false;
                    return result;
                }
                if (this.xfTxtBoxConsumerRemark.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【投诉内容】不能为空！");
                    result = false;
                    return result;
                }
                // For company, department and salesperson, either a key of 0 or blank text counts
                // as missing.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }

                // Pushes any pending edit into the row before the save goes ahead.
                if (this.bsXFZ_ConsumerComplaint != null) this.bsXFZ_ConsumerComplaint.EndEdit();
            }
            return result;
        }

        public override void NewComplete()
        {
            base.NewComplete();
            // Drops pictures left over from the previously shown bill.
            this.ucPictureBox1.Clear();
        }

        private void xfTxtBtnCheckUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog dialogcopu = new Base_UserCopyDialog();
            dialogcopu.IsCanMultiSelect = false;
            dialogcopu.Init();
            dialogcopu.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_UserCopyDialog_SelectedDataComplete);
            dialogcopu.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array means nothing was chosen. Only the first row is read, since the dialog
            // is single-select.
            if (rowCopy == null) return;

            // Key is bound to the defendant column, so this sets the complained-about user on the
            // row.
            this.xfTxtBtnCheckUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);

        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // As with the user lookup, only the first selected row is used, and nothing changes on
            // null.
            if (rowCopy != null)
            {
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }
    }
}
