/*
 * Records enterprise barcodes for goods as closed barcode-collection bills, hands the new bill IDs
 * to the storage-in bill view, and exports the barcode details of chosen bills to a file or a
 * handheld collector. Scan import builds one bill for the goods picked in the scan box from the
 * rows of dtBarCode. Batch import builds one bill per row of dtBatchImport, which is filled with
 * distinct bill numbers when the import control finishes and then given goods through a picker
 * dialog. Both paths call ClearDs, add header, level, detail, optional print and per-barcode rows,
 * ask about barcodes already stored, and save every table of dsCode in one transaction. The new
 * IDs gather in the shared list field, which the storage-in buttons pass on as InApplyList.
 */
#region 引用指令
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.Scanner;


#endregion
namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 导入产品条码
    /// </summary>
    public partial class ImportBarCodeValue : MELVIMEX.UI.Win.Common.BaseForm
    {

        /// <summary>
        /// 扫描导入
        ///  为每个货品生成一个采集单
        /// </summary>
        private void xfBtnScanImport_Click(object sender, EventArgs e)
        {
            // A Key of 0 means no goods has been chosen, so the handler stops before any bill ID
            // is drawn.
            if (xfTxtBtnScanInGoodsID.Key == 0)
            {
                MsgBox.ShowMsgOK("请选择你要导入的货品名称");
                return;
            }
            DialogResult d1 = MsgBox.ShowMsgYesNo("确定要导入企业旧码吗？\n\r货品名称为：【" + goodsName + "】");
            if (d1 == DialogResult.Yes)
            {
                try
                {
                    // Runs before any row is built, because the save step later writes every table
                    // of dsCode and would also write whatever those tables still hold.
                    ClearDs();

                    #region 设置采集单信息，所有物品只产生一个采集单
                    // The list is only created when null, so IDs from earlier scan imports stay in
                    // it until the storage-in bill is created and the list is cleared.
                    if (list == null)
                    {
                        list = new ArrayList();
                    }

                    DataRow rowCode_ApplyBarCode = this.dtCode_ApplyBarCode.NewRow();

                    // Each GetBillInIDValue call draws a new internal ID for the named key. This
                    // one ID links the header, level, print and barcode rows of the bill.
                    int billInApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
                    list.Add(billInApplyBarCodeID);
                    rowCode_ApplyBarCode["InComID"] = UserInfo.InCompanyID;
                    rowCode_ApplyBarCode["InApplyBarCodeID"] = billInApplyBarCodeID;
                    // The visible bill number is derived from the internal ID by the bill number
                    // rule for the same key.
                    rowCode_ApplyBarCode["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", rowCode_ApplyBarCode["InApplyBarCodeID"]);
                    rowCode_ApplyBarCode["InRelCodeTypeID"] = 2; //采集企业条码
                    rowCode_ApplyBarCode["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                    int billInID = Sys_BillInIDValueManager.GetBillInIDValue("CreateBarBatch");
                    // The scan path takes its batch number from its own CreateBarBatch sequence.
                    // Batch import instead builds it from the entered batch text and the goods
                    // code.
                    rowCode_ApplyBarCode["ApplyBatch"] = Sys_BillIDRuleManager.GetBillIDValue("CreateBarBatch", billInID);

                    // Provisional value. It is overwritten after the barcode loop with the number
                    // of rows actually added, once duplicates have been skipped.
                    rowCode_ApplyBarCode["Amount"] = this.dtBarCode.Rows.Count;
                    rowCode_ApplyBarCode["ApplyUser"] = UserInfo.InUserID;
                    rowCode_ApplyBarCode["ApplyDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                    rowCode_ApplyBarCode["PassDay"] = passDay;

                    rowCode_ApplyBarCode["DoBillUser"] = UserInfo.InUserID;
                    rowCode_ApplyBarCode["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                    rowCode_ApplyBarCode["CreateCodeUser"] = UserInfo.InUserID;
                    rowCode_ApplyBarCode["CreateCodeDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                    // The bill is stored closed and already executed. IsExecute = 1 is the
                    // condition the apply-barcode picker filters on, so these bills can later be
                    // chosen for export.
                    rowCode_ApplyBarCode["RatifyState"] = 3;//状态为关闭
                    rowCode_ApplyBarCode["IsExecute"] = 1;
                    rowCode_ApplyBarCode["ApplyType"] = 2;
                    rowCode_ApplyBarCode["UnitQuantity"] = 1;//单品数量
                    dtCode_ApplyBarCode.Rows.Add(rowCode_ApplyBarCode);


                    // One level row at pack level 1 with rate 1 and rule 1. Rule 1 is the same
                    // rule batch import requires of its goods.
                    DataRow rowCode_ApplyBarCodeLevel = this.dtCode_ApplyBarCodeLevel.NewRow();
                    rowCode_ApplyBarCodeLevel["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                    rowCode_ApplyBarCodeLevel["InApplyBarCodeID"] = billInApplyBarCodeID;
                    rowCode_ApplyBarCodeLevel["InDefRuleID"] = 1;
                    rowCode_ApplyBarCodeLevel["InUnitID"] = this.inUnitID;
                    rowCode_ApplyBarCodeLevel["Packlevel"] = 1; //打包级别
                    rowCode_ApplyBarCodeLevel["Count"] = this.dtBarCode.Rows.Count;//条码个数
                    rowCode_ApplyBarCodeLevel["Rate"] = 1;
                    rowCode_ApplyBarCodeLevel["IsCreate"] = 1;
                    dtCode_ApplyBarCodeLevel.Rows.Add(rowCode_ApplyBarCodeLevel);


                    DataRow rowCode_ApplyBarCodeDtl = this.dtCode_ApplyBarCodeDtl.NewRow();
                    rowCode_ApplyBarCodeDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                    // The detail row hangs off the level row through the level's SysNo, not off
                    // the header's ID.
                    rowCode_ApplyBarCodeDtl["ParentSysNo"] = rowCode_ApplyBarCodeLevel["SysNo"];
                    rowCode_ApplyBarCodeDtl["InDefRuleID"] = 1;
                    rowCode_ApplyBarCodeDtl["InItemID"] = 5;
                    rowCode_ApplyBarCodeDtl["Sequences"] = 1;
                    rowCode_ApplyBarCodeDtl["ItemPara"] = "自动识别";
                    rowCode_ApplyBarCodeDtl["ItemLenght"] = 0;
                    rowCode_ApplyBarCodeDtl["ItemFomat"] = 0;
                    rowCode_ApplyBarCodeDtl["Remark"] = "";
                    dtCode_ApplyBarCodeDtl.Rows.Add(rowCode_ApplyBarCodeDtl);
                    #endregion

                    #region 设置条码信息
                    int count = 0;
                    //设置条码打印信息
                    DataRow dtCode_DownPrintrow;
                    // A print record is added only when the print box is ticked. The same box then
                    // marks every barcode row with State 3.
                    if (this.xfChkBoxScanIsPrint.Checked)
                    {
                        dtCode_DownPrintrow = this.dtCode_DownPrint.NewRow();
                        dtCode_DownPrintrow["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                        dtCode_DownPrintrow["InApplyBarCodeID"] = billInApplyBarCodeID;
                        dtCode_DownPrintrow["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", dtCode_DownPrintrow["InDownPrintID"]);
                        dtCode_DownPrintrow["DownPrintUser"] = UserInfo.InUserID;
                        dtCode_DownPrintrow["DownPrintTime"] = DateTime.Now;
                        dtCode_DownPrintrow["DoBillUser"] = UserInfo.InUserID;
                        dtCode_DownPrintrow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        dtCode_DownPrintrow["FilePath"] = "";
                        dtCode_DownPrintrow["OrderByID"] = "降序";
                        this.dtCode_DownPrint.Rows.Add(dtCode_DownPrintrow);
                    }

                    Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
                    // All stored barcode values are fetched once before the loop. Each scanned
                    // value is then compared with them as strings.
                    DataTable dtBarCodeValueS = _Code_OperationInStorageManager.GetAllBarCodeValue();
                    foreach (DataRow dr in dtBarCode.Rows)
                    {
                        #region 判断有无重复
                        bool bIsAgainBarCode = false;
                        // Linear scan. For example, 100 scanned codes against 10,000 stored values
                        // can take up to a million comparisons.
                        foreach (DataRow dr1 in dtBarCodeValueS.Rows)
                        {
                            if (QConvert.ToString(dr1["BarCodeValue"]).Equals(QConvert.ToString(dr["BarCodeValue"])))
                            {
                                bIsAgainBarCode = true;
                                break;
                            }
                        }
                        if (bIsAgainBarCode)
                        {
                            // Yes skips only this barcode. No returns from the handler before the
                            // save, so nothing from this run is written.
                            DialogResult d = MsgBox.ShowMsgYesNoError("条码" + dr["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                            if (d == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                return;
                            }
                        }
                        #endregion


                        DataRow dtCode_OperationInStoragerow = dtCode_OperationInStorage.NewRow();
                        // Seq is 1-based from the table's current row count. The first added row
                        // gets "1" and the third gets "3".
                        dtCode_OperationInStoragerow["Seq"] = (dtCode_OperationInStorage.Rows.Count + 1).ToString();
                        dtCode_OperationInStoragerow["InApplyBarCodeID"] = billInApplyBarCodeID;
                        dtCode_OperationInStoragerow["BarCodeValue"] = dr["BarCodeValue"];
                        dtCode_OperationInStoragerow["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                        // Every barcode row carries the unitQty field as its quantity.
                        dtCode_OperationInStoragerow["Quantity"] = unitQty;

                        if (this.xfChkBoxScanIsPrint.Checked)//导出时判断状态标记为已打印
                            dtCode_OperationInStoragerow["State"] = 3;

                        dtCode_OperationInStorage.Rows.Add(dtCode_OperationInStoragerow);

                    }
                    // For example, 50 scanned codes with 3 skipped as duplicates give a count and
                    // Amount of 47.
                    count = this.dtCode_OperationInStorage.Rows.Count;
                    rowCode_ApplyBarCode["Amount"] = count;
                    #endregion

                    this.Cursor = Cursors.WaitCursor;
                    IDataAccess dataAccess = DALFactory.CreateDataAccess();

                    try
                    {
                        // Tables are saved in dsCode's table order inside one transaction. Any
                        // exception rolls back all of them.
                        dataAccess.BeginTransaction();
                        #region 保存数据库

                        for (int i = 0; i < dsCode.Tables.Count; i++)
                        {
                            dataAccess.Save(dsCode.Tables[i]);
                        }

                        #endregion
                        dataAccess.Commit();

                        #region 生成条码数量

                        // The summary row for the scan-goods grid is added only after the commit
                        // succeeds, with the saved count.
                        DataRow dtScanGoodsrow = this.dtScanGoods.NewRow();
                        dtScanGoodsrow["InGoodsID"] = this.xfTxtBtnScanInGoodsID.Key;
                        dtScanGoodsrow["GoodsID"] = this.xfTxtBtnScanInGoodsID.Tag;
                        dtScanGoodsrow["GoodsName"] = goodsName;
                        dtScanGoodsrow["quantity"] = count;
                        this.dtScanGoods.Rows.Add(dtScanGoodsrow);
                        // The scanned codes are cleared only on success, so after a rollback the
                        // same scans can be imported again.
                        this.dtBarCode.Rows.Clear();
                        MessageBox.Show("导入产品--" + this.xfTxtBtnInGoodsID.Text + "-- " + count + "个条码成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        #endregion
                    }
                    catch (Exception ee)
                    {
                        dataAccess.Rollback();
                        MessageBox.Show("导入产品失败!" + ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Re-enabled after both a commit and a rollback.
                    xfBtnCreateSingleIn.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                    this.Cursor = Cursors.Default;
                    // The error is shown first and then rethrown to the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// 生成入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnScanCreateInBill_Click(object sender, EventArgs e)
        {
            DialogResult d1 = MsgBox.ShowMsgYesNo("确定要生成入库单吗？");
            if (d1 == DialogResult.Yes)
            {
                // The permission check runs only after the user has confirmed.
                if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;

                Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
                CK_StorageInBillView ckStorageInBillView = new CK_StorageInBillView();
                ckStorageInBillView.FunctionID = "CK_StorageInBillView";
                // The storage-in view receives the internal IDs of every bill gathered since the
                // list was last cleared.
                ckStorageInBillView.InApplyList = this.list;
                ckStorageInBillView.Init();
                ckStorageInBillView.NewOpenBill();
                ckStorageInBillView.EndEdit();
                ckStorageInBillView.ShowDialog();
                // Both are cleared once the dialog closes, whatever the user did in it, so the
                // next scan import starts a fresh list.
                this.dtScanGoods.Clear();
                list.Clear();
            }
        }

        /// <summary>
        /// Takes the bill numbers from the first column of the third table of the imported data
        /// set.
        /// </summary>
        private void ucImportBarCode2_UCImportBarCodeComplete(DataSet dsSource)
        {
            if (dsSource == null) return;
            if (dsSource.Tables.Count == 0) return;
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                DataRow[] Drbatch;
                DataRow newRow;
                foreach (DataRow drS in dsSource.Tables[2].Rows)
                {
                    // Single quotes are doubled for the DataTable.Select filter. A bill number A'1
                    // becomes the filter BillID='A''1'. Bill numbers already present are not added
                    // again.
                    Drbatch = dtBatchImport.Select(string.Format(" BillID='{0}' ", drS[0].ToString().Replace("'", "''")));
                    if (!(Drbatch.Length > 0))
                    {
                        newRow = dtBatchImport.NewRow();
                        newRow["BillID"] = drS[0].ToString();
                        dtBatchImport.Rows.Add(newRow);
                    }
                }

                // Batch import is enabled as soon as at least one bill number is present.
                if (dtBatchImport.Rows.Count > 0)
                {
                    this.xfBtnBatchImport.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 批量导入条码信息到申请条码信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnBatchImport_Click(object sender, EventArgs e)
        {
            // The batch text is required because it prefixes the ApplyBatch of every bill made
            // below.
            if (xfTxtBoxBatchMatch.Text.Trim().Equals(""))
            {
                MsgBox.ShowMsgOKInformation("【批次】不能为空！");
                return;
            }
            SqlDataAccess sqlDataAccess = new SqlDataAccess();

            // Looks up the InApplyBarCodeID of a Code_ApplyBarCode row with the given ApplyBatch.
            // A non-zero result means that batch already exists.
            if (QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("ApplyBatch", this.xfTxtBoxBatch.Text, "InApplyBarCodeID", "Code_ApplyBarCode")) != 0)
            {
                MsgBox.ShowMsgOKInformation("该批次已经存在，请重新填写");
                return;
            }

            // Every row must have a goods whose InDefRuleID is 1. The first row that fails stops
            // the handler before anything is built.
            foreach (DataRow dr in dtBatchImport.Rows)
            {
                if (QConvert.ToInt32(dr["InGoodsID"]) == 0)
                {
                    MsgBox.ShowMsgOKInformation("采集单号：" + dr["BillID"] + "还未选择货品信息！");
                    return;
                }
                if (!(QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("InGoodsID", QConvert.ToInt32(dr["InGoodsID"]), "InDefRuleID", "Base_Goods")) == 1))
                {
                    MsgBox.ShowMsgOKInformation("选择的货品不是采用的默认企业旧码规则,不能导入!");
                    return;
                }


            }
            DialogResult d1 = MsgBox.ShowMsgYesNo("确定要批量导入企业旧码吗?");
            if (d1 == DialogResult.Yes)
            {
                ClearDs();
                // Unlike the scan path, the list is replaced here, so it holds only this batch's
                // bill IDs.
                list = new ArrayList();
                try
                {
                    #region 设置采集单信息，一个批次产生一个采集单
                    foreach (DataRow dr in this.dtBatchImport.Rows)
                    {
                        #region 获取对应的条码信息
                        // Picks the imported barcodes whose CQQBillID equals this row's bill
                        // number, with quotes doubled for the filter.
                        DataRow[] drBarCode = this.dtOldProBarImport.Select(string.Format(" CQQBillID='{0}' ", QConvert.ToString(dr["BillID"]).Replace("'", "''")));
                        #endregion



                        DataRow dtApplyBarCoderow = this.dtCode_ApplyBarCode.NewRow();


                        int billInApplyBarCodeID = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCode");
                        list.Add(billInApplyBarCodeID);
                        dtApplyBarCoderow["InComID"] = UserInfo.InCompanyID;
                        dtApplyBarCoderow["InApplyBarCodeID"] = billInApplyBarCodeID;
                        dtApplyBarCoderow["ApplyBarCodeID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_ApplyBarCode", dtApplyBarCoderow["InApplyBarCodeID"]);
                        dtApplyBarCoderow["InRelCodeTypeID"] = 2; //采集企业条码
                        dtApplyBarCoderow["InGoodsID"] = dr["InGoodsID"];


                        // For example, batch text B01 and goods code G7 give the batch B01_G7.
                        dtApplyBarCoderow["ApplyBatch"] = this.xfTxtBoxBatchMatch.Text + "_" + dr["GoodsID"];


                        // Provisional value. It is overwritten after the barcode loop with the
                        // count of barcodes actually added.
                        dtApplyBarCoderow["Amount"] = drBarCode.Length;
                        dtApplyBarCoderow["ApplyUser"] = UserInfo.InUserID;
                        dtApplyBarCoderow["ApplyDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                        dtApplyBarCoderow["PassDay"] = passDay;

                        dtApplyBarCoderow["DoBillUser"] = UserInfo.InUserID;
                        dtApplyBarCoderow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
                        dtApplyBarCoderow["CreateCodeUser"] = UserInfo.InUserID;
                        dtApplyBarCoderow["CreateCodeDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);

                        dtApplyBarCoderow["RatifyState"] = 3; //状态为关闭
                        dtApplyBarCoderow["IsExecute"] = 1;
                        dtApplyBarCoderow["ApplyType"] = 2;
                        dtApplyBarCoderow["UnitQuantity"] = 1;//单品数量
                        dtCode_ApplyBarCode.Rows.Add(dtApplyBarCoderow);


                        DataRow rowCode_ApplyBarCodeLevel = this.dtCode_ApplyBarCodeLevel.NewRow();
                        rowCode_ApplyBarCodeLevel["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeLevel");
                        rowCode_ApplyBarCodeLevel["InApplyBarCodeID"] = billInApplyBarCodeID;
                        rowCode_ApplyBarCodeLevel["InDefRuleID"] = 1;
                        rowCode_ApplyBarCodeLevel["InUnitID"] = this.inUnitID;
                        rowCode_ApplyBarCodeLevel["Packlevel"] = 1; //打包级别
                        rowCode_ApplyBarCodeLevel["Count"] = drBarCode.Length;//条码个数
                        rowCode_ApplyBarCodeLevel["Rate"] = 1;
                        rowCode_ApplyBarCodeLevel["IsCreate"] = 1;
                        dtCode_ApplyBarCodeLevel.Rows.Add(rowCode_ApplyBarCodeLevel);


                        DataRow rowCode_ApplyBarCodeDtl = this.dtCode_ApplyBarCodeDtl.NewRow();
                        rowCode_ApplyBarCodeDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_ApplyBarCodeDtl");
                        rowCode_ApplyBarCodeDtl["ParentSysNo"] = rowCode_ApplyBarCodeLevel["SysNo"];
                        rowCode_ApplyBarCodeDtl["InDefRuleID"] = 1;
                        rowCode_ApplyBarCodeDtl["InItemID"] = 5;
                        rowCode_ApplyBarCodeDtl["Sequences"] = 1;
                        rowCode_ApplyBarCodeDtl["ItemPara"] = "自动识别";
                        rowCode_ApplyBarCodeDtl["ItemLenght"] = 0;
                        rowCode_ApplyBarCodeDtl["ItemFomat"] = 0;
                        rowCode_ApplyBarCodeDtl["Remark"] = "";
                        dtCode_ApplyBarCodeDtl.Rows.Add(rowCode_ApplyBarCodeDtl);
                        #endregion

                        #region 设置条码信息
                        int count = 0;
                        //设置条码打印信息
                        DataRow dtCode_DownPrintrow;

                        // The file-import print box, not the scan one, controls the print record
                        // and State 3 on this path.
                        if (this.xfChkBoxFileIsPrint.Checked)
                        {
                            dtCode_DownPrintrow = this.dtCode_DownPrint.NewRow();
                            dtCode_DownPrintrow["InDownPrintID"] = Sys_BillInIDValueManager.GetBillInIDValue("Code_DownPrint");
                            dtCode_DownPrintrow["InApplyBarCodeID"] = billInApplyBarCodeID;
                            dtCode_DownPrintrow["DownPrintID"] = Sys_BillIDRuleManager.GetBillIDValue("Code_DownPrint", dtCode_DownPrintrow["InDownPrintID"]);
                            dtCode_DownPrintrow["DownPrintUser"] = UserInfo.InUserID;
                            dtCode_DownPrintrow["DownPrintTime"] = DateTime.Now;
                            dtCode_DownPrintrow["DoBillUser"] = UserInfo.InUserID;
                            dtCode_DownPrintrow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                            dtCode_DownPrintrow["FilePath"] = "";
                            dtCode_DownPrintrow["OrderByID"] = "降序";
                            this.dtCode_DownPrint.Rows.Add(dtCode_DownPrintrow);
                        }


                        // The stored barcode values are fetched again for each bill.
                        Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
                        DataTable dtBarCodeValueS = _Code_OperationInStorageManager.GetAllBarCodeValue();
                        foreach (DataRow dr1 in drBarCode)
                        {
                            #region 判断有无重复
                            bool bIsAgainBarCode = false;
                            foreach (DataRow dr2 in dtBarCodeValueS.Rows)
                            {
                                if (QConvert.ToString(dr2["BarCodeValue"]).Equals(QConvert.ToString(dr1["BarCodeValue"])))
                                {
                                    bIsAgainBarCode = true;
                                    break;
                                }
                            }
                            if (bIsAgainBarCode)
                            {
                                DialogResult d = MsgBox.ShowMsgYesNoError("条码" + dr1["BarCodeValue"] + "已经存在数据库中，是否继续导入");
                                if (d == DialogResult.Yes)
                                {
                                    continue;
                                }
                                else
                                {
                                    // No returns from the whole handler, so no bill of the batch
                                    // is saved.
                                    return;
                                }
                            }
                            #endregion

                            DataRow dtCode_OperationInStoragerow = this.dtCode_OperationInStorage.NewRow();
                            dtCode_OperationInStoragerow["Seq"] = (dtCode_OperationInStorage.Rows.Count + 1).ToString();
                            dtCode_OperationInStoragerow["InApplyBarCodeID"] = billInApplyBarCodeID;
                            dtCode_OperationInStoragerow["BarCodeValue"] = dr1["BarCodeValue"];
                            dtCode_OperationInStoragerow["InGoodsID"] = dr["InGoodsID"];
                            // The quantity comes from the goods' UnitQty, which the goods picker
                            // wrote into the grid row.
                            dtCode_OperationInStoragerow["Quantity"] = dr["Quantity"];

                            if (this.xfChkBoxFileIsPrint.Checked)//导出时判断状态标记为已打印
                                dtCode_OperationInStoragerow["State"] = 3;

                            this.dtCode_OperationInStorage.Rows.Add(dtCode_OperationInStoragerow);

                            // Counts only rows actually added. Skipped duplicates are not counted.
                            count++;
                        }
                        dtApplyBarCoderow["Amount"] = count;
                        #endregion

                   
                    }



                    this.Cursor = Cursors.WaitCursor;
                    IDataAccess dataAccess = DALFactory.CreateDataAccess();

                    try
                    {
                        dataAccess.BeginTransaction();
                        #region 保存数据库

                        for (int i = 0; i < dsCode.Tables.Count; i++)
                        {
                            dataAccess.Save(dsCode.Tables[i]);
                        }

                        #endregion
                        dataAccess.Commit();
                        MessageBox.Show("导入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After a successful save, batch import is disabled and creating the
                        // storage-in bill is enabled.
                        xfBtnBatchImport.Enabled = false;

                        xfBtnCreateStorageIn.Enabled = true;
                    }
                    catch (Exception ee)
                    {
                        dataAccess.Rollback();
                        MessageBox.Show("导入产品失败!" + ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    this.Cursor = Cursors.Default;
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                    this.Cursor = Cursors.Default;
                    throw;
                }
            }
        }

        /// <summary>
        /// 生成入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnCreateStorageIn_Click(object sender, EventArgs e)
        {

            // Unlike the scan path's button, this one does not clear the list, so the same bills
            // can be opened again.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList")) return;

            Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            CK_StorageInBillView ckStorageInBillView = new CK_StorageInBillView();
            ckStorageInBillView.FunctionID = "CK_StorageInBillView";
            ckStorageInBillView.InApplyList = this.list;
            ckStorageInBillView.Init();
            ckStorageInBillView.NewOpenBill();
            ckStorageInBillView.EndEdit();
            ckStorageInBillView.ShowDialog();
        }
        /// <summary>
        /// 设置货品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgvBatchImport_CellButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            // Only goods with InDefRuleID 1 are offered. This matches the check batch import makes
            // before saving.
            _Base_GoodsCopyDialog.Condition = "  Base_Goods.InDefRuleID=1 ";
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        private void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The chosen goods is written into the grid row holding the current cell. Its
                // UnitQty becomes the row's Quantity, which each barcode row of that bill later
                // copies.
                int rowIndex = this.xfdgvBatchImport.CurrentCell.RowIndex;
                this.xfdgvBatchImport.Rows[rowIndex].Cells["InGoodsID"].Value = rowCopy[0]["InGoodsID"].ToString();
                this.xfdgvBatchImport.Rows[rowIndex].Cells["GoodsID"].Value = rowCopy[0]["GoodsID"].ToString();
                this.xfdgvBatchImport.Rows[rowIndex].Cells["GoodsName"].Value = rowCopy[0]["GoodsName"].ToString();
                this.xfdgvBatchImport.Rows[rowIndex].Cells["Quantity"].Value = rowCopy[0]["UnitQty"].ToString();
            }
        }


        /// <summary>
        /// 选择采集条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgvApplyBarCode_CellButtonClick(object sender, EventArgs e)
        {

            Code_ApplyBarCodeCopyDialog _Code_ApplyBarCodeCopyDialog = new Code_ApplyBarCodeCopyDialog();
            // Only executed bills are offered. Both import paths mark their bills as executed.
            _Code_ApplyBarCodeCopyDialog.Condition = " isExecute=1 ";
            _Code_ApplyBarCodeCopyDialog.Init();
            _Code_ApplyBarCodeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            _Code_ApplyBarCodeCopyDialog.ShowDialog();
        }

        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Each picked bill is added only if no grid row already has its InApplyBarCodeID, so
            // picking the same bill twice leaves one row.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            bool isHava;
            foreach (DataRow dr in rowCopy)
            {
                isHava = false;
                foreach (DataGridViewRow dvr in this.xfdgvApplyBarCode.Rows)
                {
                    if (QConvert.ToString(dvr.Cells["InApplyBarCodeID"].Value).Equals(dr["InApplyBarCodeID"].ToString()))
                    {
                        isHava = true;
                        break;
                    }
                }
                if (!isHava)
                {
                    DataRow newRow = this.dtApplyBarCode.NewRow();
                    newRow["InApplyBarCodeID"] = dr["InApplyBarCodeID"];
                    newRow["ApplyBarCodeID"] = dr["ApplyBarCodeID"];
                    newRow["GoodsName"] = dr["GoodsName"];
                    newRow["ApplyBatch"] = dr["ApplyBatch"];
                    newRow["Amount"] = dr["Amount"];
                    this.dtApplyBarCode.Rows.Add(newRow);
                }
            }
            SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgvApplyBarCode, "InApplyBarCodeID");

        }

        /// <summary>
        /// 导出产品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExportBarCodeInfo_Click(object sender, EventArgs e)
        {
            // A null result means no bill was chosen; ExportBarCode has already shown the message.
            DataTable dt = ExportBarCode();
            if (dt == null || dt.Rows.Count <= 0) return;

            ExportDataToFileForm xf = new ExportDataToFileForm();
            xf.IsVisbleExcel = false;
            xf.Init();
            xf.DtSource = dt;
            xf.ShowDialog();
        }

        /// <summary>
        /// 导出文本到C盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSaveToCQQ_Click(object sender, EventArgs e)
        {
            DataTable dt = ExportBarCode();
            if (dt == null || dt.Rows.Count <= 0) return;

            // The file is written to a fixed temporary folder, which is created when missing.
            if (!System.IO.Directory.Exists(@"C:\xbtemp"))
                System.IO.Directory.CreateDirectory(@"C:\xbtemp");
            // The name joins year, month, day, minute and millisecond without separators or
            // padding.
            string filepath = @"C:\xbtemp\" + "产品信息" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Minute + DateTime.Now.Millisecond + ".txt";

            // Only the two named collector types write and send the file. For any other value, no
            // file is written.
            if (SysParameter.CQIFactory == "STK_8848")
            {
                ExportDataToFile.ExportToTxtWithOutHeader(dt, filepath);
                STK_8848.UploadingProductBarCodeToCollector(filepath);
            }
            else if (SysParameter.CQIFactory == "bsc-118")
            {
                ExportDataToFile.ExportToTxtWithOutHeader(dt, filepath);
                TP1100NA.SendFile(filepath);
            }


            // Once the file exists, the whole temporary folder is deleted recursively after the
            // send.
            if (File.Exists(@filepath))
                Directory.Delete(@"C:\xbtemp", true);
        }



        private DataTable ExportBarCode()
        {
            #region 创建输出的DataTable
            DataTable table = new DataTable();
            #endregion
            #region 设置输出内容，并返回
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow dr in xfdgvApplyBarCode.Rows)
            {
                // Rows whose ID converts to 0, such as empty grid rows, are left out of the ID
                // list.
                if (QConvert.ToInt32(dr.Cells["InApplyBarCodeID"].FormattedValue) != 0)
                {
                    sb.Append(dr.Cells["InApplyBarCodeID"].FormattedValue + ",");
                }

            }
            if (sb.Length > 0)
            {
                // The trailing comma is removed, so "12,15," becomes "12,15" before the query.
                sb = sb.Remove(sb.Length - 1, 1);
                DataTable dt = _Code_OperationInStorageManager.GetBarCodeValueInfo(sb.ToString());
                // Every collector type except bsc-118 gets plain Chinese column names with
                // unpadded values.
                if (SysParameter.CQIFactory != "bsc-118")
                {
                    #region 增加列名
                    table.Columns.Add("条码号");
                    table.Columns.Add("货品编号");
                    table.Columns.Add("货品名称");
                    table.Columns.Add("规格");
                    table.Columns.Add("货品类型");
                    #endregion
                    foreach (DataRow dr in dt.Rows)
                    {
                        #region 增加行
                        DataRow row = table.NewRow();
                        row["条码号"] = dr["BarCodeValue"];
                        row["货品编号"] = dr["GoodsID"];
                        row["货品名称"] = dr["GoodsName"];
                        row["规格"] = dr["Spec"];
                        row["货品类型"] = dr["GoodsTypeName"];
                        table.Rows.Add(row);
                        #endregion
                    }
                }
                else if (SysParameter.CQIFactory == "bsc-118")//中海达采集器
                {
                    #region 增加列名

                    // The padded header strings are also the column keys, so the row assignments
                    // below must use exactly the same padding.
                    table.Columns.Add("条码号".ToString().PadRight(34).ToString());
                    table.Columns.Add("货品编号".ToString().PadRight(22).ToString());
                    table.Columns.Add("货品名称".ToString().PadRight(32).ToString());
                    table.Columns.Add("规格".ToString().PadRight(22).ToString());
                    table.Columns.Add("货品类型".ToString().PadRight(22).ToString());
                    #endregion
                    foreach (DataRow dr in dt.Rows)
                    {
                        #region 增加行
                        DataRow row = table.NewRow();
                        // Each value is padded to 40 minus its Chinese character count. For
                        // example, "货品A1" has 4 characters, 2 of them Chinese, so it is padded to
                        // 38 characters: 34 spaces are added. If each Chinese character takes two
                        // columns, the value fills 40 columns.
                        row["条码号".ToString().PadRight(34).ToString()] = dr["BarCodeValue"].ToString().PadRight(40 - ChineseCount(dr["BarCodeValue"].ToString())).ToString();
                        row["货品编号".ToString().PadRight(22).ToString()] = dr["GoodsID"].ToString().PadRight(30 - ChineseCount(dr["GoodsID"].ToString())).ToString();
                        row["货品名称".ToString().PadRight(32).ToString()] = dr["GoodsName"].ToString().PadRight(40 - ChineseCount(dr["GoodsName"].ToString())).ToString();
                        row["规格".ToString().PadRight(22).ToString()] = dr["Spec"].ToString().PadRight(30 - ChineseCount(dr["Spec"].ToString())).ToString();
                        row["货品类型".ToString().PadRight(22).ToString()] = dr["GoodsTypeName"].ToString().PadRight(30 - ChineseCount(dr["GoodsTypeName"].ToString())).ToString();
                        table.Rows.Add(row);
                        #endregion
                    }
                }
                return table;
            }
            else
            {
                MsgBox.ShowMsgOKInformation("请先选择申请记录,再导出产品条码信息");
                return null;
            }
            #endregion
        }

        /// <summary>
        /// 统计中文字符个数并返回
        /// </summary>
        /// <param name="strChinese"></param>
        /// <returns></returns>
        private int ChineseCount(string strChinese)
        {
            System.Collections.ArrayList m_al = new System.Collections.ArrayList();
            System.CharEnumerator CEnumerator = strChinese.GetEnumerator();
            // The pattern is applied to one character at a time, so it matches only characters in
            // the range U+4E00 to U+9FA5.
            Regex r = new Regex("^[\u4E00-\u9FA5]{0,}$");
            while (CEnumerator.MoveNext())
            {
                if (r.IsMatch(CEnumerator.Current.ToString()))//是否为汉字
                {
                    m_al.Add(CEnumerator.Current.ToString());
                }
            }
            // Returns how many characters of the string fall in that range. An empty string gives
            // 0.
            return m_al.Count;
        }
    }
}
