/*
 * Lets a user cancel bar codes in one of three ways, chosen by the selected tab's Tag, and also
 * offers a button for the cancel history query and one to close. Lookup buttons open copy dialogs
 * that hand the chosen row back through a SelectedDataComplete handler, which sets the Key of that
 * tab's picker controls. The cancel button then checks those keys and the text fields and asks for
 * confirmation. The segment path runs the manager call on a background thread and uses Invoke to
 * clear its inputs; the file path loads the file's lines into the designer-made table and saves
 * them in a transaction before writing the cancel record; the apply-order path writes the cancel
 * record and then marks the codes. The file and apply-order paths log and reset their inputs only
 * on success, while the segment path logs either outcome.
 */
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_SelectCancelList : BaseForm
    {
        /// <summary>
        /// Shared manager for cancel records, used by the segment worker thread and by CancelFile;
        /// CancelApplyCode creates its own local instance instead.
        /// </summary>
        FW_ProductCancelManager _FW_ProductCancelManager = new FW_ProductCancelManager();//注销表
        public FW_SelectCancelList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text is copied into TabText before base.Init. The page at index 0 is then removed; in
        /// the designer's order that is the page tagged "1", so only the pages tagged "2" and "3"
        /// remain selectable.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this.xfTabControl1.TabPages.RemoveAt(0);
        }

        private void xfTxtBtnGoods_ButtonClick(object sender, EventArgs e)
        {
            // The goods dialog is loaded by assembly and type name, limited to single selection,
            // and filtered to goods whose InDefRuleID is non-zero, so the rule picker always gets
            // a value. Init runs before the handler is attached and the dialog is shown modally.
            CopyMulitDataBase _Base_GoodsCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
            _Base_GoodsCopyDialog.FilterCondition = " Base_Goods.InDefRuleID!=0";//商品：条码规则不为空
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// A null array means nothing was chosen, and both keys keep their values. Only the first
        /// row is read because the dialog allows a single selection.
        /// </summary>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            this.xfTxtBtnGoods.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            this.xfTxtBtnInDefRuleID.Key = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
        }

        private void xfBtnFile_Click(object sender, EventArgs e)
        {
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// Only an OK result with a non-empty path reaches selectFile, which is called through
        /// Invoke with the chosen file name.
        /// </summary>
        public void ImportDataShow()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string FilePath = fileDialog.FileName;
                if (FilePath == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    SelectBarDataFileFileCompleteDelegate SelectBarDataFileDelegate = new SelectBarDataFileFileCompleteDelegate(selectFile);
                    this.Invoke(SelectBarDataFileDelegate, new object[] { fileDialog.FileName });
                }
            }
        }

        private void selectFile(string filePath)
        {

            this.xfTxtBoxImportFile.Text = filePath;
        }

        /// <summary>
        /// The dialog lists only apply records with IsExecute=1. Its handler fills the apply key
        /// and the read-only goods key on the apply-order tab.
        /// </summary>
        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, EventArgs e)
        {
            CopyMulitDataBase _Code_ApplyBarCodeCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_ApplyBarCodeCopyDialog") as CopyMulitDataBase;
            _Code_ApplyBarCodeCopyDialog.IsCanMultiSelect = false;
            _Code_ApplyBarCodeCopyDialog.Condition = " IsExecute=1 ";
            _Code_ApplyBarCodeCopyDialog.Init();
            _Code_ApplyBarCodeCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            _Code_ApplyBarCodeCopyDialog.ShowDialog();
        }

        void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            this.xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
            this.xfTxtBtnInGoodsIDApply.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
        }

        /// <summary>
        /// This opens the same dialog as the apply-order tab, but it is wired to a second handler,
        /// so a selection here fills only the file tab's apply and goods pickers.
        /// </summary>
        private void xfTxtBtnApplyCodeFile_ButtonClick(object sender, EventArgs e)
        {
            CopyMulitDataBase _Code_ApplyBarCodeCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_ApplyBarCodeCopyDialog") as CopyMulitDataBase;
            _Code_ApplyBarCodeCopyDialog.IsCanMultiSelect = false;
            _Code_ApplyBarCodeCopyDialog.Condition = " IsExecute=1 ";
            _Code_ApplyBarCodeCopyDialog.Init();
            _Code_ApplyBarCodeCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete1);
            _Code_ApplyBarCodeCopyDialog.ShowDialog();
        }

        void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            this.xfTxtBtnApplyCodeFile.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
            this.xfTxtBtnInGoodsFile.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
        }


        /// <summary>
        /// Dispatch is by the page's Tag string, not its index, so removing a page in Init does not
        /// shift the mapping. A missing page or an unknown tag does nothing.
        /// </summary>
        private void xfBtnCanceBarCode_Click(object sender, EventArgs e)
        {
            if (xfTabControl1.SelectedTab == null) return;

            string TabValue = xfTabControl1.SelectedTab.Tag.ToString();//1、按码段注销；2、按文件注销；3、按生码单注销
            if (TabValue == "1")
            {
                this.CancelBarCodeStep();
            }
            else if (TabValue == "2")
            {
                this.CancelFile();
            }
            else if (TabValue == "3")
            {
                this.CancelApplyCode();
            }
        }
        /// <summary>
        /// Goods, rule, start, end and reason are checked in that order, stopping at the first
        /// empty one with a message. The work leaves the UI thread only after the user answers Yes.
        /// </summary>
        private void CancelBarCodeStep()
        {
            ////3。----业务控制
            if (this.xfTxtBtnGoods.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【货品名称】不能为空！");
                return;
            }
            if (this.xfTxtBtnInDefRuleID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【条码规则】不能为空！");
                return;
            }

            if (QConvert.ToString(this.xfTxtBoxStart.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【起始码段】不能为空！");
                return;
            }
            if (QConvert.ToString(this.xfTxtBoxEnd.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【结束码段】不能为空！");
                return;
            }
            if (QConvert.ToString(this.xfMuliTxtBoxReason.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【注销原因】不能为空！");
                return;
            }

            DialogResult result = MessageBox.Show("确定按码段注销吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                // The worker thread keeps the form responsive while the segment cancel runs.
                // Because it is a background thread, it does not keep the process alive after the
                // form closes.
                System.Threading.Thread t = new System.Threading.Thread(CancelProCode);
                t.IsBackground = true;
                t.Start();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The manager returns the result message, which it also passes
        /// back through out values. The log entry is marked as success only when that message
        /// starts with the success prefix, and the message is shown before the inputs are cleared.
        /// </summary>
        public void CancelProCode()
        {
            int _MsgCode = 0;
            string _MsgInfo = "";
            _MsgInfo = _FW_ProductCancelManager.BarCodeStepCancle(this.xfTxtBtnGoods.Key, this.xfTxtBoxStart.Text, this.xfTxtBoxEnd.Text, this.xfMuliTxtBoxReason.Text, UserInfo.InUserID, out _MsgCode, out _MsgInfo);
            Sys_LogManager.InsertSys_Log(this.Text, "码段注销" + this.xfTxtBoxStart.Text + " " + this.xfTxtBoxEnd.Text, string.Empty, _MsgInfo.StartsWith("成功") ? "成功" : "失败");

            MsgBox.ShowMsgOKInformation(_MsgInfo);
            // Invoke blocks the worker until CancelComplete has cleared the start, end and reason
            // boxes on the UI thread. This happens whatever the result message was.
            CancelCodeCompleteDelegate CancelCodeCompleteDelegate = new CancelCodeCompleteDelegate(CancelComplete);
            this.Invoke(CancelCodeCompleteDelegate, new object[0]);
        }

        //注销成功后重新赋值
        private void CancelComplete()
        {
            this.xfTxtBoxStart.Text = "";
            this.xfTxtBoxEnd.Text = "";
            this.xfMuliTxtBoxReason.Text = "";
        }
        /// <summary>
        /// Requires an apply record, a file path and a reason. The goods key is not checked because
        /// it is filled from the same dialog row as the apply key.
        /// </summary>
        private void CancelFile()
        {
            #region

            ////3。----业务控制
            if (this.xfTxtBtnApplyCodeFile.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【申请记录】不能为空！");
                return;
            }
            if (QConvert.ToString(this.xfTxtBoxImportFile.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【导入的文件】不能为空！");
                return;
            }
            if (QConvert.ToString(this.xfMuliTxtBoxFile.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【注销原因】不能为空！");
                return;
            }

            DialogResult result = MessageBox.Show("确定按文件注销吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                StringBuilder inventorybillInfo = new StringBuilder();
                string allstr = "";
                // Clearing the table first stops rows from an earlier import from being saved
                // again. Each line of the file, read as gb2312, becomes one BarCodeValue row,
                // blank lines included, so a three-line file gives three rows.
                dtCode_BarCodeValue.Clear();
                using (StreamReader sr = new StreamReader(this.xfTxtBoxImportFile.Text, Encoding.GetEncoding("gb2312"), false))
                {
                    while ((allstr = sr.ReadLine()) != null)
                    {
                        DataRow _row = dtCode_BarCodeValue.NewRow();
                        _row["BarCodeValue"] = allstr;
                        dtCode_BarCodeValue.Rows.Add(_row);
                    }
                }
                // The rows are saved in one transaction. On any exception the transaction is
                // rolled back, the cursor is restored, and the method returns before any cancel
                // record is written.
                this.Cursor = Cursors.WaitCursor;
                IDataAccess _access = DALFactory.CreateDataAccess();

                try
                {
                    _access.BeginTransaction();
                    _access.Save(this.dsBarCodeValue.Tables[0]);
                    _access.Commit();
                }
                catch (Exception ex)
                {
                    _access.Rollback();
                    this.Cursor = Cursors.Default;
                    MsgBox.ShowMsgOKCancelError(ex.Message);
                    return;
                }
                this.Cursor = Cursors.Default;

                MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager _Code_OperationInStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager();
                // The cancel record gets the row count as its total, for example 3 for a
                // three-line file. The count read back for that record is then passed to the apply
                // record, and it decides between the success message with reset inputs and the
                // failure message.
                int _ProductCancelID = _FW_ProductCancelManager.InsertCancleDetail("文件注销", this.xfTxtBtnApplyCodeFile.Key, this.xfTxtBtnInGoodsFile.Key, this.xfMuliTxtBoxFile.Text, dtCode_BarCodeValue.Rows.Count);
                //发送注销 
                    int _CancelCount = 0;
                    _CancelCount = _FW_ProductCancelManager.GetProductCancelCount(_ProductCancelID, out _CancelCount);
                    MELVIMEX.BarCodeManager.Logic.Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new MELVIMEX.BarCodeManager.Logic.Code_ApplyBarCodeManager();
                    _Code_ApplyBarCodeManager.UpdateCode_ApplyBarCodeCancelCount(this.xfTxtBtnApplyCodeFile.Key, _CancelCount);
                    if (_CancelCount != 0)
                    {

                        MsgBox.ShowMsgOKInformation("成功注销" + _CancelCount + "个条码成功！");
                        Sys_LogManager.InsertSys_Log(this.Text, "文件注销" + this.xfTxtBtnInGoodsFile.objectIDValue, string.Empty, "成功");
                        this.xfTxtBoxImportFile.Text = "";
                        this.xfTxtBtnApplyCodeFile.Key = 0;
                        this.xfTxtBtnInGoodsFile.Key = 0;
                        this.xfMuliTxtBoxFile.Text = "";
                    }
                    else
                    {
                        MsgBox.ShowMsgOKCancelError("注销失败！");
                        return;
                    }

            }
            #endregion
        }

        /// <summary>
        /// Requires an apply record and a reason. The goods key is not checked because it comes
        /// from the same dialog row as the apply key.
        /// </summary>
        private void CancelApplyCode()
        {
            #region

            ////3。----业务控制
            if (this.xfTxtBtnInApplyBarCodeID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【申请记录】不能为空！");
                return;
            }
            if (QConvert.ToString(this.xfMuliTxtBoxApplyReason.Text).Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【注销原因】不能为空！");
                return;
            }

            DialogResult result = MessageBox.Show("确定按生码单注销吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager _Code_OperationOutStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
                // The count is read before UpdateBarCancel runs and is stored with the new cancel
                // record. UpdateBarCancel then marks the codes against that record and returns its
                // row count.
                int _countValue = _Code_OperationOutStorageManager.GetCancelCount(this.xfTxtBtnInApplyBarCodeID.Key);
                FW_ProductCancelManager _FW_ProductCancelManager = new FW_ProductCancelManager();
                int _ProductCancelID = _FW_ProductCancelManager.InsertCancleDetail("申请单注销", this.xfTxtBtnInApplyBarCodeID.Key, this.xfTxtBtnInGoodsIDApply.Key, this.xfMuliTxtBoxApplyReason.Text, _countValue);
                //发送注销 
                int _row = _Code_OperationOutStorageManager.UpdateBarCancel(_ProductCancelID, this.xfTxtBtnInApplyBarCodeID.Key);
                MELVIMEX.BarCodeManager.Logic.Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new MELVIMEX.BarCodeManager.Logic.Code_ApplyBarCodeManager();
                // The row count from UpdateBarCancel is passed to the apply record, and this
                // call's return value is the number shown in the message. When the row count is
                // zero, the method ends without a message and the inputs stay as they were.
                int _CancelCount = _Code_ApplyBarCodeManager.UpdateCode_ApplyBarCodeCancelCount(this.xfTxtBtnInApplyBarCodeID.Key, _row);
                if (_row != 0)
                {

                    MsgBox.ShowMsgOKInformation("注销" + _CancelCount + "个条码成功！");
                    Sys_LogManager.InsertSys_Log(this.Text, "生码单注销" + this.xfTxtBtnInGoodsIDApply.objectIDValue, string.Empty, "成功");

                    // Both the Key and the Text of the apply picker are cleared so the box shows
                    // empty, along with the goods key and the reason.
                    this.xfTxtBtnInApplyBarCodeID.Key = 0;
                    this.xfTxtBtnInGoodsIDApply.Key = 0;
                    this.xfTxtBtnInApplyBarCodeID.Text = "";
                    this.xfMuliTxtBoxApplyReason.Text = "";
                }
            }
            #endregion

        }

        /// <summary>
        /// Opens the history query as a modal form, calling Init before ShowDialog as the copy
        /// dialogs do.
        /// </summary>
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            FW_SelectFilterCancelList _FW_SelectFilterCancelList = new FW_SelectFilterCancelList();
            _FW_SelectFilterCancelList.Init();
            _FW_SelectFilterCancelList.ShowDialog();

        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
