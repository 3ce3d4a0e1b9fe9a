/*
 * Loads and shows production trace data for a barcode or a batch number, and checks the bill's
 * header fields before it is saved. The user types a value and presses the trace button or Enter,
 * which clears earlier results, loads the goods info and then calls the tab handler to fill only
 * the selected tab. xfCmbBoxTrace.SelectedIndex sets the mode throughout: 0 traces by barcode and
 * 1 by batch number. The tab handler binds a new table to each grid, so captions and hidden key
 * columns are set again after binding, mostly through xfdgvIsVisible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.TraceBack.Logic;
using MELVIMEX.PMS.Logic;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.TraceBack.View.View
{
    /// <summary>
    /// 生产追溯界面
    /// </summary>
    public partial class Trace_SCView : EditBaseForm
    {
        #region 设置DataGridView列标题
        /// <summary>
        /// Sets Chinese captions on the flow card grid and its send grid and hides their key
        /// columns. The Count &gt; 0 check only shows that a grid is bound; after that every named
        /// column must exist, because Columns["X"] returns null for an unknown name and the next
        /// property access would then throw.
        /// </summary>
        private void SetFlowCardColumnCaption()
        {
            if (xfdgvSC_FlowCard.Columns.Count > 0)
            {
                xfdgvSC_FlowCard.Columns["InFlowCardID"].Visible = false;
                xfdgvSC_FlowCard.Columns["FlowCardID"].HeaderText = "处理单号";
                xfdgvSC_FlowCard.Columns["FlowCardNo"].HeaderText = "流程卡号";
                xfdgvSC_FlowCard.Columns["ManArrangerID"].HeaderText = "派工单号";
                xfdgvSC_FlowCard.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfdgvSC_FlowCard.Columns["GoodsName"].HeaderText = "半成品";

                // Fill stretches the columns across the grid's width instead of sizing each one to
                // its content.
                xfdgvSC_FlowCard.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (xfdgvSC_FlowCardSend.Columns.Count > 0)
            {
                xfdgvSC_FlowCardSend.Columns["InFlowCardID"].Visible = false;
                xfdgvSC_FlowCardSend.Columns["SendID"].HeaderText = "报送单号";
                xfdgvSC_FlowCardSend.Columns["DoDate"].HeaderText = "报送日期";
                xfdgvSC_FlowCardSend.Columns["UserName"].HeaderText = "报送人";
                xfdgvSC_FlowCardSend.Columns["WorkOperationName"].HeaderText = "下工序";
                xfdgvSC_FlowCardSend.Columns["Quantity_Y"].HeaderText = "正品数量";
                xfdgvSC_FlowCardSend.Columns["Quantity_N"].HeaderText = "次品数量";
                xfdgvSC_FlowCardSend.Columns["Remark"].HeaderText = "备注";

                // The number format is built at run time, so if SysParameter.FormatNumber is 2 the
                // format is "N2" and 1234.5 shows as 1,234.50 under a culture that groups
                // thousands with commas.
                xfdgvSC_FlowCardSend.Columns["Quantity_Y"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                xfdgvSC_FlowCardSend.Columns["Quantity_N"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

                xfdgvSC_FlowCardSend.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Captions the dispatch grid and its per-person detail grid, with the same rule: once a
        /// grid has columns, every column named here must be present.
        /// </summary>
        private void SetManArrangeColumnHeader()
        {
            if (xfdgvManArrange.Columns.Count > 0)
            {
                xfdgvManArrange.Columns["InManArrangerID"].Visible = false;
                xfdgvManArrange.Columns["ManArrangerID"].HeaderText = "派工单";
                xfdgvManArrange.Columns["GoodsName"].HeaderText = "加工货品";
                xfdgvManArrange.Columns["WorkShopName"].HeaderText = "生产车间";
                xfdgvManArrange.Columns["ProductLineName"].HeaderText = "生产线";
                xfdgvManArrange.Columns["TeamsTimesName"].HeaderText = "班次";
                xfdgvManArrange.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfdgvManArrange.Columns["ManArrangeUserName"].HeaderText = "派工人";
                xfdgvManArrange.Columns["ManArrangeDate"].HeaderText = "派工日期";
                xfdgvManArrange.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (xfdgvManArrangeDtl.Columns.Count > 0)
            {
                // SysNo and InManArrangerID are internal keys, so both stay hidden in the detail
                // grid.
                xfdgvManArrangeDtl.Columns["SysNo"].Visible = false;
                xfdgvManArrangeDtl.Columns["InManArrangerID"].Visible = false;
                xfdgvManArrangeDtl.Columns["TeamsGroupName"].HeaderText = "班组";
                xfdgvManArrangeDtl.Columns["WorkPostName"].HeaderText = "岗位";
                xfdgvManArrangeDtl.Columns["UserName"].HeaderText = "人员";

                xfdgvManArrangeDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Captions the outsourced inbound bill grid and its detail grid and hides their internal
        /// key columns (InStorageInBillID, SysNo, InGoodsID).
        /// </summary>
        private void SetFactoryCompanyStorageBillColumnCaption()
        {
            if (xfdgvCK_StorageInBillFactoryCompany.Columns.Count > 0)
            {
                xfdgvCK_StorageInBillFactoryCompany.Columns["InStorageInBillID"].Visible = false;
                xfdgvCK_StorageInBillFactoryCompany.Columns["StorageInBillID"].HeaderText = "生产入库单号";
                xfdgvCK_StorageInBillFactoryCompany.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfdgvCK_StorageInBillFactoryCompany.Columns["FactoryCompanyName"].HeaderText = "委外企业名称";
                xfdgvCK_StorageInBillFactoryCompany.Columns["FactoryCompanyID"].HeaderText = "委外企业编号";
                xfdgvCK_StorageInBillFactoryCompany.Columns["Contacter"].HeaderText = "联系人";
                xfdgvCK_StorageInBillFactoryCompany.Columns["Phone"].HeaderText = "固定电话";
                xfdgvCK_StorageInBillFactoryCompany.Columns["Address"].HeaderText = "地址";

                xfdgvCK_StorageInBillFactoryCompany.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (xfdgvCK_StorageInBillFactoryCompanyDtl.Columns.Count > 0)
            {
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["SysNo"].Visible = false;
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["InStorageInBillID"].Visible = false;
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["InGoodsID"].Visible = false;
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["Spec"].HeaderText = "规格";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["Quantity"].HeaderText = "数量";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["PurchaseBatch"].HeaderText = "批号";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["ValidityDate"].HeaderText = "有效期至";

                xfdgvCK_StorageInBillFactoryCompanyDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Captions the process scan grid, which pairs each secondary barcode with its main
        /// barcode. No column is hidden here, so any column not named keeps its field name as its
        /// header.
        /// </summary>
        private void SetFlowCardProcessScanColumnCaption()
        {
            if (this.xfdgSC_FlowCardProcessScan.Columns.Count > 0)
            {
                this.xfdgSC_FlowCardProcessScan.Columns["FlowCardNo"].HeaderText = "工序处理单";
                this.xfdgSC_FlowCardProcessScan.Columns["UserName"].HeaderText = "操作人";
                this.xfdgSC_FlowCardProcessScan.Columns["WorkOperationName"].HeaderText = "工序名称";
                this.xfdgSC_FlowCardProcessScan.Columns["WorkPostName"].HeaderText = "工序岗位";
                this.xfdgSC_FlowCardProcessScan.Columns["BarCodeValue"].HeaderText = "次条码";
                this.xfdgSC_FlowCardProcessScan.Columns["SubGoodsName"].HeaderText = "次条码品名";
                this.xfdgSC_FlowCardProcessScan.Columns["RelBarCodeValue"].HeaderText = "主条码";
                this.xfdgSC_FlowCardProcessScan.Columns["MainGoodsName"].HeaderText = "主条码品名";
                this.xfdgSC_FlowCardProcessScan.Columns["ScanDate"].HeaderText = "操作时间";

                this.xfdgSC_FlowCardProcessScan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 自定义方法
        #region 编辑事件
        /// <summary>
        /// After the base initialisation, preloads goods info for the current trace record. It
        /// always uses the barcode lookup, whatever mode xfCmbBoxTrace is in.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            DataRowView dr1 = bsTraceManagement.Current as DataRowView;
            // QConvert.ToString lets a null or DBNull barcode compare as empty, so no lookup is
            // made for a record without a barcode.
            if (dr1 != null && !QConvert.ToString(dr1["BarCodeValue"]).Equals(""))
            {
                dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(QConvert.ToString(dr1["BarCodeValue"]));
                bsGoods.DataSource = dtGoods;
            }
        }

        /// <summary>
        /// 结束当前记录的编辑
        /// </summary>
        public override void EndEdit()
        {
            // The base form ends its edit first, then the current DataRowView commits its pending
            // field changes to its DataRow. The code assumes the current item is a DataRowView.
            base.EndEdit();
            if (bsTraceManagement.Current != null)
            {
                (bsTraceManagement.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// Runs before a toolbar command. Returning false stops the command. Only SAVE is checked,
        /// and the checks run in order, so the first empty field is the only one reported. For the
        /// company, department and user pickers, a Key of 0 or blank text counts as empty.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool flag = true;
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【追溯条码】不能为空！");
                    flag = false;
                    return flag;
                }
                if (QConvert.ToString(xfCmbBoxTraceType.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【追溯类型】不能为空！");
                    flag = false;
                    return flag;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0  || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    flag = false;
                    return flag;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    flag = false;
                    return flag;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    flag = false;
                    return flag;
                }
                // Stamps the trace node on the current row, then commits the binding source edit
                // so the stamped value is in the table before the save runs.
                if (bsTraceManagement != null)
                {
                    DataRowView dr1 = bsTraceManagement.Current as DataRowView;
                    if (dr1 != null) dr1["TraceNode"] = "生产流程追溯";
                    bsTraceManagement.EndEdit();
                }
            }
            return flag;
        }

        /// <summary>
        /// Turns off the blank new-row line on every result grid, because the grids only show trace
        /// results. It runs after each trace.
        /// </summary>
        private void AllowUserToAddRows()
        {
            this.xfdgSC_FlowCardProcessScan.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBill.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillDtl.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillFactoryCompany.AllowUserToAddRows = false;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.AllowUserToAddRows = false;
            this.xfdgvManArrange.AllowUserToAddRows = false;
            this.xfdgvManArrangeDtl.AllowUserToAddRows = false;
            this.xfdgvSC_FlowCard.AllowUserToAddRows = false;
            this.xfdgvSC_FlowCardSend.AllowUserToAddRows = false;

            this.xfdgvAssemblyOutBill.AllowUserToAddRows = false;
            this.xfdgvAssemblyOutBillDtl.AllowUserToAddRows = false;
        }
        #endregion

        #region 页面事件处理

        /// <summary>
        /// 追溯
        /// </summary>
        private void xfBtnTrace_Click(object sender, EventArgs e)
        {
            // Empties every table in the result datasets before the input is checked. An empty
            // entry or a failed lookup therefore also clears the previous trace's grids.
            foreach (DataTable dt in dsCK_StorageInBill.Tables)
            {
                dt.Clear();
            }
            foreach (DataTable dt in dsCK_StorageInBillFactoryCompany.Tables)
            {
                dt.Clear();
            }
            // This detail table is cleared on its own, apart from the dataset loops above.
            dtCK_StorageInBillFactoryCompanyDtl.Clear();
            foreach (DataTable dt in dsSC_FlowCard.Tables)
            {
                dt.Clear();
            }
            foreach (DataTable dt in dsSC_ManArrange.Tables)
            {
                dt.Clear();
            }

            // Only an exactly empty Text is rejected, and the message depends on the mode. A
            // SelectedIndex other than 0 or 1 skips both checks.
            if (xfCmbBoxTrace.SelectedIndex == 0 && xfTxtBoxBarCodeValue.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("请先输入追溯的条码");
                xfTxtBoxBarCodeValue.Focus();
                return;
            }
            else if (xfCmbBoxTrace.SelectedIndex == 1 && xfTxtBoxBarCodeValue.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("请先输入追溯的批次");
                xfTxtBoxBarCodeValue.Focus();
                return;
            }
            string BarCode = xfTxtBoxBarCodeValue.Text;
            // Goods info comes from the outbound barcode records in mode 0 and from goods stock by
            // batch in mode 1. In any other mode dtGoods keeps the value it already had.
            if (xfCmbBoxTrace.SelectedIndex == 0)
            {
                dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(BarCode);
            }
            else if (xfCmbBoxTrace.SelectedIndex == 1)
            {
                dtGoods = _CK_GoodsStockManager.GetGoodsInfo(xfTxtBoxBarCodeValue.Text);
            }
            // When nothing is found the method stops before binding, so the grids stay empty from
            // the clearing above.
            if (dtGoods.Rows.Count == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("没有追溯到条码【" + BarCode + "】相关信息！");
                return;
            }
            bsGoods.DataSource = dtGoods;
            // Calls the tab handler with null arguments so that the tab now selected is filled.
            // The handler never reads its sender or e.
            xfTabControl1_SelectedIndexChanged(null, null);
            AllowUserToAddRows();
            // A log entry is written only when the trace reaches this point, that is, when some
            // goods info was found.
            Sys_LogManager.InsertSys_Log(this.Text, "生产追溯", xfTxtBoxBarCodeValue.Text, "成功");
        }
        /// <summary>
        /// Loads data only for the selected tab, chosen by its Tag. It returns early when there is
        /// no tab, no Tag or no input text. It also runs on every tab switch, so the data shown
        /// follows the current text box contents.
        /// </summary>
        private void xfTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            MELVIMEX.DataBaseAccess.SqlDataAccess sqlDA = new MELVIMEX.DataBaseAccess.SqlDataAccess();
            if (xfTabConTraceInfo.SelectedTab == null)
                return;
            if (xfTabConTraceInfo.SelectedTab.Tag == null)
                return;
            if (xfTxtBoxBarCodeValue.Text.Equals(""))
                return;
            string code = xfTxtBoxBarCodeValue.Text;
            string flowCardNo = "";
            int outSysNo = 0;
            int inSysNo = 0;
            if (xfCmbBoxTrace.SelectedIndex == 0)
            {
                // In barcode mode three lookups are chained, each result passed as the value of
                // the next: from Code_OperationOutStorage, through CK_StorageInBillDtl, to the
                // FlowCardNo in SC_FlowCard. outSysNo is kept and used again by the GOODSSTORE
                // branch.
                outSysNo = QConvert.ToInt32(sqlDA.GetColumnValueObject("BarCodeValue", code, "inManEntStoID", "Code_OperationOutStorage"));
                inSysNo = QConvert.ToInt32(sqlDA.GetColumnValueObject("SysNo", outSysNo, "RelInBillID", "CK_StorageInBillDtl"));
                flowCardNo = QConvert.ToString(sqlDA.GetColumnValueObject("InFlowCardID", inSysNo, "FlowCardNo", "SC_FlowCard"));
            }
            else if (xfCmbBoxTrace.SelectedIndex == 1)
            {
                // In batch mode the typed batch number is used directly as the flow card number
                // for the dispatch and flow card queries.
                flowCardNo = code;
            }
            // Tags are compared with object.Equals, which is case-sensitive for strings, so
            // "ProcessScan" and "Assembly" must match the designer's Tag values exactly.
            if (xfTabConTraceInfo.SelectedTab.Tag.Equals("GOODS"))
            {
                if (xfCmbBoxTrace.SelectedIndex == 0)
                    dtGoods = _Code_OperationOutStorageManager.GetGoodsInfo(code);
                else
                    dtGoods = _CK_GoodsStockManager.GetGoodsInfo(xfTxtBoxBarCodeValue.Text);
                bsGoods.DataSource = dtGoods;
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("MANARRANGE"))
            {
                dtSC_ManArrange = _SC_ManArrangeManager.GetAllManArrange(flowCardNo);
                bsSC_ManArrange.DataSource = dtSC_ManArrange;
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("FLOWCARD"))
            {
                dtSC_FlowCard = _SC_FlowCardManager.GetAllFlowCard(flowCardNo);
                bsSC_FlowCard.DataSource = dtSC_FlowCard;
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("GOODSSTORE"))
            {
                if (xfCmbBoxTrace.SelectedIndex == 0)
                {
                    // Barcode mode passes the integer outSysNo, while batch mode below passes the
                    // text, so GetStorageBillDtlInfo has two different inputs.
                    dtCK_StorageInBillDtl = _CK_StorageInBillManager.GetStorageBillDtlInfo(outSysNo);
                    bsCK_StorageInBillDtl.DataSource = dtCK_StorageInBillDtl;
                    // the grid's columns came from the designer's table, in another order: made again from this one
                    // (under Mono they showed its values by position: 仓库 1.0000, 数量 Store1)
                    xfdgvCK_StorageInBillDtl.DataSource = null;
                    // Rebinding creates the grid's columns again, so captions and hidden columns
                    // have to be set again straight afterwards.
                    xfdgvCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
                    SetStorageBillColumnCaption();
                    xfdgvIsVisible();
                    // With no detail rows the header grid is not reloaded, and the final hide pass
                    // at the end of the method is skipped.
                    if (dtCK_StorageInBillDtl.Rows.Count == 0)
                        return;
                    // The header is loaded from the first detail row's bill ID only. If the rows
                    // belong to bills 15 and 16, only bill 15's header is shown.
                    int storageInBillID = QConvert.ToInt32(dtCK_StorageInBillDtl.Rows[0]["InStorageInBillID"]);
                    dtCK_StorageInBill = _CK_StorageInBillManager.GetStorageBillInfo(storageInBillID);
                    bsCK_StorageInBill.DataSource = dtCK_StorageInBill;
                }
                else if (xfCmbBoxTrace.SelectedIndex == 1)
                {
                    dtCK_StorageInBillDtl = _CK_StorageInBillManager.GetStorageBillDtlInfo(xfTxtBoxBarCodeValue.Text);
                    bsCK_StorageInBillDtl.DataSource = dtCK_StorageInBillDtl;
                    // the grid's columns came from the designer's table, in another order: made again from this one
                    // (under Mono they showed its values by position: 仓库 1.0000, 数量 Store1)
                    xfdgvCK_StorageInBillDtl.DataSource = null;
                    xfdgvCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
                    SetStorageBillColumnCaption();
                    xfdgvIsVisible();
                    if (dtCK_StorageInBillDtl.Rows.Count == 0)
                        return;
                    int storageInBillID = QConvert.ToInt32(dtCK_StorageInBillDtl.Rows[0]["InStorageInBillID"]);
                    dtCK_StorageInBill = _CK_StorageInBillManager.GetStorageBillInfo(storageInBillID);
                    bsCK_StorageInBill.DataSource = dtCK_StorageInBill;
                }
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("FACTORYCOMPANY"))
            {
                // Fills the outsourced inbound bill grid. Barcode mode first reads the bill ID
                // from the barcode's InPurEntStoID field, and batch mode queries by the batch
                // text. The detail table is not loaded here.
                int factoryCompanyInBillID = 0;
                DataTable dt;
                if (xfCmbBoxTrace.SelectedIndex == 0)
                {
                    factoryCompanyInBillID = _Code_OperationOutStorageManager.GetObjectValue(code, "InPurEntStoID");
                    dt = _Code_OperationOutStorageManager.CK_StorageInBillFactoryCompany(factoryCompanyInBillID);
                    bsCK_StorageInBillFactoryCompany.DataSource = dt;
                }
                else if(xfCmbBoxTrace.SelectedIndex==1)
                {
                    dt = _CK_StorageInBillManager.CK_StorageInBillFactoryCompany(xfTxtBoxBarCodeValue.Text);
                    bsCK_StorageInBillFactoryCompany.DataSource = dt;
                }
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("ProcessScan"))
            {
                // Binds the result straight to the grid without a binding source. In batch mode
                // code holds the batch number, so the query receives that instead.
                this.xfdgSC_FlowCardProcessScan.DataSource = this._SC_FlowCardManager.GetSCProcessingBarcodeTracing(code);
            }
            else if (xfTabConTraceInfo.SelectedTab.Tag.Equals("Assembly"))
            {
                // The assembly issue bills are loaded only in batch mode. In barcode mode these
                // grids keep what they showed before.
                if (xfCmbBoxTrace.SelectedIndex == 1)
                {
                    dtCK_StorageOutBill = this._CK_StorageOutBillManager.StorageOutBillByPurchaseBatch(xfTxtBoxBarCodeValue.Text);
                    xfdgvIsVisible();
                    // With no issue bill found, the grids are cleared of the previous results.
                    if (dtCK_StorageOutBill.Rows.Count == 0)
                    {
                        this.xfdgvAssemblyOutBill.DataSource = dtCK_StorageOutBill;
                        this.xfdgvAssemblyOutBillDtl.DataSource = null;
                        return;
                    }
                    // As with inbound bills, only the first issue bill's detail lines are loaded
                    // and shown.
                    dtCK_StorageOutBillDtl = this._CK_StorageOutBillManager.GetStorageBillDtl(QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InStorageOutBillID"]));

                    this.xfdgvAssemblyOutBill.DataSource = dtCK_StorageOutBill;
                    this.xfdgvAssemblyOutBillDtl.DataSource = dtCK_StorageOutBillDtl;

                }
            }
            // A final hide pass for the branches that did not return early, since binding may have
            // brought key columns back into view.
            xfdgvIsVisible();
        }

        /// <summary>
        /// Pressing Enter in the input box runs the full trace, the same as clicking the button.
        /// </summary>
        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                xfBtnTrace_Click(null, null);
            }
        }

        /// <summary>
        /// Each time the form becomes active, key columns are hidden again and the cursor returns
        /// to the input box, ready for a scanner or typed value.
        /// </summary>
        private void Trace_SCView_Activated(object sender, EventArgs e)
        {
            xfdgvIsVisible();
            xfTxtBoxBarCodeValue.Focus();
        }

        /// <summary>
        /// Hides internal ID columns on the inbound, outsourced, dispatch and flow card grids. Each
        /// access is guarded by Columns.Contains, so a grid that is unbound or lacks the column is
        /// skipped. This makes it usable before any data is loaded, unlike the caption methods.
        /// </summary>
        private void xfdgvIsVisible()
        {
            if (xfdgvCK_StorageInBill.Columns.Contains("InStorageInBillID"))
            {
                xfdgvCK_StorageInBill.Columns["InStorageInBillID"].Visible = false;
            }
            if (xfdgvCK_StorageInBillDtl.Columns.Contains("InStorageInBillID"))
            {
                xfdgvCK_StorageInBillDtl.Columns["InStorageInBillID"].Visible = false;
            }
            if (xfdgvCK_StorageInBillFactoryCompany.Columns.Contains("InStorageInBillID"))
            {
                xfdgvCK_StorageInBillFactoryCompany.Columns["InStorageInBillID"].Visible = false;
            }
            if (xfdgvCK_StorageInBillFactoryCompanyDtl.Columns.Contains("SysNo"))
            {
                xfdgvCK_StorageInBillFactoryCompanyDtl.Columns["SysNo"].Visible = false;
            }

            if (xfdgvManArrange.Columns.Contains("InManArrangerID"))
            {
                xfdgvManArrange.Columns["InManArrangerID"].Visible = false;
            }
            if (xfdgvManArrangeDtl.Columns.Contains("SysNo"))
            {
                xfdgvManArrangeDtl.Columns["SysNo"].Visible = false;
            }
            if (xfdgvSC_FlowCard.Columns.Contains("InFlowCardID"))
            {
                xfdgvSC_FlowCard.Columns["InFlowCardID"].Visible = false;
            }
            if (xfdgvSC_FlowCardSend.Columns.Contains("InFlowCardID"))
            {
                xfdgvSC_FlowCardSend.Columns["InFlowCardID"].Visible = false;
            }
        }

        /// <summary>
        /// Only the label changes with the mode. The typed text and the shown results stay until
        /// the next trace.
        /// </summary>
        private void xfCmbBoxTrace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xfCmbBoxTrace.SelectedIndex == 0)
            {
                xfLblBarCodeValue.Text = "追溯条码";
            }
            else if (xfCmbBoxTrace.SelectedIndex == 1)
            {
                xfLblBarCodeValue.Text = "批次号";
            }

        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
