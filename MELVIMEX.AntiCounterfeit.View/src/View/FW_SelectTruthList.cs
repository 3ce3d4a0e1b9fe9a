/*
 * Checks an anti-counterfeit code against product data and records who asked about it. A lookup,
 * started by the query button or by Enter in the code box, may decrypt the typed code first. It
 * then shows the product details or a not-found message and stores the outcome in result and the
 * checked code in resultVal. Saving validates the inquirer fields and operator, reuses that
 * outcome when the code is unchanged, and otherwise queries again before inserting the record.
 * Init must run after construction to preset the operator and hook the focus on show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.AntiCounterfeit.View.View {
    public partial class FW_SelectTruthList : BaseForm {

        /// <summary>
        /// One manager instance serves both lookup and save.
        /// </summary>
        FW_SelectTruthManager _FW_SelectTruthManager = new FW_SelectTruthManager();

        public FW_SelectTruthList() {
            InitializeComponent();
        }

        public override void Init() {
            this.TabText = this.Text;
            // The operator defaults to the logged-in user; save rejects a Key of 0, so this preset
            // lets a save go through without picking a user.
            xfTxtBtnDealUserID.Key = UserInfo.InUserID;
            base.Init();
            // Focus is set when the form is shown, so the code box is ready for typing as soon as
            // the form appears.
            this.Shown += new EventHandler(FW_SelectTruthList_Shown);
        }

        void FW_SelectTruthList_Shown(object sender, EventArgs e) {
            this.xfTxtBoxBarCodeValue.Focus();
        }

        private void xfTxtBtnDealUserID_ButtonClick(object sender, EventArgs e) {
            // The user picker is loaded by assembly and type name at run time and limited to
            // single selection, so only rowCopy[0] is read when it reports back.
            CopyMulitDataBase _Base_UserCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog") as CopyMulitDataBase;
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            // A null selection leaves the current operator unchanged.
            if (rowCopy == null) return;
            xfTxtBtnDealUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        //查询
        private void xfBtnSelect_Click(object sender, EventArgs e) {
            // An empty code stops the lookup before any query or state change.
            if (QConvert.ToString(this.xfTxtBoxBarCodeValue.Text).Equals("")) {
                MessageBox.Show("请输入你要防伪查询的条码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string sVal = "";
            // With the decrypt box checked, the trimmed text is decrypted; otherwise the trimmed
            // text itself is the code that is queried.
            if (xfCheBoxDeCrypt.Checked) {
                sVal = SolveZa.EncryptDecrypt.Decrypt(xfTxtBoxBarCodeValue.Text.Trim());
            } else {
                sVal = xfTxtBoxBarCodeValue.Text.Trim();
            }
            // Save is enabled and resultVal is recorded here, so a later save of the same code
            // reuses result instead of querying again.
            xfBtnSave.Enabled = true;
            resultVal = sVal;

            // Both system flags go to the query, and they also decide below whether the date and
            // validity lines are added to the message.
            DataTable dt = _FW_SelectTruthManager.SelectBarCodeResult(sVal, SolveZa.SysParameter.IsShowProductionDate, SolveZa.SysParameter.ISShowValidate);
            // Any returned row counts as genuine, and only the first row supplies the details.
            if (dt.Rows.Count > 0) {
                string strBaBbBCInfo = "货品名称：" + dt.Rows[0]["GoodsName"] + "\t\r\r\n货品编号：" + dt.Rows[0]["GoodsID"] + "\t\r\r\n规格：" + dt.Rows[0]["Spec"];
                if (SolveZa.SysParameter.IsShowProductionDate) {
                    strBaBbBCInfo = strBaBbBCInfo + "\t\r\r\n生产日期:" + dt.Rows[0]["ManuDate"].ToString();
                }
                if (SolveZa.SysParameter.ISShowValidate) {
                    strBaBbBCInfo = strBaBbBCInfo + "\t\r\r\n有效期:" + dt.Rows[0]["PassDays"].ToString() + "天";
                }
                MessageBox.Show("您查询的产品是正品！\t\r\r\n" + strBaBbBCInfo, "结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only a found code writes a log entry; the not-found branch logs nothing.
                Sys_LogManager.InsertSys_Log(this.Text, "防伪查询", "", "成功");
                this.xfCheBoxResult.Checked = true;
                result = 1;
            } else {
                MessageBox.Show("您查询的防伪码不存在,请谨防假冒伪劣产品", "结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.xfCheBoxResult.Checked = false;
                result = 0;
            }
        }
        //清空
        private void xfBtnClear_Click(object sender, EventArgs e) {
            this.xfTxtBoxBarCodeValue.Clear();
        }

        /// <summary>
        /// Outcome of the most recent lookup: 1 when the code was found, 0 otherwise. It is set
        /// by the lookup, or by the save for a code the lookup did not check, and is saved with
        /// the inquiry.
        /// </summary>
        private int result = 0;

        /// <summary>
        /// Code checked by the most recent lookup; result applies only to this code.
        /// </summary>
        private string resultVal = null;
        //保存
        private void xfBtnSave_Click(object sender, EventArgs e) {
            // Fields are checked in order, and the first empty one stops the save with its own
            // message.
            if (QConvert.ToString(this.xfTxtBoxBarCodeValue.Text).Equals("")) {
                MessageBox.Show("【防伪码】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } else if (QConvert.ToString(this.xfTxtBoxSelectUser.Text).Equals("")) {
                MessageBox.Show("【查询人员】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } else if (QConvert.ToString(this.xfTxtBoxPhone.Text).Equals("")) {
                MessageBox.Show("【查询电话】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } else if (QConvert.ToString(this.xfTxtBoxArea.Text).Equals("")) {
                MessageBox.Show("【查询区域】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } else if (xfTxtBtnDealUserID.Key == 0) {
                MessageBox.Show("【操作人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The code is derived the same way as in the lookup. For example, toggling the decrypt
            // box between lookup and save changes sVal, so it no longer equals resultVal and
            // forces a fresh query.
            string sVal = "";
            if (xfCheBoxDeCrypt.Checked) {
                sVal = SolveZa.EncryptDecrypt.Decrypt(xfTxtBoxBarCodeValue.Text.Trim());
            } else {
                sVal = xfTxtBoxBarCodeValue.Text.Trim();
            }

            // The save re-reads the text box and re-decrypts rather than reusing the looked-up
            // value; a code that differs from the looked-up one is looked up again for its result.
            if (!sVal.Equals(resultVal)) {
                result = _FW_SelectTruthManager.SelectBarCodeResult(sVal, SolveZa.SysParameter.IsShowProductionDate, SolveZa.SysParameter.ISShowValidate).Rows.Count > 0 ? 1 : 0;
            }
            int resultValue = _FW_SelectTruthManager.InsertSeletTruth(sVal, xfTxtBoxSelectUser.Text, xfTxtBoxPhone.Text, xfTxtBoxArea.Text, result, xfTxtBtnDealUserID.Key);
            // Only a return of 1 counts as saved; disabling save then blocks a second insert until
            // the next lookup enables it again.
            if (resultValue == 1) {
                MessageBox.Show("防伪查询信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                xfBtnSave.Enabled = false;
            } else {
                MessageBox.Show("防伪查询信息保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        //查询防伪记录信息
        private void xfbtnSelectTruthList_Click(object sender, EventArgs e) {
            // A new filter form is built and opened modally each time; Init runs before
            // ShowDialog, as with the user picker.
            FW_SelectFilterTruthlList filterTruthList = new FW_SelectFilterTruthlList();
            filterTruthList.Init();
            filterTruthList.ShowDialog();
        }

        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e) {
            if (e == null) return;
            // Enter runs the same lookup as the query button, passing the key event through as its
            // arguments.
            if (e.KeyCode == Keys.Enter) {
                xfBtnSelect_Click(sender, e);
            }
        }

        private void xfBtn3000HSelect_Click(object sender, EventArgs e) {
            // Same modal pattern as the internal list button, using the external filter form.
            FW_3000HFilterTruthlList filterTruthList = new FW_3000HFilterTruthlList();
            filterTruthList.Init();
            filterTruthList.ShowDialog();
        }
    }
}
