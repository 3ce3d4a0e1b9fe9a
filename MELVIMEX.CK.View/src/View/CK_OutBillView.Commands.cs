/*
 * Runs the toolbar and approval hooks of the stock out-bill form and builds its detail lines from
 * a source row. Before SAVE on an unratified bill, the checks run in a fixed order: header fields,
 * grid cleanup, quantity mismatches, warehouses, sale price limits, duplicate batches, then
 * available stock summed per goods, warehouse and batch. The first failing step returns false and
 * stops the command, and some steps ask the user whether to go on. The other hooks set the bill
 * type, contacts, column display and toolbar state after commands or loading, and check or reset
 * data around approval. They all work on the current row of bsCK_StorageOutBill, on
 * dtCK_StorageOutBillDtl and on the class member inBillTypeID.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CW.Logic;
using System.Drawing.Printing;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_OutBillView : EditEnterpriseForm
    {
        #region 界面方法
        //执行工具栏命令前
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // isSuccess starts true, so any command other than NEW, or SAVE on an unratified bill,
            // passes straight through; returning false here is how a failed check stops the
            // command.
            bool isSuccess = true;
            DataRowView drvCK_StorageOutBill = bsCK_StorageOutBill.Current as DataRowView;
            // With no current header row, no command may run, NEW included.
            if (drvCK_StorageOutBill == null)
                return false;

            // This local is read from the current header row and shadows the class member of the
            // same name, which ExecuteToolStripCommandComplete and StorageOutBillDtl use.
            int inBillTypeID = QConvert.ToInt32(drvCK_StorageOutBill["InBillTypeID"]);
            if (commandName.Equals("NEW"))
            {
                // A new bill starts with the barcode control's gift, old-barcode and barcode
                // options unchecked.
                if (ucBarCode1 != null)
                {
                    ucBarCode1.checkBoxGift.Checked = false;
                    ucBarCode1.checkBoxOldBarCode.Checked = false;
                    ucBarCode1.tsiBarCode.Checked = false;
                }
            }
            else if (commandName.Equals("SAVE") && QConvert.ToInt32(drvCK_StorageOutBill["RatifyState"]) != (int)EnumObject.EnumRatifyState.Ratifyed)
            {
                // Missing header fields are gathered into one string so that a single message
                // names all of them; the result of ShowMessageNull decides whether saving goes on.
                StringBuilder sbErr = new StringBuilder();
                //单号
                if (xfTxtBoxStorageOutBillID.Text.Trim().Length == 0)
                {
                    sbErr.Append("【单号】");
                }
                //公司
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    sbErr.Append("【公司】");
                }
                //部门
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    sbErr.Append("【业务部门】");
                }
                //员工
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    sbErr.Append("【业务员】");
                }
                // The same xfTxtBtnInCompanyID field is required under a different label for each
                // bill type; bill type 0 and other types skip this check.
                if (drvCK_StorageOutBill != null && QConvert.ToInt32(drvCK_StorageOutBill["InBillTypeID"]) != 0)
                {
                    if (inBillTypeID == (int)Lib.EnumTransLateType.CK_ShouHuo)
                    {
                        //供应商
                        if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                        {
                            sbErr.Append("【供应商】");
                        }
                    }
                    else if (inBillTypeID == (int)Lib.EnumTransLateType.CK_SaleBill)
                    {
                        //客户
                        if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                        {
                            sbErr.Append("【客户】");
                        }
                    }
                    else if (inBillTypeID == (int)Lib.EnumTransLateType.CK_DaiJiBill)
                    {
                        //委外企业
                        if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                        {
                            sbErr.Append("【委外企业】");
                        }
                    }
                }
                isSuccess = MessageInfo.ShowMessageNull(sbErr.ToString());
                if (!isSuccess)
                    return isSuccess;
                // EndEdit pushes pending binding edits into the tables before the loops below read
                // dtCK_StorageOutBillDtl.
                if (bsCK_StorageOutBillDtl != null)
                    bsCK_StorageOutBillDtl.EndEdit();
                if (bsCK_StorageOutBill != null)
                    bsCK_StorageOutBill.EndEdit();

                //换行先去掉空行
                xfdgCK_StorageOutBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
                //存盘时要去掉最后一行合计行
                xfdgCK_StorageOutBillDtl.Controls.Clear();
                // The grid's new-row placeholder is not counted, so a grid holding only that row
                // counts as zero lines.
                int count = 0;
                foreach (DataGridViewRow myDGVRow in xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (!myDGVRow.IsNewRow)
                        count++;
                }
                //行数
                if (count <= 0)
                {
                    isSuccess = MessageInfo.ShowMessageNotBusiness();
                    if (!isSuccess)
                        return isSuccess;
                }
                //实际数量与单据数量是否相同
                StringBuilder strB = new StringBuilder();
                string strLine = "";
                int i = 0;
                foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
                {
                    // i rises before the deleted-row check, so the reported numbers are positions
                    // in the table, deleted rows included.
                    i++;

                    if (mydrRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        // Rows whose virtual quantity is 0 or less are skipped.
                        decimal dec_virtual = QConvert.ToDecimal(mydrRow["VirtualQuantity"]);
                        if (dec_virtual <= 0) continue;
                        decimal dec_quantity = QConvert.ToDecimal(mydrRow["Quantity"]);
                        // decimal.Equals compares values, so 5 and 5.00 count as equal.
                        if (!dec_quantity.Equals(dec_virtual))
                        {
                            if (strB.ToString().Length == 0)
                                strB.Append("第");
                            strB.Append(i);
                            strB.Append("、");
                        }
                    }
                }
                // An empty builder does not end with the separator, so strLine stays empty and no
                // prompt is shown.
                if (strB.ToString().EndsWith("、"))
                    strLine = strB.ToString().Substring(0, strB.ToString().Length - "、".Length);
                if (strLine.Length > 0)
                {
                    DialogResult dlgResult = MessageInfo.ShowMessageIgnoreGoOnCancel(strLine + "行记录的【实际数量】与【单据数量】不相等。确定要继续吗？", false, "数量不相等");
                    // Only Cancel stops the save; any other answer carries on to the next check.
                    if (dlgResult == DialogResult.Cancel)
                    {
                        isSuccess = false;
                        return isSuccess;
                    }
                }
                // The builder is emptied so the warehouse check can reuse it.
                strB.Remove(0, strB.ToString().Length);
                //库房
                strLine = "";
                i = 0;
                foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
                {
                    i++;

                    if (mydrRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        // A warehouse ID of 0 means none is chosen; unlike the quantity check,
                        // this one cannot be overridden and stops the save.
                        if (QConvert.ToInt32(mydrRow["InWareHouseID"]) == 0)
                        {
                            if (strB.ToString().Length == 0)
                                strB.Append("第");
                            strB.Append(i);
                            strB.Append("、");
                        }
                    }
                }
                if (strB.ToString().EndsWith("、"))
                    strLine = strB.ToString().Substring(0, strB.ToString().Length - "、".Length);
                if (strLine.Length > 0)
                {
                    MessageInfo.ShowMessageNull(strLine + "行记录的【仓库】");
                    isSuccess = false;
                    return isSuccess;
                }
                strB.Remove(0, strB.ToString().Length);
                //销售限价
                strLine = "";
                i = 0;
                // Only for bill type 14 is each non-gift line checked for a RealPrice below its
                // LowerSalePrice, and the user may ignore the warning.
                if (inBillTypeID == 14)//销售出库，检查价格是否小于限价
                {
                    foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
                    {
                        i++;

                        if (mydrRow.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        else
                        {
                            if (QConvert.ToBoolean(mydrRow["IsGift"]) == false)//赠品不检查
                            {
                                if (QConvert.ToDecimal(mydrRow["RealPrice"]) < QConvert.ToDecimal(mydrRow["LowerSalePrice"]))
                                {
                                    if (strB.ToString().Length == 0)
                                        strB.Append("第");
                                    strB.Append(i);
                                    // Each entry carries its own text, so two failing rows read
                                    // "第2行记录…、5行记录…", with "第" only before the first.
                                    strB.Append("行记录的货品销售实际价" + QConvert.ToDecimal(mydrRow["RealPrice"]) + "小于销售限价" + QConvert.ToDecimal(mydrRow["LowerSalePrice"]));
                                    strB.Append("、");
                                }
                            }
                        }
                    }
                    if (strB.ToString().EndsWith("、"))
                        strLine = strB.ToString().Substring(0, strB.ToString().Length - "、".Length);
                    if (strLine.Length > 0)
                    {
                        DialogResult dlgResult = MessageInfo.ShowMessageIgnoreGoOnCancel(strLine, false, "价格不符");
                        if (dlgResult == DialogResult.Cancel)
                        {
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                }
                //批号是否可以重复
                foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
                {
                    if (mydrRow.RowState == DataRowState.Deleted)
                        continue;

                    string strBatch = QConvert.ToString(mydrRow["PurchaseBatch"]);
                    int intGoodsID = QConvert.ToInt32(mydrRow["inGoodsID"]);
                    int intWareHouseID = QConvert.ToInt32(mydrRow["inWareHouseID"]);
                    bool isGift = QConvert.ToBoolean(mydrRow["isGift"]);
                    if (strBatch != "")
                    {
                        // Single quotes in the batch are doubled so that the filter expression
                        // stays valid.
                        DataRow[] DRBatch = dtCK_StorageOutBillDtl.Select(
                            string.Format("inGoodsID='{0}' and purchaseBatch='{1}' and inWareHouseID={2} and isNull(isGift,false)={3}  ",
                            intGoodsID, strBatch.Replace("'", "''"), intWareHouseID, isGift));
                        if (DRBatch.Length >= 2)
                        {
                            MsgBox.ShowMsgOK("同一个货品中批次号：【" + strBatch + "】只允许出现一次；");
                            isSuccess = false;
                            return isSuccess;
                        }
                    }
                }
                // This scratch table sums BaseQuantity per company, goods, warehouse and batch, so
                // stock is checked against the total asked across lines. Example: lines of 3 and 4
                // for goods 10, batch A, warehouse 2 become one row of 7.
                DataTable dt = new DataTable();
                dt.Columns.Add("InComID", typeof(int));
                dt.Columns.Add("InGoodsID", typeof(int));
                dt.Columns.Add("GoodsID", typeof(string));
                dt.Columns.Add("GoodsName", typeof(string));
                dt.Columns.Add("InWareHouseID", typeof(int));
                dt.Columns.Add("WareHouseName", typeof(string));
                dt.Columns.Add("PurchaseBatch", typeof(string));
                dt.Columns.Add("BaseQuantity", typeof(decimal));

                //把同一批次,同一批批次累加在一块
                foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
                {
                    if (mydrRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        // The gift flag is not part of this key, so gift and non-gift lines of the
                        // same batch are pooled.
                        DataRow[] drss = dt.Select(string.Format("InComID={0} and InGoodsID={1} and InWareHouseID={2} and isnull(PurchaseBatch,'')='{3}'", UserInfo.InCompanyID, QConvert.ToInt32(mydrRow["InGoodsID"]), QConvert.ToInt32(mydrRow["InWareHouseID"]), QConvert.ToString(mydrRow["PurchaseBatch"]).Replace("'", "''")));
                        if (drss == null || drss.Length <= 0)
                        {
                            DataRow drNew = dt.NewRow();
                            drNew["InComID"] = UserInfo.InCompanyID;
                            drNew["InGoodsID"] = QConvert.ToInt32(mydrRow["InGoodsID"]);
                            drNew["GoodsID"] = QConvert.ToString(mydrRow["GoodsID"]);
                            drNew["GoodsName"] = QConvert.ToString(mydrRow["GoodsName"]);
                            drNew["InWareHouseID"] = QConvert.ToInt32(mydrRow["InWareHouseID"]);
                            drNew["WareHouseName"] = QConvert.ToString(mydrRow["WareHouseName"]);
                            drNew["PurchaseBatch"] = QConvert.ToString(mydrRow["PurchaseBatch"]);
                            drNew["BaseQuantity"] = QConvert.ToDecimal(mydrRow["BaseQuantity"]);
                            dt.Rows.Add(drNew);
                        }
                        else
                        {
                            drss[0]["BaseQuantity"] = QConvert.ToDecimal(drss[0]["BaseQuantity"]) + QConvert.ToDecimal(mydrRow["BaseQuantity"]);
                        }
                    }
                }
                dt.AcceptChanges();

                // Each pooled row is checked in turn; the first failure sets isSuccess to false
                // and breaks, so only one stock problem is reported per save.
                foreach (DataRow item in dt.Rows)
                {
                    int goodsId = QConvert.ToInt32(item["InGoodsID"]);
                    int warehouseId = QConvert.ToInt32(item["InWareHouseID"]);
                    string batch = QConvert.ToString(item["PurchaseBatch"]);
                    decimal num = QConvert.ToDecimal(item["BaseQuantity"]);
                    bool ispurchase = false;
                    ispurchase = _Base_GoodsManager.IsExistPurchase(goodsId, out ispurchase);
                    // When this flag is true, the goods must carry a batch, and an empty batch
                    // stops the save.
                    if (ispurchase)
                    {
                        if (batch.Equals(""))
                        {
                            MessageInfo.ShowMessageNull("货品名称:" + item["GoodsName"] + "，货品编号:" + item["GoodsID"] + " 的批号");
                            isSuccess = false;
                            break;
                        }
                    }
                    decimal canUseQty = new decimal(0);
                    // The available quantity for the goods, warehouse and batch is fetched with
                    // the current bill's object ID passed along.
                    canUseQty = (Base_GoodsManager.GetWareHouseStock(goodsId, warehouseId, batch, base.CurrInObjectIDValue));
                    // When negative stock is not enabled, a shortage is a hard stop with no option
                    // to continue.
                    if (!SysParameter.IsEnableUnderZero)
                    {
                        // The available quantity is rounded to SysParameter.FormatNumber decimals
                        // before comparing. Example: with 2 decimals, 4.999 becomes "5.00", which
                        // covers a need of 5.
                        string qty = QConvert.ToDecimal(canUseQty).ToString("F" + SysParameter.FormatNumber);
                        if (QConvert.ToDecimal(qty) < num)
                        {
                            string strQty = "【" + item["WareHouseName"] + "】仓库中的 【货品名称:"
                                   + item["GoodsName"] + "，货品编号:" + item["GoodsID"] + " 】可用量不足,目前可用量为:" + QConvert.ToFormatNumber(qty);
                            MessageInfo.ShowMessage("可用量不足", strQty, false);
                            isSuccess = false;
                            break;
                        }
                    }
                    else
                    {
                        string qty = QConvert.ToDecimal(canUseQty).ToString("F" + SysParameter.FormatNumber);
                        // With negative stock enabled, goods that need a batch may still not go
                        // below the available quantity.
                        if (ispurchase && QConvert.ToDecimal(qty) < num)//启用负数出库,但有批次管理的货品，不允许零库存（负数）出库
                        {
                            int j = 0;
                            // The reported row is the first grid row whose displayed batch equals
                            // the pooled batch; j stays 0 when no row matches.
                            foreach (DataGridViewRow dgvRow in xfdgCK_StorageOutBillDtl.Rows)
                            {
                                if (QConvert.ToString(item["PurchaseBatch"]) == QConvert.ToString(dgvRow.Cells["PurchaseBatch"].FormattedValue))
                                {
                                    j = dgvRow.Index + 1;
                                    break;
                                }
                            }

                            MsgBox.ShowMsgOK("第" + j + "行货品有【批次】管理，不允许零库存出库。可用量为：" + QConvert.ToFormatNumber(canUseQty));
                            isSuccess = false;
                            break;
                        }
                        // For other goods, a shortage only warns, and the save continues unless
                        // the user picks Cancel.
                        if (QConvert.ToDecimal(qty) < QConvert.ToDecimal(item["BaseQuantity"]))//启用负数出库
                        {
                            string strQty = "【" + item["WareHouseName"] + "】仓库中的 【货品名称:" + item["GoodsName"] + "，货品编号:"
                                  + item["GoodsID"] + " 】可用量不足,目前可用量为:" + QConvert.ToFormatNumber(qty);
                            DialogResult dlgResult = MessageInfo.ShowMessageIgnoreGoOnCancel(strQty, false, "可用量不足");
                            if (dlgResult == DialogResult.Cancel)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                    }
                }
                if (!isSuccess)
                    return isSuccess;
            }
            return isSuccess;
        }
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base class handles the command first; the steps below adjust the bill it leaves
            // current.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            if (commandName.Equals("NEW"))
            {
                DataRowView drvCK_StorageOutBill = bsCK_StorageOutBill.Current as DataRowView;
                if (drvCK_StorageOutBill != null)
                {
                    // A new bill takes its type from the class member. Contacter, Phone, Mobile
                    // and Fax are copied from the first contact row of the client keyed in
                    // xfTxtBtnInCompanyID.
                    drvCK_StorageOutBill["InBillTypeID"] = inBillTypeID;
                    Base_ClientManager clientManager = new Base_ClientManager();
                    DataTable userInfo = clientManager.GetClientConactorByInClientID(xfTxtBtnInCompanyID.Key);
                    if (userInfo != null && userInfo.Rows.Count > 0)
                    {
                        drvCK_StorageOutBill["Contacter"] = QConvert.ToString(userInfo.Rows[0]["Contacter"]);
                        drvCK_StorageOutBill["Phone"] = QConvert.ToString(userInfo.Rows[0]["Phone"]);
                        drvCK_StorageOutBill["Mobile"] = QConvert.ToString(userInfo.Rows[0]["Mobile"]);
                        drvCK_StorageOutBill["Fax"] = QConvert.ToString(userInfo.Rows[0]["Fax"]);
                    }
                }
            }
            //把本位币和原货币部分列隐藏，显示原始的部分
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                // The command name is compared literally, so the price display is reset only for
                // "MOFIFY" and "NEW".
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCK_StorageOutBillDtl, "CK_StorageOutBillView", ucBillQtyMoney1);
            }
            //设置列不可编辑
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageOutBillDtl);
        }
        public override void OpenCurrentBill(int inObjectID)
        {
            // Once the base class has loaded the bill, the barcode control receives that bill's
            // type.
            base.OpenCurrentBill(inObjectID);
            DataRowView drvCK_StorageOutBill = bsCK_StorageOutBill.Current as DataRowView;
            if (drvCK_StorageOutBill != null)
                ucBarCode1.InBillTypeID = QConvert.ToInt32(drvCK_StorageOutBill["InBillTypeID"]);
        }
        public override void ToolStripControlsEnabledVisible()
        {
            // tsBtn_Execute and barcode toolbar items 4 and 5 are first enabled, then narrowed
            // below by bill type, operation and approval state.
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageOutBillDtl, base.OperationType);
            tsBtn_Execute.Enabled = true;
            this.ucBarCode1.toolStrip1.Items[4].Enabled = true;
            this.ucBarCode1.toolStrip1.Items[5].Enabled = true;
            DataRowView drvCK_StorageOutBill = bsCK_StorageOutBill.Current as DataRowView;
            if (drvCK_StorageOutBill == null)
                return;
            int tempBillTypeID = QConvert.ToInt32(drvCK_StorageOutBill["InBillTypeID"]);
            // For CK_TuiHuoBill, the PO field, the counterpart and the transport selector are
            // locked.
            if (tempBillTypeID == (int)Lib.EnumTransLateType.CK_TuiHuoBill)
            {
                xfTxtBoxPoClear.Enabled = false;
                xfTxtBtnInCompanyID.Enabled = false;
                xfComBoxTreInTransportID.Enabled = false;
            }
            // Every branch ends with ToolStripItemEnabled, so bill type 0 always leaves
            // tsBtn_Execute disabled.
            if (base.OperationType == "NEW")
            {
                ToolStripItemEnabled(tempBillTypeID);
            }
            else if (base.OperationType == "OPEN")
            {
                // On an opened, ratified bill, only the drop-down item tagged SHAREBILL stays
                // usable, and barcode items 4 and 5 are turned off.
                if (base.BillRatifyState == (int)EnumObject.EnumRatifyState.Ratifyed)
                {
                    //只能共享单据
                    foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
                    {
                        string tagStr = item.Tag.ToString();
                        if (tagStr.Equals("SHAREBILL"))
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                    this.ucBarCode1.toolStrip1.Items[4].Enabled = false;
                    this.ucBarCode1.toolStrip1.Items[5].Enabled = false;
                    ToolStripItemEnabled(tempBillTypeID);
                }
                else
                    ToolStripItemEnabled(tempBillTypeID);
            }
            else
                ToolStripItemEnabled(tempBillTypeID);

            // SetUpPDAVisible runs last, after all the toolbar states above are set.
            base.SetUpPDAVisible();
        }
        public override bool BeforRatify()
        {
            bool isSuccess = true;
            int i = 0;
            // Each live line must have Quantity and BaseQuantity above 0; the first failing line
            // is reported and the loop stops. Here i counts live rows only, unlike the save
            // checks.
            foreach (DataRow mydrRow in dtCK_StorageOutBillDtl.Rows)
            {
                if (mydrRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    i++;
                    if (QConvert.ToDecimal(mydrRow["Quantity"]) <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("第" + i + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(mydrRow["Quantity"])) + ",必须大于0且不能为空!");
                        isSuccess = false;
                        break;
                    }
                    if (QConvert.ToDecimal(mydrRow["BaseQuantity"]) <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("第" + i + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(mydrRow["BaseQuantity"])) + ",必须大于0且不能为空!");
                        isSuccess = false;
                        break;
                    }
                }
            }
            // The server stock check runs even when a line failed above. A first cell of -1 marks
            // failure, and the second cell holds the message shown.
            DataTable dtStock = _CK_StorageOutBillManager.RatifyBill_StorageOutBill_JudgeStockQty(base.CurrInObjectIDValue);
            if (dtStock != null && dtStock.Rows.Count > 0)
            {
                if (QConvert.ToInt32(dtStock.Rows[0][0]).Equals(-1))
                {
                    MsgBox.ShowMsgOKInformation(QConvert.ToString(dtStock.Rows[0][1]));
                    isSuccess = false;
                }
            }
            return isSuccess;
        }
        public override void RatifyCompelete(bool isRatify)
        {
            // When isRatify is false, the barcode table is reloaded and the cost fields of the
            // goods lines are reset.
            if (!isRatify)
            {
                // Table 2 is cleared so that the reload through GetCK_StorageOutBillBarCode starts
                // from an empty table; the bill ID is taken from the Tag of the ID text box.
                dsCK_StorageOutBill.Tables[2].Clear();
                _CK_StorageOutBillManager.GetCK_StorageOutBillBarCode(QConvert.ToInt32(xfTxtBoxStorageOutBillID.Tag), dsCK_StorageOutBill);
                foreach (DataRow drTemp in dtCK_StorageOutBillDtl.Rows)
                {
                    if (drTemp.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        // Lines without goods are left alone; the others get CostPrice, CostMoney
                        // and ReBillStr reset.
                        if (QConvert.ToInt32(drTemp["InGoodsID"]) > 0)
                        {
                            drTemp["CostPrice"] = 0;
                            drTemp["CostMoney"] = 0;
                            drTemp["ReBillStr"] = "";
                        }
                    }
                }
            }
        }
        public override void RatifyCancelBill()
        {
            DataRowView drCurrent = bsCK_StorageOutBill.Current as DataRowView;
            if (drCurrent != null)
            {
                //销售出库
                if (base.BillRatifyState == (int)EnumObject.EnumRatifyState.Ratifyed &&
                    QConvert.ToInt32(drCurrent["InBillTypeID"]) == (int)Lib.EnumTransLateType.CK_SaleBill)
                {
                    CW_GatheringManager cwGatheringManager = new CW_GatheringManager();
                    DataTable dt = cwGatheringManager.GetCWGatheringProcess(base.CurrObjectIDValue, (int)Lib.EnumTransLateType.CK_SaleBill);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("出库单:" + base.CurrObjectIDValue + "已经收款,不能撤销。");
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The column names are those returned by GetCWGatheringProcess.
                            sb.AppendLine("     收款单号:" + dr["收款单号"] + ",收款时间:" + dr["收款时间"] + ",结算金额:" + QConvert.ToFormatNumberMoney(dr["结算金额"]));
                        }
                        MsgBox.ShowMsgOKInformation(sb.ToString());
                        return;
                    }
                }
            }
            base.RatifyCancelBill();
        }

        /// <summary>
        /// Virtual, so derived forms can change the rule; here bill type 0 disables the execute
        /// button and any other type enables it.
        /// </summary>
        public virtual void ToolStripItemEnabled(int inBillTypeID)
        {
            if (inBillTypeID == 0)
            {
                tsBtn_Execute.Enabled = false;
            }
            else
            {
                tsBtn_Execute.Enabled = true;
            }
        }
        #endregion

        #region 销售出库

        /// <summary>
        /// Adds issue lines for the given quantity. For ShouHuo the line is copied with the source
        /// row's warehouse, batch, supplier (a purchase bill's lines carry none: the bill's, the
        /// out bill's counterpart) and dates. For other types the quantity is spread across the
        /// goods' stock batches.
        /// </summary>
        public void StorageOutBillDtl(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            if (inBillTypeID == (int)Lib.EnumTransLateType.CK_ShouHuo)
            {
                // The supplier comes from the row's InSupplierID column when the source table has
                // one, and otherwise from the current header's InCompanyID. The source row's SysNo
                // is passed as its line reference.
                AddXS_StorageOutBillDtlRows(row, quantity, QConvert.ToInt32(row["InWareHouseID"]),
                    QConvert.ToString(row["WareHouseName"]),
                    QConvert.ToString(row["PurchaseBatch"]),
                    QConvert.ToInt32(row.Table.Columns.Contains("InSupplierID") ? row["InSupplierID"] : (bsCK_StorageOutBill.Current as DataRowView)?.Row["InCompanyID"]),
                    "", billRelObject.ObjectIDValue, QConvert.ToInt32(row["SysNo"]),
                    QConvert.ToString(row["ManuDate"]), QConvert.ToString(row["ValidityDate"]), billRelObject);
            }
            else
            {
                // notInverQty totals what was placed while stock was split, and mayDistriSalQty is
                // what is still left to place.
                decimal notInverQty = new decimal(0);
                decimal mayDistriSalQty = new decimal(0);
                StringBuilder strNotDistribute = new StringBuilder();
                mayDistriSalQty = (quantity);
                // The returned stock rows are per warehouse and batch, and they are used up in the
                // order they are returned.
                DataTable dt = Base_GoodsManager.GetBase_GoodsCompanyWareHouseStock(QConvert.ToInt32(row["InGoodsID"]));
                // With no stock rows, the whole quantity goes on one line without a batch. Group
                // users keep the source row's warehouse; others get the company's default
                // warehouse, or none.
                if (dt == null || dt.Rows.Count <= 0)
                {							//	没有库存量
                    //是否集团
                    if (Base_CompanyManager.JudgeIsGroupUser())
                    {
                        AddXS_StorageOutBillDtlRows(row, mayDistriSalQty,
                          QConvert.ToInt32(row["InWareHouseID"]),
                          QConvert.ToString(row["WareHouseName"]), "", 0, "", "", 0, "", "", billRelObject);
                    }
                    else    //不是集团的分销
                    {
                        Base_WareHouseManager whManager = new Base_WareHouseManager();
                        DataTable dtWarehouse = whManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                        if (dtWarehouse.Rows.Count > 0)
                            AddXS_StorageOutBillDtlRows(row, mayDistriSalQty, QConvert.ToInt32(dtWarehouse.Rows[0][0]), QConvert.ToString(dtWarehouse.Rows[0][1]), "", 0, "", "", 0, "", "", billRelObject);
                        else
                            AddXS_StorageOutBillDtlRows(row, mayDistriSalQty, 0, "", "", 0, "", "", 0, "", "", billRelObject);
                    }
                    // Setting the remainder to 0 keeps the shortage message from showing when
                    // there are no stock rows.
                    mayDistriSalQty = new decimal(0);
                }
                else
                {
                    decimal empty = new decimal(0);         // 该仓库下有当前零售数量	
                    string purchaseBatch = "";                       // 该仓库下有当前的批号
                    foreach (DataRow drowGoods in dt.Rows)
                    {
                        empty = QConvert.ToDecimal(drowGoods["StockAmount"]);
                        purchaseBatch = QConvert.ToString(drowGoods["PurchaseBatch"]);		//批号应和库存单据的批号相同
                        // Example: a need of 10 against stock rows of 4, 0 and 8 gives a line of
                        // 4, leaves 6, skips the 0 row, then adds a line of 6 from the 8 row and
                        // stops.
                        if (mayDistriSalQty <= empty)
                        {																		// 如果当前零售量 <= 库存量 			
                            AddXS_StorageOutBillDtlRows(row, mayDistriSalQty,
                               QConvert.ToInt32(drowGoods["InWareHouseID"]),
                                QConvert.ToString(drowGoods["WareHouseName"]), purchaseBatch,
                                 QConvert.ToInt32(drowGoods["InSupplierID"]),
                                  QConvert.ToString(drowGoods["SupplierName"]), "", 0, QConvert.ToString(drowGoods["ManuDate"]),
                                  QConvert.ToString(drowGoods["ValidityDate"]), billRelObject);
                            mayDistriSalQty = new decimal(0);							// 零售量再赋值0
                            break;												// 中止查询；
                        }
                        else			// 如果当前零售量 > 库存量 
                        {
                            // Stock rows without a positive amount produce no line.
                            if (empty > new decimal(0))
                            {
                                AddXS_StorageOutBillDtlRows(row, empty,
                                QConvert.ToInt32(drowGoods["InWareHouseID"]),
                                QConvert.ToString(drowGoods["WareHouseName"]), purchaseBatch,
                                 QConvert.ToInt32(drowGoods["InSupplierID"]),
                                  QConvert.ToString(drowGoods["SupplierName"]), "", 0,
                                  QConvert.ToString(drowGoods["ManuDate"]),
                                    QConvert.ToString(drowGoods["ValidityDate"]), billRelObject);
                            }
                            notInverQty = notInverQty + empty;
                            mayDistriSalQty = mayDistriSalQty - empty;
                        }
                    }
                }
                // A remainder here means no stock row could cover it. notInverQty then holds the
                // total placed, since the loop ended without reaching the break. Example: a need
                // of 10 against stock of 4 and 3 reports 7 placed and 3 not placed.
                if (mayDistriSalQty > new decimal(0))
                {
                    strNotDistribute.AppendLine("货品名称:" + row["GoodsName"].ToString() + ",货品编号:" + row["GoodsID"].ToString() + ",库存量不足 ，将安排"
                        + QConvert.ToFormatNumber(notInverQty) + row["UnitName"].ToString() + "出库，还有"
                        + QConvert.ToFormatNumber(mayDistriSalQty) + row["UnitName"].ToString() + "未安排出库。");
                }
                // The message is shown only when some quantity is left unplaced.
                if (!strNotDistribute.ToString().Equals(""))
                    MsgBox.ShowMsgOKInformation(strNotDistribute.ToString());
            }
        }
        #endregion
    }
}
