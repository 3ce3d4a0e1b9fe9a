/*
 * Imports a product's barcodes by two routes and saves them as a completed barcode application.
 * ReadBarCodeFile parses a GB2312 text file into three in-memory tables: code-segment rules, one
 * goods-information row, and decrypted barcodes with serial numbers. Imported or scanned barcodes
 * are written by xfBtnImportOldBar_Click as one application header, one level row, one detail row,
 * an optional print record and one storage row per barcode, all saved in a single transaction. The
 * list of application IDs from that save is later handed to the storage-in bill view. The goods
 * pickers fill the unit, pass-day and quantity fields that the import reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using System.IO;
using MELVIMEX.DataBaseAccess;
using QKeyboard;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class ImportBarCodeValue : MELVIMEX.UI.Win.Common.BaseForm
    {

        #region 方法

        /// <summary>
        /// Reads the selected file twice. The first pass only finds marker lines and turns them
        /// into line positions. The second pass fills dtItemCloumn, dtProBarItem and dtProBar from
        /// those positions. CreateTablesColumns must have built the three tables first, since rows
        /// are filled by column index.
        /// </summary>
        private void ReadBarCodeFile()
        {
            try
            {
                string temp = "";
                string encString = "";
                int nLine = 0;
                int strSrial = 0;// 码段开始位置
                int endSrial = 0;// 码段结束位置
                int startflowcode = 0;// 流水码开始
                int endflowcode = 0;// 流水码结束
                int codeAmout = 0;
                int flowLeng = 0;
                string fileValStr = ((XFTextBox)xftxtBoxSelectFile).Text;
                // The first pass uses a 0-based counter. Reading stops at the goods-information
                // end marker, so markers after it are never seen.
                using (StreamReader srFirst = new StreamReader(fileValStr, System.Text.Encoding.GetEncoding("gb2312"), false)) // 用当前的GB2312头的方式来打开文件
                {
                    while ((temp = srFirst.ReadLine()) != null)
                    {
                        if (temp.Contains("#CodeRoleStart"))
                            strSrial = nLine + 2;
                        if (temp.Contains("#CodeRoleEnd"))
                            endSrial = nLine - 1;
                        // This stores the marker's 0-based index. When the second pass reaches
                        // that number with its 1-based counter, it is on the line just before the
                        // marker, which holds the goods information. If the marker is absent, the
                        // value stays 0 and no goods row is read.
                        if (temp.Contains("GoodesInfoEnd"))
                        {
                            endflowcode = nLine;
                            break;
                        }
                        nLine++;
                    }
                }
                // A second reader is needed because the first was consumed while locating the
                // markers.
                using (StreamReader samecode = new StreamReader(fileValStr, System.Text.Encoding.GetEncoding("gb2312"), false))
                {
                    int nLinecode = 0;
                    int codeIndex = 0;
                    while ((encString = samecode.ReadLine()) != null)
                    {
                        // The counter is incremented before any test, so it is 1-based. All bounds
                        // from the first pass rely on this offset.
                        nLinecode++;
                        // The strSrial != 0 test skips segment parsing entirely when no start
                        // marker was found.
                        if (strSrial != 0 && nLinecode >= strSrial + 1 && nLinecode <= endSrial + 1)
                        {
                            DataRow drItemc = dtItemCloumn.NewRow();
                            // A segment line with fewer than six fields throws here. The catch
                            // below then ends the read, empties the tables and reports the error.
                            string[] encArrItem = encString.Split(',');
                            drItemc[0] = encArrItem[0];
                            // The serial-number segment supplies flowLeng and codeAmout from its
                            // value and length fields. Both later drive serial-number generation,
                            // so this row must come before the goods row and the barcode lines.
                            if (encArrItem[0].Equals("流水码"))
                            {
                                flowLeng = QConvert.ToInt32(encArrItem[1]);
                                endSerial = encArrItem[1];
                                codeAmout = QConvert.ToInt32(encArrItem[2]);
                            }
                            drItemc[1] = encArrItem[1];
                            drItemc[2] = encArrItem[2];
                            drItemc[3] = encArrItem[3];
                            drItemc[4] = encArrItem[4];
                            drItemc[5] = encArrItem[5];
                            dtItemCloumn.Rows.Add(drItemc);
                        }
                        // The goods row must have at least twelve comma-separated fields. Field
                        // order matches the dtProBarItem columns created in CreateTablesColumns.
                        if (nLinecode == endflowcode)
                        {
                            string[] encArr = encString.Split(',');
                            DataRow drItem = dtProBarItem.NewRow();

                            drItem[0] = encArr[0];
                            drItem[1] = encArr[1];
                            drItem[2] = encArr[2];
                            drItem[2] = encArr[2];
                            drItem[3] = encArr[3];
                            drItem[4] = encArr[4];
                            drItem[5] = encArr[5];
                            drItem[6] = encArr[6];
                            if (flowLeng != 0)
                            {
                                // Field 6 is the applied quantity. Example: flowLeng 1000 and
                                // quantity 200 give codeIndex 800, so startSerial is built from
                                // "801" formatted to codeAmout.
                                codeIndex = flowLeng - QConvert.ToInt32(encArr[6]);
                                startSerial = FlowCode.ConvertFlowCode(QConvert.ToString(codeIndex + 1), codeAmout);
                            }
                            drItem[7] = encArr[7];
                            drItem[8] = encArr[8];
                            drItem[9] = encArr[9];
                            drItem[10] = encArr[10];
                            drItem[11] = encArr[11];
                            dtProBarItem.Rows.Add(drItem);
                        }
                        if (nLinecode > endSrial + 7)
                        {
                            DataRow drItempro = dtProBar.NewRow();
                            // Seq is numbered 1, 2, 3 and so on from the current row count.
                            drItempro[0] = dtProBar.Rows.Count + 1;
                            drItempro[1] = EncryptDecrypt.Decrypt(encString);
                            if (flowLeng != 0)
                            {
                                // codeIndex continues from the goods row, so the first barcode
                                // gets the same number as startSerial. Example: 801, 802 and so
                                // on. If no goods row preceded it, numbering starts at 1.
                                codeIndex += 1;
                                drItempro[2] = FlowCode.ConvertFlowCode(QConvert.ToString(codeIndex), codeAmout);
                            }

                            dtProBar.Rows.Add(drItempro);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any parse or decrypt error discards everything read so far. No partial file is
                // ever left in the three tables.
                dtItemCloumn.Rows.Clear();
                dtProBarItem.Rows.Clear();
                dtProBar.Rows.Clear();
                MsgBox.ShowMsgOK("读取文件失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 创建流水码临时表
        /// </summary>
        private void CreateTablesColumns()
        {
            // Column order here is the index order that ReadBarCodeFile writes to. Reordering a
            // column shifts which file field lands in it.
            dtProBarItem = new DataTable();
            dtProBarItem.Columns.Add("公司代码");
            dtProBarItem.Columns.Add("产品代码");
            dtProBarItem.Columns.Add("产品名称");
            dtProBarItem.Columns.Add("产品类别");
            dtProBarItem.Columns.Add("产品单位");
            dtProBarItem.Columns.Add("批次");
            dtProBarItem.Columns.Add("申请数量");
            dtProBarItem.Columns.Add("规则代码");
            dtProBarItem.Columns.Add("规则名称");
            dtProBarItem.Columns.Add("赋码日期");
            dtProBarItem.Columns.Add("起始流水码");
            dtProBarItem.Columns.Add("结束流水码");

            dtItemCloumn = new DataTable();
            dtItemCloumn.Columns.Add("码段名称");
            dtItemCloumn.Columns.Add("值");
            dtItemCloumn.Columns.Add("长度");
            dtItemCloumn.Columns.Add("位置");
            dtItemCloumn.Columns.Add("备注");
            dtItemCloumn.Columns.Add("格式");

            dtProBar = new DataTable();
            dtProBar.Columns.Add("Seq");
            dtProBar.Columns.Add("BarCodeValue");
            dtProBar.Columns.Add("SerialNumber");
        }

        #endregion
        /// <summary>
        /// Switching tabs empties the first three tables of dsBarCode.
        /// </summary>
        private void xfTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dsBarCode.Tables[0].Rows.Clear();
            dsBarCode.Tables[1].Rows.Clear();
            dsBarCode.Tables[2].Rows.Clear();
        }

        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // The picker is single-select and restricted to goods with InDefRuleID 1. The import
            // button rejects any other rule as well.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // Only the first selected row is used. The unit, pass days and unit quantity stored
            // here feed the level and header rows built by the import.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                inUnitID = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                passDay = QConvert.ToInt32(rowCopy[0]["PassDays"]);
                unitQty = QConvert.ToDecimal(rowCopy[0]["UnitQty"]);
            }
        }

        

        private void ucImportBarCode1_UCImportBarCodeComplete(DataSet dsSource)
        {
            // A null or table-less result leaves the import button disabled. The code reads
            // dsSource.Tables[2], so a successful result needs at least three tables.
            if (dsSource == null) return;
            if (dsSource.Tables.Count == 0) return;
            xfBtnImportOldBar.Enabled = true;
            #region 当导入表格中存在单位单号时，下拉框显示
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow dr in dsSource.Tables[2].Rows)
                {
                    // Duplicates are checked against the first column, but the value added comes
                    // from the CQQBillID column. Each bill ID appears once in the combo source.
                    DataRow[] existingRows=dtCQQRelBillID.Select(string.Format(" CQQBillID='{0}' ",dr[0].ToString()));
                    if (existingRows.Length > 0) continue;
                    DataRow r=dtCQQRelBillID.NewRow();
                    r["CQQBillID"] = dr["CQQBillID"];
                    dtCQQRelBillID.Rows.Add(r);
                }

                // The placeholder is inserted at position 0, after the real IDs are collected.
                // This lets the import tell "no bill chosen" from a real selection.
                if (dtCQQRelBillID.Rows.Count > 0)
                {
                    DataRow r=dtCQQRelBillID.NewRow();
                    r["CQQBillID"] = "--请选择单号--";
                    dtCQQRelBillID.Rows.InsertAt(r,0);
                    xfCmbBoxInBillID.DataSource = dtCQQRelBillID;
                    xfCmbBoxInBillID.DisplayMember = "CQQBillID";
                    xfCmbBoxInBillID.ValueMember = "CQQBillID";
                }
            }
            #endregion
        }
        

        private void xfBtnImportOldBar_Click(object sender, EventArgs e)
        {
            // A key of 0 means no goods was picked through the dialog.
            if (xfTxtBtnInGoodsID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("请先选择货品信息");
                return;
            }
            if (xfTxtBoxBatch.Text.Trim().Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【批次】不能为空！");
                return;
            }
            SqlDataAccess sda = new SqlDataAccess();
            // A nonzero application ID for this batch means the batch is already recorded in
            // Code_ApplyBarCode. It must not be imported twice.
            if(QConvert.ToInt32(sda.GetColumnValueObject("ApplyBatch",xfTxtBoxBatch.Text,"InApplyBarCodeID","Code_ApplyBarCode"))!=0)
            {
                MsgBox.ShowMsgOKInformation("该批次已经存在，请重新填写");
                return;
                
            }
            // This re-checks the rule in the database rather than trusting the picker filter.
            if (QConvert.ToInt32(sda.GetColumnValueObject("InGoodsID",xfTxtBtnInGoodsID.Key,"InDefRuleID","Base_Goods"))!=1)
            {
                MsgBox.ShowMsgOKInformation("选择的货品不是采用的默认企业旧码规则,不能导入!");
                return;     
            }
            DialogResult drResult = MsgBox.ShowMsgYesNo("确定要导入企业旧码吗？\n\r货品名称为：【" + xfTxtBtnInGoodsID.Text + "】,单号为：【" + xfCmbBoxInBillID.Text + "】");
            if (drResult != DialogResult.Yes) return;
            
            
            try
            {
                ClearDs();
                // The list holds the application ID created by this import. It is later handed to
                // the storage-in bill view.
                list = new System.Collections.ArrayList();
                DataRow[] rightRows;
                // A bill filter applies only when the combo holds more than the placeholder and a
                // real ID is shown. Otherwise every row in dtBarCode is imported.
                if (xfCmbBoxInBillID.Items.Count >1 && QConvert.ToString(xfCmbBoxInBillID.Text)!="--请选择单号--")
                {
                    rightRows = dtOldProBarImport.Select(string.Format(" CQQBillID='{0}' ", xfCmbBoxInBillID.SelectedValue));
                }
                else
                {
                    rightRows = dtBarCode.Select();
                }

                
                DataRow drApply = dtCode_ApplyBarCode.NewRow();
                // The internal ID is taken before the header row is filled. It links the level,
                // print and storage rows to this application.
                int inApplyId = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
                list.Add(inApplyId);

                drApply["InComID"] = UserInfo.InCompanyID;
                drApply["InApplyBarCodeID"] = inApplyId;
                drApply["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", drApply["InApplyBarCodeID"]);
                drApply["InRelCodeTypeID"] = 2;
                drApply["InGoodsID"] = xfTxtBtnInGoodsID.Key;
                drApply["ApplyBatch"] = xfTxtBoxBatch.Text;
                // This is a provisional count. It is replaced after duplicates are skipped, while
                // the level row keeps the unfiltered count.
                drApply["Amount"] = rightRows.Length;
                drApply["ApplyUser"] = UserInfo.InUserID;
                drApply["ApplyDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                drApply["PassDay"] = passDay;
                drApply["DoBillUser"] = UserInfo.InUserID;
                drApply["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                drApply["CreateCodeUser"] = UserInfo.InUserID;
                drApply["CreateCodeDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                drApply["RatifyState"] = 3;
                drApply["IsExecute"] = 1;
                drApply["ApplyType"] = 2;
                drApply["UnitQuantity"] = 1;
                dtCode_ApplyBarCode.Rows.Add(drApply);

                DataRow drlev = dtCode_ApplyBarCodeLevel.NewRow();
                drlev["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                drlev["InApplyBarCodeID"] = inApplyId;
                drlev["InDefRuleID"] = 1;
                drlev["InUnitID"] = inUnitID;
                drlev["Packlevel"] = 1;
                drlev["Count"] = rightRows.Length;
                drlev["Rate"] = 1;
                drlev["IsCreate"] = 1;
                dtCode_ApplyBarCodeLevel.Rows.Add(drlev);

                DataRow drdetail = dtCode_ApplyBarCodeDtl.NewRow();
                drdetail["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                drdetail["ParentSysNo"] = drlev["SysNo"];
                drdetail["InDefRuleID"] = 1;
                drdetail["InItemID"] = 5;
                drdetail["Sequences"] = 1;
                drdetail["ItemPara"] = "自动识别";
                drdetail["ItemLenght"] = 0;
                drdetail["ItemFomat"] = 0;
                drdetail["Remark"] = "";
                dtCode_ApplyBarCodeDtl.Rows.Add(drdetail);
                int totalImportBar = 0;//导入的条码总数
                // A print record is created only when the "already printed" option is checked. The
                // same option marks each storage row with state 3.
                if (xfChbOldIsPrint.Checked)
                {
                    DataRow drDownPrint = dtCode_DownPrint.NewRow();
                    drDownPrint["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                    drDownPrint["InApplyBarCodeID"] = inApplyId;
                    drDownPrint["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", drDownPrint["InDownPrintID"]);
                    drDownPrint["DownPrintUser"] = UserInfo.InUserID;
                    drDownPrint["DownPrintTime"] = System.DateTime.Now;
                    drDownPrint["DoBillUser"] = UserInfo.InUserID;
                    drDownPrint["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                    drDownPrint["FilePath"] = "";
                    drDownPrint["OrderByID"] = "降序";
                    dtCode_DownPrint.Rows.Add(drDownPrint);
                }
                Code_OperationInStorageManager manager = new Code_OperationInStorageManager();
                // All existing barcodes are loaded once. Each candidate is then compared as a
                // string against every row.
                DataTable allBarCodeValue = manager.GetAllBarCodeValue();
                foreach (DataRow dr in rightRows)
                {
                    bool existsInDatabase = false;
                    foreach (DataRow _allBarCodeValue in allBarCodeValue.Rows)
                    {
                        if (QConvert.ToString(_allBarCodeValue["BarCodeValue"]).Equals(QConvert.ToString(dr["BarCodeValue"])))
                        {
                            existsInDatabase = true;
                            break;
                        }
                    }
                    // Choosing Yes skips only this barcode. Choosing No abandons the whole import
                    // before anything is saved, but the rows built so far stay in the tables until
                    // the next ClearDs.
                    if (existsInDatabase)
                    {
                        DialogResult _dr = MsgBox.ShowMsgYesNoError("条码" + dr["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                        if (_dr == DialogResult.Yes)
                        {
                            continue;
                        }
                        else
                        {
                            return;
                        }
                    }

                    DataRow drco = dtCode_OperationInStorage.NewRow();
                    // Seq is a 1-based string that follows the order of added rows.
                    drco["Seq"] = (dtCode_OperationInStorage.Rows.Count + 1).ToString();
                    drco["InApplyBarCodeID"] = inApplyId;
                    drco["BarCodeValue"] = dr["BarCodeValue"];
                    drco["InGoodsID"] = xfTxtBtnInGoodsID.Key;
                    drco["Quantity"] = 1;
                    if (xfChbOldIsPrint.Checked)
                    {
                        drco["State"] = 3;//已完成打印
                    }
                    dtCode_OperationInStorage.Rows.Add(drco);
                }
                totalImportBar = dtCode_OperationInStorage.Rows.Count;
                // Example: 10 candidate rows with 2 skipped duplicates leave Amount at 8.
                drApply["Amount"] = totalImportBar;

                this.Cursor = Cursors.WaitCursor;
                IDataAccess da = DALFactory.CreateDataAccess();
                try
                {
                    da.BeginTransaction();
                    // Every table in dsCode is saved in index order inside one transaction. A
                    // failure in any table rolls back all of them.
                    for (int i=0;i<dsCode.Tables.Count;i++)
                    {
                        da.Save(dsCode.Tables[i]); 
                    }
                    da.Commit();
                    
                    System.Windows.Forms.MessageBox.Show("导入产品--" + xfTxtBtnInGoodsID.Text + "-- " + totalImportBar + "个条码成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    da.Rollback();
                    System.Windows.Forms.MessageBox.Show("导入产品失败!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The storage-in button is enabled after both commit and rollback.
                xfBtnCreateSingleIn.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
                // Unexpected errors are shown, the cursor is restored, and the exception is
                // rethrown to the caller.
                throw;
            }
        }

        private void xfBtnCreateSingleIn_Click(object sender, EventArgs e)
        {
            // The view opens only if the user may create storage-in bills.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList"))
                return; 
            Code_ApplyBarCodeManager manager = new Code_ApplyBarCodeManager();
            
            MELVIMEX.CK.View.View.CK_StorageInBillView _CK_StorageInBillView = new MELVIMEX.CK.View.View.CK_StorageInBillView();
            _CK_StorageInBillView.FunctionID = "CK_StorageInBillView";
            // The view receives the application IDs collected by the last import. If no import has
            // run, list is whatever it was before.
            _CK_StorageInBillView.InApplyList = list;
            _CK_StorageInBillView.Init();
            _CK_StorageInBillView.NewOpenBill(); //新建单据
            _CK_StorageInBillView.EndEdit();
            // The owner is the DockPanel's form. If DockPanel is null, the dialog opens with a
            // null owner.
            _CK_StorageInBillView.ShowDialog(this.DockPanel?.FindForm());
        }

        private void xfTxtBtnScanInGoodsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete3);
            _Base_GoodsCopyDialog.ShowDialog();
        }
        private void _Base_GoodsCopyDialog_SelectedDataComplete3(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The scan picker also stores GoodsID in Tag and the goods name. It enables the
                // scan buttons and resets the operation to add.
                xfTxtBtnScanInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                xfTxtBtnScanInGoodsID.Tag = QConvert.ToString(rowCopy[0]["GoodsID"]);
                goodsName = QConvert.ToString(rowCopy[0]["GoodsName"]);
                inUnitID = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                passDay = QConvert.ToInt32(rowCopy[0]["PassDays"]);
                unitQty= QConvert.ToDecimal(rowCopy[0]["UnitQty"]);
                xfBtnScanImport.Enabled = true;
                xfBtnScanCreateInBill.Enabled = true;
                cmbBoxOpration.Text = "+";
            }
        }

        private void xfbtnScan_Click(object sender, EventArgs e)
        {
            ScanInsert();
        }

        private void ScanInsert()
        {
            // Whitespace-only input counts as empty.
            if (xfTxtBoxBarCodeScan.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("请输入或扫描条码！");
                return;
            }
            // "+" adds a barcode and "-" removes one. Any other operation text does nothing.
            if (cmbBoxOpration.Text.Equals("+"))
            {
                foreach (DataRow dr in dtBarCode.Rows)
                {
                    // The trimmed input is checked against barcodes already scanned in this
                    // session.
                    if (QConvert.ToString(dr["BarCodeValue"]).Equals(xfTxtBoxBarCodeScan.Text.Trim()))
                    {
                        MsgBox.ShowMsgOK("条码" + xfTxtBoxBarCodeScan.Text + "已经扫描，不能重复扫描！");
                        return;
                    }
                }
                Code_OperationInStorageManager manager = new Code_OperationInStorageManager();
                DataTable dt = manager.GetAllBarCodeValue();
                foreach (DataRow _dr in dt.Rows)
                {
                    // It is also checked against every barcode already stored in the database.
                    if (QConvert.ToString(_dr["BarCodeValue"]).Equals(xfTxtBoxBarCodeScan.Text.Trim()))
                    {
                        MsgBox.ShowMsgOK("条码" + xfTxtBoxBarCodeScan.Text.Trim() + "已经存在系统中，不能重复扫描");
                        return;
                    }
                }

                DataRow drNewRow = dtBarCode.NewRow();
                // The text is stored as entered, while the duplicate checks compare the trimmed
                // text.
                drNewRow["BarCodeValue"] = xfTxtBoxBarCodeScan.Text;
                dtBarCode.Rows.Add(drNewRow);
                xfTxtBoxBarCodeScan.Text = "";
            }
            else if (cmbBoxOpration.Text.Equals("-"))
            {
                // Single quotes are doubled so the input cannot break the Select filter
                // expression.
                DataRow[] delRow = dtBarCode.Select(string.Format("BarCodeValue='{0}'", xfTxtBoxBarCodeScan.Text.Replace("'", "''")));
                if (delRow.Length > 0)
                {
                    // Only the first matching row is removed.
                    dtBarCode.Rows.Remove(delRow[0]);
                    xfTxtBoxBarCodeScan.Text = "";
                }
                else
                {
                    MsgBox.ShowMsgOK("条码"+xfTxtBoxBarCodeScan.Text+"不存在，不能移除！");
                }
            }
        }

        private void xfTxtBoxBarCodeScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Pressing Enter in the scan box runs the same add or remove as the scan button.
            if (e.KeyCode != Keys.Enter) return;
            ScanInsert();
        }        
    }
}
