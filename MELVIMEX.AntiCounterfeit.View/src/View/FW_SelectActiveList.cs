/*
 * Barcode activation form that offers three modes, picked by the selected tab's Tag: sales-out
 * bills ("SALESBill"), a barcode file tied to a code-application bill ("FILE"), and a start/end
 * barcode range ("CODE"). Lookup dialogs fill the XFTextButton keys and the bill list, and
 * xfBtnActive_Click checks those inputs for the current tab before calling
 * FW_ProductActiveManager. The file mode saves the file's lines through dsBarCodeValue in a
 * transaction, then records the activation and updates the application bill's active count. The
 * range mode runs ActiveBarCode on a background thread and marshals back to the UI thread through
 * Invoke to clear the range fields.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BarCodeManager.Logic;
namespace MELVIMEX.AntiCounterfeit.View.View
{
    public partial class FW_SelectActiveList : BaseForm
    {
        /// <summary>
        /// Used by ActiveBarCode on the worker thread; the other modes create their own manager
        /// instances.
        /// </summary>
        public MELVIMEX.AntiCounterfeit.Logic.FW_ProductActiveManager _FW_ProductActiveManager=new FW_ProductActiveManager();
        /// <summary>
        /// Reset to zero in Init.
        /// </summary>
        private int saleActiveCount = 0;
        private int sysNo = 0;

        /// <summary>
        /// Holds InStorageOutBillID values in the order their StorageOutBillID entries are added to
        /// xfLisBoxSalesOutBill.
        /// </summary>
        private ArrayList arryListInSalesBillID = new ArrayList();

        public FW_SelectActiveList()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // TabText is set from the window title before base.Init runs.
            TabText = this.Text;
            base.Init();
            // Both user pickers start on the logged-in user; the bill-maker picker is disabled, so
            // it keeps this value.
            xfTxtBtnActiveUser.Key = UserInfo.InUserID;
            xfTxtBtnDoBillUser.Key = UserInfo.InUserID;
            this.xfDatTimPicDoBillDate.Value = DateTime.Now;
            saleActiveCount = 0;
            // Tabs were added as tabPage0, tabPage2, tabPage3, so index 2 removes tabPage3, the
            // "CODE" range tab.
            xfTabConEnable.TabPages.RemoveAt(2);
        }

        private void xfTxtBtnActiveUser_ButtonClick(object sender, EventArgs e)
        {
            CopyMulitDataBase _Base_UserCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog") as CopyMulitDataBase;
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current active user unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first row is read, which matches the single-select setting above.
            xfTxtBtnActiveUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        private void xfbtnSelectActiveList_Click(object sender, EventArgs e)
        {
            FW_SelectFilterActiveList filterList = new FW_SelectFilterActiveList();
            filterList.Init();
            filterList.ShowDialog();
        }


        private void xfBtnActive_Click(object sender, EventArgs e)
        {
            
           
            // Nothing happens when the selected tab carries no Tag; otherwise the Tag string picks
            // the mode.
            if(xfTabConEnable.SelectedTab.Tag==null)
                return;
            MELVIMEX.DataBaseAccess.SqlDataAccess sqlAccess = new MELVIMEX.DataBaseAccess.SqlDataAccess();
            Code_ApplyBarCodeManager code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            Code_OperationOutStorageManager code_OperationOutStorageManager = new Code_OperationOutStorageManager();

            int activeCount = 0;
            //销售出库单激活
            if (xfTabConEnable.SelectedTab.Tag.Equals("SALESBill"))
            {
                // At least one sales-out bill must be listed before the confirmation prompt.
                if (!(this.xfLisBoxSalesOutBill.Items.Count >0))
                {
                    MsgBox.ShowMsgOKInformation("【销售出库单】不能为空！");
                    return;
                }
                 DialogResult dr = MessageBox.Show("确定批量对销售出库单激活吗?", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr != DialogResult.Yes)
                    return;
                FW_ProductActiveManager manage = new FW_ProductActiveManager();
                // foreach unboxes each stored object to int, so the list must hold boxed Int32
                // IDs.
                foreach (int inStorageOutBillID in arryListInSalesBillID)
                {
                    // The left activeCount is read before the call writes its out value, and the
                    // sum then overwrites it, so the total grows by each call's return value; e.g.
                    // returns of 5 and 3 give 8.
                    activeCount = activeCount + manage.ActiveByInOutID(inStorageOutBillID, UserInfo.InUserID, out activeCount);
                }

                if (activeCount != 0)
                {
                    MessageBox.Show("成功激活" + activeCount + "个条码", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.xfBtnActive.Enabled = true;
                }
                else
                {
                    MessageBox.Show("没有可以激活的条码！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (xfTabConEnable.SelectedTab.Tag.Equals("FILE"))
            {

                // Key 0 means no code-application bill has been picked.
                if (xfTxtBtnApplyCode.Key == 0)//生码单号
                {
                    MsgBox.ShowMsgOKInformation("【生码单】不能为空！");
                    return;
                }


                if (this.xfTxtBoxFile.Text.Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("请先导入你要激活的文件");
                    return;
                }
               
               DialogResult dr = MessageBox.Show("确定按文件激活吗?", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr != DialogResult.Yes)
                    return;
         
            
               
               string temp = "";
               // Clearing first keeps rows from an earlier file out of this save.
               dtCode_BarCodeValue.Rows.Clear();
               // Reads the file as GB2312 without byte-order-mark detection; every line, empty
               // ones included, becomes one BarCodeValue row.
               using (StreamReader reader = new StreamReader(this.xfTxtBoxFile.Text, System.Text.Encoding.GetEncoding("gb2312"), false))
               {
                   while ((temp = reader.ReadLine()) != null)
                   {
                        DataRow row = dtCode_BarCodeValue.NewRow();
                        row["BarCodeValue"] = temp;
                        dtCode_BarCodeValue.Rows.Add(row);
                   }
               }


               this.Cursor = Cursors.WaitCursor;
               IDataAccess access = DALFactory.CreateDataAccess();
                try
                {
                    // On any save error the transaction is rolled back, the cursor restored, the
                    // message shown, and the method returns before an activation record is
                    // created.
                    access.BeginTransaction();
                    access.Save(dsBarCodeValue.Tables[0]);
                    access.Commit();
                }
                catch (Exception ex)
                {
                     access.Rollback();
                     this.Cursor = Cursors.Default;
                     MsgBox.ShowMsgOKInformation(ex.Message);
                    return;
                   
                }
                
               this.Cursor = Cursors.Default;

            
              FW_ProductActiveManager  activeManager = new FW_ProductActiveManager();
              // The file's line count is what gets recorded as the requested quantity in the
              // activation record.
              activeCount = dtCode_BarCodeValue.Rows.Count;
             //表示按文件激活
              int activeID = activeManager.InsertFW_SelectActive("文件激活", 0,  xfTxtBtnApplyCode.Key, xfTxtBtnInGoodsFile.Key, activeCount, xfTxtBtnActiveUser.Key, this.xfDatTimPicActiveDate.Value); 
              
              // activeCount is then replaced by the count stored for this activation ID, and that
              // number is written to the code-application bill.
              activeCount = activeManager.GetProductActiveCount(out activeCount, activeID);
              code_ApplyBarCodeManager.UpdateCode_ApplyBarCodeActiveCount(xfTxtBtnApplyCode.Key, activeCount);
                // Success is judged by a non-zero activation ID, not by the count.
                if (activeID != 0)
                {
                    MessageBox.Show("成功激活" + activeCount + "个条码", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.xfTxtBoxFile.Text = "";
                }
                else
                {
                    MessageBox.Show("激活失败", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (xfTabConEnable.SelectedTab.Tag.Equals("CODE"))
            {
                 // Checks run in order rule, goods, start, end, so only the first missing field is
                 // reported.
                 if (xfTxtBtnInDefRuleID.Key ==0)//条码规则
                 {
                     MsgBox.ShowMsgOKInformation("【条码规则】不能为空！");
                     return;
                 }
                 if (xfTxtBtnGoods.Key == 0)//货品
                 {
                     MsgBox.ShowMsgOKInformation("【货品】不能为空！");
                     return;
                 }
                 if (this.xfTxtBoxStartBar.Text.Equals(""))
                 {
                     MsgBox.ShowMsgOKInformation("【起始码段】不能为空！");
                     return;
                 }
                 if (this.xfTxtBoxEndBar.Text.Equals(""))
                 {
                     MsgBox.ShowMsgOKInformation("【结束码段】不能为空！");
                     return;
                 }
                DialogResult dr = MessageBox.Show("确定按码段激活吗?", "提示",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                 if (dr != DialogResult.Yes)
                     return;
            

               //使用多线程处理
                 Thread th = new Thread(ActiveBarCode);
                 // A background thread does not keep the process alive once the form's application
                 // exits.
                 th.IsBackground = true;
                 th.Start();
               
                // Only the list box is cleared here; arryListInSalesBillID keeps its entries.
                this.xfLisBoxSalesOutBill.Items.Clear();
            }

        }

        /// <summary>
        /// Runs on the worker thread started by the range branch, reading the goods key and the
        /// range text boxes.
        /// </summary>
        public void ActiveBarCode()
        {
            int activeCount = 0; string msg = "";
            // msg is passed both as the return target and as an out argument; the returned value
            // is what ends up in msg.
            msg = _FW_ProductActiveManager.BarCodeStepAcitve(xfTxtBtnGoods.Key, xfTxtBoxStartBar.Text, xfTxtBoxEndBar.Text, UserInfo.InUserID, out activeCount, out msg);
            // The log entry is marked successful only when the returned message starts with "成功".
            Sys_LogManager.InsertSys_Log(this.Text, "条码激活", "", msg.StartsWith("成功") ? "成功" : "失败");
          
            MsgBox.ShowMsgOKInformation(msg);
            ActiveCodeCompleteDelegate ActiveComplete = new ActiveCodeCompleteDelegate(this.ActiveComplete);
            // Invoke runs ActiveComplete on the UI thread and waits for it, since the text boxes
            // belong to that thread.
            this.Invoke(ActiveComplete);
        }

        private void ActiveComplete()
        {
            this.xfTxtBoxStartBar.Text = "";
            this.xfTxtBoxEndBar.Text = "";
        }


        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnChooseFile_Click(object sender, EventArgs e)
        {
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void ImportDataShow()
        {
            OpenFileDialog op = new OpenFileDialog();
            if (op.ShowDialog() == DialogResult.OK)
            {
                string path = op.FileName;//获取选取的文件
                // An empty file name shows a prompt and leaves xfTxtBoxFile as it was.
                if (path == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {

                    SelectDataFileFileCompleteDelegate selectFile = new SelectDataFileFileCompleteDelegate(this.selectFile);
                    // Called from the UI thread, Invoke runs selectFile synchronously.
                    this.Invoke(selectFile, op.FileName);

                }
            }
        }

        private void selectFile(string filePath)
        {
            this.xfTxtBoxFile.Text = filePath;
        }


        private void xfTxtBtnApplyCode_ButtonClick(object sender, EventArgs e)
        {
            CopyMulitDataBase _Code_ApplyBarCodeCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_ApplyBarCodeCopyDialog") as CopyMulitDataBase;
            // The condition limits the dialog to code-application bills with IsExecute=1.
            _Code_ApplyBarCodeCopyDialog.Condition = " IsExecute=1 ";
            _Code_ApplyBarCodeCopyDialog.IsCanMultiSelect = false;
            _Code_ApplyBarCodeCopyDialog.Init();
            _Code_ApplyBarCodeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            _Code_ApplyBarCodeCopyDialog.ShowDialog();
        }

        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The goods key is taken from the same row because xfTxtBtnInGoodsFile is disabled and
            // filled only here.
            xfTxtBtnApplyCode.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
            xfTxtBtnInGoodsFile.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
        }

        private void xfTxtBtnGoods_ButtonClick(object sender, EventArgs e)
        {
            CopyMulitDataBase _Base_GoodsCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
            // Only goods with a non-zero InDefRuleID are offered, so the rule key filled below is
            // set for any chosen goods.
            _Base_GoodsCopyDialog.FilterCondition= " Base_Goods.InDefRuleID!=0";
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;


            xfTxtBtnGoods.Key= QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            // xfTxtBtnInDefRuleID is disabled, so this handler is the only place its key is set.
            xfTxtBtnInDefRuleID.Key = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            CopyMulitDataBase _CK_StorageOutBillCopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.CopyDialog.CK_StorageOutBillCopyDialog") as CopyMulitDataBase;
            _CK_StorageOutBillCopyDialog.Init();
            _CK_StorageOutBillCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageOutBillCopyDialog_SelectedDataComplete);
            _CK_StorageOutBillCopyDialog.ShowDialog();
        }

        private void _CK_StorageOutBillCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Every returned row is processed, so several bills can be added in one pick.
            foreach (DataRow row in rowCopy)
            {
                // Duplicates are detected by the displayed StorageOutBillID; a bill chosen twice
                // is added once to both the list box and the ID list.
                if (!this.xfLisBoxSalesOutBill.Items.Contains(row["StorageOutBillID"]))
                {
                    this.xfLisBoxSalesOutBill.Items.Add(row["StorageOutBillID"]);
                    arryListInSalesBillID.Add(row["InStorageOutBillID"]);
                }
            }
        }

       
    }
}
