/*
 * Handles the parameter-setting form's save and close buttons, plus the toolbars and grids that
 * maintain three related tables. Saving first checks that each enabled device has a port. It then
 * persists the settings through SaveUserSystemSet and SaveSystemToDB, copies the control values
 * into the static SysParameter fields so running code sees them, logs the action and closes the
 * form. The two availability toolbars insert picked bill types into Sys_GoodsAvailableStock with
 * Flag 0 (inbound) or 1 (outbound), or delete the selected row, and every change reloads both
 * lists through InitGoodsAvailableStock. The KIS section rebuilds the account-set table from a
 * remote list and maintains bill-type mappings, rebinding its grid after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SystemSet.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.Scanner;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 参数设置视图类
    /// </summary>
    public partial class Sys_ParameterSetView : Edit
    {
        #region 事件
        /// <summary>
        /// 保存参数后重新设置程序里的变量值
        /// </summary>
        private void ReSetParameterValue()
        {
            // Only copies values already on the controls into the static SysParameter fields and
            // writes nothing to the database, which is why the save handler calls it after both
            // save methods. NumericUpDown values are narrowed with QConvert.ToInt32 wherever the
            // target field is an integer.
            SysParameter.SelectDays = QConvert.ToInt32(xfNumUpDowSelectDays.Value);
            SysParameter.IsUseWarn = xfCheBoxIsUseWarn.Checked;
            SysParameter.TipTime = QConvert.ToInt32(xfNumUpDowTipTime.Value);
            SysParameter.TipOverDay = QConvert.ToInt32(xfNumeUpDownOverDay.Value);
            SysParameter.IsTipOver = xfCheBoxIsOver.Checked;
            SysParameter.IsSalesPOClear = xfCheBoxIsSalesPOClear.Checked;
            SysParameter.SalesBeforeDay = QConvert.ToInt32(xfNumUpDownSalesBeforeDay.Value);
            SysParameter.IsPurchasePOClear = xfCheBoxIsPurchasePOClear.Checked;
            SysParameter.PurchaseBeforeDay = QConvert.ToInt32(xfNumUpDownPurchaseBeforeDay.Value);
            SysParameter.BeforeCGDay = QConvert.ToInt32(xfNumUpDownBeforeCGDay.Value);
            SysParameter.IsBeforeCGDay = xfCheBoxIsBeforeCG.Checked;
            SysParameter.BeforeXSDay = QConvert.ToInt32(xfNumUpDownBeforeXSDay.Value);
            SysParameter.IsBeforeXSDay = xfCheBoxIsBeforeCG.Checked;
            SysParameter.BeforeCKDay = QConvert.ToInt32(xfNumUpDownBeforeCKDay.Value);
            SysParameter.IsBeforeCKDay = xfCheBoxIsBeforeCG.Checked;
            SysParameter.BeforeSCDay = QConvert.ToInt32(xfNumUpDownBeforeSCDay.Value);
            SysParameter.IsBeforeSCDay = xfCheBoxIsBeforeCG.Checked;
            SysParameter.BeforeFABorrowDay = QConvert.ToInt32(xfNumUpDownBeforeFABorrowDay.Value);
            SysParameter.IsBeforeFABorrow = xfChekBoxIsBeforeFABorrow.Checked;
            SysParameter.BeforeFAUseDay = QConvert.ToInt32(xfNumUpDownBeforeFAUseDay.Value);
            SysParameter.IsBeforeFAUse = xfChekBoxIsBeforeFAUse.Checked;
            SysParameter.IsUserElectronicbalance = cbxIsUserElectronicbalance.Checked;
            SysParameter.ElectronicbalanceType = cbxElectronicbalanceType.Text;
            SysParameter.ElectronicbalanceComName = cbxComName.Text;
            // The baud rate is typed text converted by QConvert.ToInt32; the save handler's checks
            // cover ports only, not this value.
            SysParameter.ElectronicbalanceBaudRate = QConvert.ToInt32(xftxtBaudRate.Text);
            SysParameter.FilteringCharacters = xftxtFilteringCharacters.Text;
            SysParameter.IsUserPOS = cbxIsUserPos.Checked;
            SysParameter.DispayComName = cbxDispayComName.Text;
            SysParameter.DispayBaudRate = QConvert.ToInt32(xftxtDispayBaudRate.Text);
            SysParameter.LptName = cbxLPTName.Text;
            // A printer combo with nothing selected stores an empty string instead of calling
            // ToString on null; the goods, asset card, small label and 2D label printers below
            // follow the same pattern.
            if (xfComBoxOnlyBarCodePrinter.SelectedItem != null)
                SysParameter.OnlyBarCodePrinter = xfComBoxOnlyBarCodePrinter.SelectedItem.ToString();
            else
                SysParameter.OnlyBarCodePrinter = "";
            SysParameter.OnlyBarCodeFormatPath = xfTxtBoxOnlyBarCodeFormatPath.Text;
            if (xfComBoxGoodsBarCodePrinter.SelectedItem != null)
                SysParameter.GoodsBarCodePrinter = xfComBoxGoodsBarCodePrinter.SelectedItem.ToString();
            else
                SysParameter.GoodsBarCodePrinter = "";
            SysParameter.GoodsBarCodeFormatPath = xfTxtBoxGoodsBarCodeFormatPath.Text;
            SysParameter.CQIFactory = QConvert.ToString(xfComBoxCQIFactory.Text);
            SysParameter.DevicePDADBPath = xfTxtBoxDevicePDADBPath.Text.Trim();
            SysParameter.GoodsTaxRate = QConvert.ToInt32(xfTxtBoxTaxRate.Text);
            SysParameter.CodeType = xfcombCodeType.Text;
            // CodeApplyType reads the combo's bound SelectedValue, while CodeType and
            // CodeExportSeq store the displayed text.
            SysParameter.CodeApplyType = QConvert.ToInt32(xfCmbCodeApplyType.SelectedValue);
            SysParameter.CodeExportSeq = xfCmbCodeExportSeq.Text;
            SysParameter.EnableSC_Quantity = QConvert.ToBoolean(xfChBoxEnableSC_Quantity.Checked);
            SysParameter.CostMethod = QConvert.ToString(xfCmboBoxCostMethod.Text);

            //线上三期
            SysParameter.InClientID = QConvert.ToInt32(xfTxtBtnInClientID.Key);
            // Both decimal-place settings parse the combo's displayed text as an integer, so the
            // item texts themselves must be numbers.
            SysParameter.FormatNumber = QConvert.ToInt32(xfComBoxFormatNumber.Text);
            SysParameter.FormatNumberMoney = QConvert.ToInt32(xfCmbBoxFormatNumberMoney.Text);
            SysParameter.IsShowProductionDate = xfChbBuyDate.Checked;
            SysParameter.ISShowValidate = xfChbValidate.Checked;
            SysParameter.IsEnableUnderZero = xfChBoxUnderZero.Checked;
            SysParameter.IsEnableSaleBill = xfChkBoxIsEnableSaleBill.Checked;
            SysParameter.IsEnableAvailableZero = xfChkBoxIsEnableAvailableZero.Checked;
            SysParameter.IsEnablePurchaseBill = xfChkBoxIsEnablePurchaseBill.Checked;
            SysParameter.EnableOverCreditXSBill = xfChkBoxEnableXSBill.Checked;
            SysParameter.EnableOverCreditCGBill = xfChkBoxEnableCGBill.Checked;
            SysParameter.IsControlUserWareHouse = xfChBoxUserWareHouse.Checked;


            SysParameter.NeedComparePrice = xfChkBoxNeedComparePrice.Checked;
            SysParameter.IsEncryptBarCode = xfCheBoxEncryptBarCode.Checked;
            SysParameter.BarCodePassDays = QConvert.ToInt32(xfNumUpDowBarCodePassDays.Value);

            // The refresh time keeps the control's Value unconverted, while the two counts below
            // it are converted to int.
            SysParameter.InStorageMonitorRefreshTime = xfNnumInStorageMonitorRefreshTime.Value;
            SysParameter.InStorageMonitorShowCodeCount = QConvert.ToInt32(xfNnumInStorageMonitorShowCodeCount.Value);
            SysParameter.InStorageMonitorShowBillDate = QConvert.ToInt32(xfNnumInStorageMonitorShowBillDate.Value);


            if (xfComboBoxAssetsCardPrinter.SelectedItem != null)
                SysParameter.AssetsCardPrinter = xfComboBoxAssetsCardPrinter.SelectedItem.ToString();
            else
                SysParameter.AssetsCardPrinter = "";
            SysParameter.AssetsCardModelPath = xfTextBoxAssetsCardModelPath.Text;

            if (xfComboBoxAssetsSmallLabelPrinter.SelectedItem != null)
                SysParameter.AssetsSmallLabelPrinter = xfComboBoxAssetsSmallLabelPrinter.SelectedItem.ToString();
            else
                SysParameter.AssetsSmallLabelPrinter = "";
            SysParameter.AssetsSmallLabelModelPath = xfTextBoxAssetsSmallLabelModelPath.Text;

            if (xfComboBoxAssets2DLabelPrinter.SelectedItem != null)
                SysParameter.Assets2DLabelPrinter = xfComboBoxAssets2DLabelPrinter.SelectedItem.ToString();
            else
                SysParameter.Assets2DLabelPrinter = "";
            SysParameter.Assets2DLabelModelPath = xfTextBoxAssets2DLabelModelPath.Text;

            SysParameter.KisServerIP = xftxtKisServerIP.Text;
            SysParameter.KisServePort = xftxtKisServePort.Text;
            // After btnAcctRefresh binds the list, SelectedValue is the FDBName column; with no
            // selection an empty string is stored.
            if (cbxKisAccountDBList.SelectedValue != null)
                SysParameter.KisAccountDB = cbxKisAccountDBList.SelectedValue.ToString();
            else
                SysParameter.KisAccountDB = "";

            #region RFID
            // Supplier, mode, address, ports and baud rate are kept as plain strings, exactly as
            // typed or shown.
            SysParameter.RFIDSupplier = cbxRFIDSupplier.Text;
            SysParameter.RFIDCommunicationMode = cbxRFIDCommunicationMode.Text;
            SysParameter.RFIDReaderIP = txtRFIDReaderIP.Text;
            SysParameter.RFIDReaderPort = txtRFIDReaderPort.Text;
            SysParameter.RFIDReaderCOM = cbxRFIDReaderCOM.Text;
            SysParameter.RFIDReaderBaudRate = txtRFIDReaderBaudRate.Text;
            SysParameter.RFIDReaderAddr = txtRFIDReaderAddr.Text;
            // Both RFID timing values take the NumericUpDown Value without conversion.
            SysParameter.RFIDConnectCheckTime = nuRFIDConnectCheckTime.Value;
            SysParameter.RFIDWriteReadTime = nuRFIDWriteReadTime.Value;
            // Frequency and attenuation are stored as item positions, not item text, so reordering
            // the combo items changes what a saved value selects.
            SysParameter.RFIDFrequency = cbxRFIDFrequency.SelectedIndex;
            SysParameter.RFIDAttenuation = cbxRFIDAttenuation.SelectedIndex;
            #endregion
        }

        /// <summary>
        /// 保存参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            // Validate commits the focused control's pending edit, and EndEdit pushes bound edits
            // into dtSys_ParameterSet before the save methods read it.
            this.Validate();
            bsSys_ParameterSet.EndEdit();
            // With no loaded parameter table there is nothing to save, so the click does nothing.
            if (dtSys_ParameterSet == null) return;
            if (bsSys_ParameterSet != null) bsSys_ParameterSet.EndEdit();
            // Each enabled device must have a port chosen; the first failing check shows a message
            // and returns before anything is saved.
            if (cbxIsUserElectronicbalance.Checked && cbxComName.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("请设定电子称的端口");
                return;
            }
            if (cbxIsUserPos.Checked)
            {
                // Collects the names of the missing POS ports. With both empty the text becomes
                // 顾客显示屏、小票打印机; the separator is added only when the first name is already present.
                string str = string.Empty;
                if (cbxDispayComName.Text.Equals(""))
                {
                    str += "顾客显示屏";
                }
                if (cbxLPTName.Text.Equals(""))
                {
                    if (!str.Equals(""))
                    {
                        str += "、小票打印机";
                    }
                    else
                    {
                        str += "小票打印机";
                    }
                }
                if (!str.Equals(""))
                {
                    MsgBox.ShowMsgOK("请设定" + str + "的端口");
                    return;
                }
            }
            // The serial scan-gun check follows the same rule: the box is checked but the port
            // text is empty, so nothing is saved.
            if (xfCheBoxIsScanGun.Checked && xfComBoxSanGunComName.Text.Equals(""))
            {
                MsgBox.ShowMsgOK("请设定串口扫描枪的端口");
                return;
            }
       
            // Persisting comes before ReSetParameterValue. If a save step throws, the in-memory
            // values stay unchanged, no log entry is written and the form stays open.
            SaveUserSystemSet();
            SaveSystemToDB();
            ReSetParameterValue();
            MsgBox.ShowMsgOKInformation("保存成功");
            // The log row records the form's title as the source of the action.
            MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "设置参数", "", "成功");
            this.Close();
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 增加或删除影响可用量的参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar items without a Tag are ignored; the Tag string selects the action, and any
            // other tag does nothing.
            if (e.ClickedItem.Tag == null) return;
            string toolType = e.ClickedItem.Tag.ToString();
            switch (toolType)
            {
                case "ADDIN":
                    AddIn();
                    break;
                case "DELETEIN":
                    DeleteIn();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 增加影响可用量的参数
        /// </summary>
        private void AddIn()
        {
            // Uses the same dialog type as AddOut; the bill-type filter and the completion handler
            // decide whether picked rows go to the inbound or the outbound list.
            Base_BillTypeCopyDialog dg = new Base_BillTypeCopyDialog();
            // Offers only bill types whose draterex{SID} column is 1 and whose InBillTypeID is in
            // this fixed set. The set differs from the one used in AddOut.
            dg.AddFilter = string.Format("  Base_BillType.draterex{0}=1 and Base_BillType.InBillTypeID in(1,11,22,47,59,60,62)", SolveZa.SysParameter.SID);
            // The filter is set before Init and the handler is attached before the modal
            // ShowDialog, so picked rows reach _Base_BillTypeCopyDialog_SelectedDataComplete.
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_BillTypeCopyDialog_SelectedDataComplete);
            dg.ShowDialog();
        }

        /// <summary>
        /// 选择完类型后进行的操作
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_BillTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null selection does nothing and causes no reload.
            if (rowCopy == null) return;
            int inBillTypeID = 0;
            
            string strSql = "";
            IDataAccess baseDA = DALFactory.GetDataAccess();
            foreach (DataRow drCopy in rowCopy)
            {
                inBillTypeID = QConvert.ToInt32(drCopy["InBillTypeID"]);
                // Duplicates are checked against dsInOut.Tables[0], the inbound list loaded in
                // memory. For example, if 1 is already listed and 1 and 11 are picked, only 11 is
                // inserted.
                DataRow[] existrow = dsInOut.Tables[0].Select(string.Format("InBillTypeID={0}", inBillTypeID));
                if (existrow == null || existrow.Length <= 0)
                {
                    // The insert is positional (company, bill type, flag), so the column order of
                    // Sys_GoodsAvailableStock must match; Flag 0 marks the inbound list, and the
                    // company is the current user's.
                    strSql = string.Format("Insert Into Sys_GoodsAvailableStock Values({0},{1},{2})", UserInfo.InCompanyID,
                       inBillTypeID, 0);
                    baseDA.ExecuteSql(strSql);
                }
            }
            // Reloads once after the loop so both grids and dsInOut reflect the database,
            // including on the next duplicate check.
            InitGoodsAvailableStock();
   
        }

        /// <summary>
        /// 删除影响可用量的参数
        /// </summary>
        private void DeleteIn()
        {
            // Acts only on the first selected row. Its company, bill type and flag cells form the
            // key of the delete.
            if (xfdgvIn.SelectedRows.Count <= 0) return;
            string BillTypeName = QConvert.ToString(xfdgvIn.SelectedRows[0].Cells["BillTypeName"].Value);
            int InCompanyID = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["InCompanyID"].Value);
            int InBillTypeID = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["InBillTypeID"].Value);
            int Flag = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["Flag"].Value);
            if (MsgBox.ShowMsgOKCancel("确定要删除 [ " + BillTypeName + " ] 影响可用量的参数吗？") == DialogResult.Cancel)
                return;

            // Including Flag means deleting from the inbound grid cannot remove an outbound row
            // with the same bill type.
            string strSql = string.Format("Delete Sys_GoodsAvailableStock Where InCompanyID={0} and InBillTypeID={1} and Flag={2}"
                                          ,InCompanyID, InBillTypeID, Flag);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.ExecuteSql(strSql);
      
            // Reloads so the deleted row leaves the grid and dsInOut.
            InitGoodsAvailableStock();
 
        }

        /// <summary>
        /// 增加或删除影响可用量的参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag == null) return;
            string toolType = e.ClickedItem.Tag.ToString();
            switch (toolType)
            {
                case "ADDOUT":
                    AddOut();
                    break;
                case "DELETEOUT":
                    DeleteOut();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 增加影响可用量的参数
        /// </summary>
        private void AddOut()
        {
            // Same flow as AddIn but with its own bill-type set and handler, so outbound picks are
            // checked against Tables[1] and stored with Flag 1.
            Base_BillTypeCopyDialog dg = new Base_BillTypeCopyDialog();
            dg.AddFilter =
                string.Format(" Base_BillType.draterex{0}=1 and Base_BillType.InBillTypeID in(9,21,46,59,60,62)", SolveZa.SysParameter.SID);
            dg.Init();
            dg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_BillTypeCopyDialog_SelectedDataComplete1);
            dg.ShowDialog();
        }

        /// <summary>
        /// 选择完类型后进行的操作
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_BillTypeCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            int inBillTypeID = 0;

            string strSql = "";
            IDataAccess baseDA = DALFactory.GetDataAccess();
            foreach (DataRow drCopy in rowCopy)
            {
                inBillTypeID = QConvert.ToInt32(drCopy["InBillTypeID"]);
                // The duplicate check looks at Tables[1], the outbound list, so a bill type may
                // appear in both lists.
                DataRow[] existrow = dsInOut.Tables[1].Select(string.Format("InBillTypeID={0}", inBillTypeID));
                if (existrow == null || existrow.Length <= 0)
                {
                    // Flag 1 marks the row as outbound; otherwise the statement matches the
                    // inbound insert.
                    strSql = string.Format("Insert Into Sys_GoodsAvailableStock Values({0},{1},{2})", UserInfo.InCompanyID,
                      inBillTypeID, 1);
                    baseDA.ExecuteSql(strSql);
                }
            }
            InitGoodsAvailableStock();
            
        }

        /// <summary>
        /// 删除影响可用量的参数
        /// </summary>
        private void DeleteOut()
        {
            // Mirrors DeleteIn on xfdgvOut: first selected row only, confirmed, then deleted by
            // company, bill type and flag.
            if (xfdgvOut.SelectedRows.Count <= 0) return;
            string BillTypeName = QConvert.ToString(xfdgvOut.SelectedRows[0].Cells["BillTypeName"].Value);
            int InCompanyID = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["InCompanyID"].Value);
            int InBillTypeID = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["InBillTypeID"].Value);
            int Flag = QConvert.ToInt32(xfdgvOut.SelectedRows[0].Cells["Flag"].Value);
            if (MsgBox.ShowMsgOKCancel("确定要删除 [ " + BillTypeName + " ] 影响可用量的参数吗？") == DialogResult.Cancel)
                return;
            string strSql = string.Format("Delete Sys_GoodsAvailableStock Where InCompanyID={0} and InBillTypeID={1} and Flag={2}"
                                          , InCompanyID, InBillTypeID, Flag);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.ExecuteSql(strSql);

            // Reloads both lists from the database after the delete.
            InitGoodsAvailableStock();
        }

        /// <summary>
        /// 资产卡片模板路径选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfButtonAssetsCardModelPathSelect_Click(object sender, EventArgs e)
        {
            // The filter lists .xb templates first with an all-files fallback. Only OK writes the
            // path, so cancelling keeps the current text, and the path reaches SysParameter only
            // when Save runs.
            OpenFileDialog ofDialog = new OpenFileDialog();
            ofDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                xfTextBoxAssetsCardModelPath.Text = ofDialog.FileName;
            }
        }
        /// <summary>
        /// 资产小签模板路径选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfButtonAssetsSmallLabelModelPathSelect_Click(object sender, EventArgs e)
        {
            // Same picker as the asset card path, writing to the small-label template box.
            OpenFileDialog ofDialog = new OpenFileDialog();
            ofDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                xfTextBoxAssetsSmallLabelModelPath.Text = ofDialog.FileName;
            }
        }
        /// <summary>
        /// 资产二维码模板路径选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfButtonAssets2DLabelModelPathSelect_Click(object sender, EventArgs e)
        {
            // Same picker again, writing to the 2D-label template box.
            OpenFileDialog ofDialog = new OpenFileDialog();
            ofDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (ofDialog.ShowDialog() == DialogResult.OK)
            {
                xfTextBoxAssets2DLabelModelPath.Text = ofDialog.FileName;
            }
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted literal in the
        /// string.Format statements below; for example a'b becomes a''b. Null returns null, which
        /// string.Format writes as empty text.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnAcctRefresh_Click(object sender, EventArgs e)
        {
            // The button is disabled for the duration of the remote call, and each early return
            // below re-enables it so the user can retry.
            btnAcctRefresh.Enabled = false;
            string result = KISFinanceInterface.GetAcctList();
            // Failure is checked in three layers: raw text containing 错误, an outer Result other
            // than "200", then an inner DataJson.Result other than "200". Each shows its own
            // message and stops before the account table is touched.
            if (result.Contains("错误"))
            {
                btnAcctRefresh.Enabled = true;
                MessageBox.Show(result);
                return;
            }
            KIS_ReturnResultInfo answer = KISFinanceInterface.Deserialize_ReturnResultMainInfo(result);
            if (!answer.Result.Equals("200"))
            {
                btnAcctRefresh.Enabled = true;
                MessageBox.Show(answer.ErrMsg);
                return;
            }
            if (!answer.DataJson.Result.Equals("200"))
            {
                btnAcctRefresh.Enabled = true;
                MessageBox.Show(answer.DataJson.ErrMsg);
                return;
            }
            string data = answer.DataJson.Data.ToString();

            // The inner Data payload is parsed into the account list that replaces the table
            // contents.
            List<DataT> dts = KISFinanceInterface.DeserializeObject_DataList(data);
            Sys_ParameterSetManager spsMgr = new Sys_ParameterSetManager();
            //先清空账套表
            spsMgr.DeleteSysKisAccountDB();
            // Because the table is emptied first, after the loop it holds exactly the returned
            // accounts.
            string strSql = "";
            IDataAccess baseDA = DALFactory.GetDataAccess();
            //添加账套数据到账套表中
            foreach (DataT dt in dts)
            {
                // Both names go into single-quoted literals, so they pass through SqlQuote.
                strSql = string.Format("Insert Into Sys_KisAccountDB(FAcctName,FDBName) Values('{0}','{1}')", SqlQuote(dt.FAcctName), SqlQuote(dt.FDBName));
                baseDA.ExecuteSql(strSql);
            }
            // Binds the rows read back from the database rather than the parsed list, so the combo
            // shows what was stored.
            DataTable dtAcctList = spsMgr.GetSysKisAccountDB();

            // DisplayMember and ValueMember are set before DataSource. FDBName becomes the
            // SelectedValue that ReSetParameterValue saves as KisAccountDB.
            cbxKisAccountDBList.DisplayMember = "FAcctName";
            cbxKisAccountDBList.ValueMember = "FDBName";
            cbxKisAccountDBList.DataSource = dtAcctList;
            btnAcctRefresh.Enabled = true;
            MessageBox.Show("刷新成功");
        }

        private void xfToolStrip_KisBillType_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same dispatch as the availability toolbars; the tags AddType and DeleteType are
            // matched exactly, including case.
            if (e.ClickedItem.Tag == null) return;
            string toolType = e.ClickedItem.Tag.ToString();
            switch (toolType)
            {
                case "AddType":
                    AddType();
                    break;
                case "DeleteType":
                    DeleteType();
                    break;
                default:
                    break;
            }
        }

        private void AddType()
        {
            // The OPComplete handler is attached before Init and ShowDialog, so the mapping the
            // dialog reports is inserted by _Sys_KisXBBillTypeRelCopyDialog_OPComplete.
            Sys_KisXBBillTypeRelCopyDialog kx = new Sys_KisXBBillTypeRelCopyDialog();
            kx.OPComplete += new MELVIMEX.SystemSet.View.CopyDialog.OPCompleteEventHander(_Sys_KisXBBillTypeRelCopyDialog_OPComplete);
            kx.Init();
            kx.ShowDialog();
        }

        private void _Sys_KisXBBillTypeRelCopyDialog_OPComplete(string _XBBillTypeID, string _KisBillTypeID, string _KisBillTypeName, string _Remark)
        {
            // XBBillTypeID is converted to int and written unquoted, while the KIS code, name and
            // remark are quoted literals passed through SqlQuote.
            string strSql = string.Format("Insert into Sys_KisBillType_XBBillType(XBBillTypeID,KisBillTypeID,KisBillTypeName,Remark) values({0},'{1}','{2}','{3}')", QConvert.ToInt32(_XBBillTypeID), SqlQuote(_KisBillTypeID), SqlQuote(_KisBillTypeName), SqlQuote(_Remark));
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.ExecuteSql(strSql);
            // Rebinding shows the new mapping before the success message appears.
            BindingKisBillType_XBBillType();
            MsgBox.ShowMsgOK("增加成功！");
        }

        private void DeleteType()
        {
            // Acts on the first selected row only; its RelevanceID is converted to int for the
            // delete.
            if (xfDGVKisBillType_XBBillType.SelectedRows.Count <= 0) return;
            string RelevanceID = QConvert.ToString(xfDGVKisBillType_XBBillType.SelectedRows[0].Cells["RelevanceID"].Value);
            if (MsgBox.ShowMsgOKCancel("确定要删除该匹配记录吗？") == DialogResult.Cancel)
                return;

            string strSql = string.Format("Delete Sys_KisBillType_XBBillType Where RelevanceID={0}"
                                          , QConvert.ToInt32(RelevanceID));
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.ExecuteSql(strSql);
            // Rebinds so the removed mapping leaves the grid.
            BindingKisBillType_XBBillType();
        }

        private void cbxRFIDCommunicationMode_TextChanged(object sender, EventArgs e)
        {
            // Any mode text other than exactly "TCP" is treated as serial, which enables the COM
            // and baud fields and disables IP and port. Disabled fields keep their text, and
            // ReSetParameterValue still copies all four.
            if (cbxRFIDCommunicationMode.Text.Equals("TCP"))
            {
                txtRFIDReaderIP.Enabled = true;
                txtRFIDReaderPort.Enabled = true;
                cbxRFIDReaderCOM.Enabled = false;
                txtRFIDReaderBaudRate.Enabled = false;
            }
            else
            {
                txtRFIDReaderIP.Enabled = false;
                txtRFIDReaderPort.Enabled = false;
                cbxRFIDReaderCOM.Enabled = true;
                txtRFIDReaderBaudRate.Enabled = true;
            }
        }
    }
}
