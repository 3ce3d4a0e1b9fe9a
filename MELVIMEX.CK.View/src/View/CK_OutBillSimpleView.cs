/*
 * Edits a simple stock-out bill: a header row in CK_StorageOutBill, detail lines in
 * CK_StorageOutBillDtl and scanned codes in CK_StorageOutBillBarCode, all held in
 * dsCK_StorageOutBill and shown through the bound grid and bill controls. The form overrides hooks
 * of EditEnterpriseForm. Init wires the shared object names into the grid and the bar-code
 * control, and the base class then drives toolbar commands through ExecuteToolStripCommandBefore
 * and ExecuteToolStripCommandComplete. Before a save, the header and live detail lines are checked
 * for required fields, quantities, warehouses, sale price limits, duplicate batches and available
 * stock; after a save, a stock procedure runs for each line that has no related table name.
 * StorageOutBillDtl and AddXS_StorageOutBillDtlRows build detail lines from a source row,
 * splitting a requested quantity across stocked batches.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using System.Collections;
using MELVIMEX.Scanner;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.Logic;
using System.Text;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_OutBillSimpleView : EditEnterpriseForm
    {
        /// <summary>
        /// 盘亏出库单的单据类型
        /// </summary>
        private const int InventoryLossOutBillTypeID = 49;

        /// <summary>
        /// Runs the designer setup first, because the grid and the bar-code control must exist
        /// before handlers are attached. Row deletion is switched on here, overriding the
        /// designer's false. Grid deletions are routed to xfdgCK_StorageOutBillDtl_DeleteDGVData,
        /// so the database line and its bar codes go with the grid row.
        /// </summary>
        public CK_OutBillSimpleView()
        {
            InitializeComponent();
            xfdgCK_StorageOutBillDtl.AllowUserToDeleteRows = true;
            xfdgCK_StorageOutBillDtl.CellButtonClick += new EventHandler(xfdgCK_StorageOutBillDtl_CellButtonClick);
            xfdgCK_StorageOutBillDtl.DeleteDGVData += new DeleteDGVDataEventHander(xfdgCK_StorageOutBillDtl_DeleteDGVData);
            ucBarCode1.ImportFromPDADataReSetBill += new ImportFromPDADataReSetBillEventHander(ucBarCode1_ImportFromPDADataReSetBill);
            // CellEnter is wired so that the read-only state of the batch cell follows the goods
            // on each row the user enters.
            xfdgCK_StorageOutBillDtl.CellEnter += new DataGridViewCellEventHandler(xfdgCK_StorageOutBillDtl_CellEnter);
        }
        /// <summary>
        /// Bill type used for new bills and handed to the bar-code control in Init. It is zero
        /// until set, and it must be set through InBillTypeID before Init runs, because Init copies
        /// the value at that point.
        /// </summary>
        private int inBillTypeID = 0;
        public int InBillTypeID
        {
            get { return inBillTypeID; }
            set { inBillTypeID = value; }
        }
        CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
        /// <summary>
        /// Holds the discount of the last sales or purchase source row copied by
        /// AddXS_StorageOutBillDtlRows; it is written and read only there.
        /// </summary>
        decimal discountRate = 0;
        /// <summary>
        /// Empty hook that Init calls after base.Init and before the control and object names are
        /// set up. A derived form can prepare at that point, for example by setting InBillTypeID
        /// before it is copied.
        /// </summary>
        public virtual void BeforeInit()
        {
        }

        public override void Init()
        {
            base.Init();
            BeforeInit();
            _CK_StorageOutBillControl = new MELVIMEX.CK.View.Control.CK_StorageOutBillControl(this);
            this.ViewControl = _CK_StorageOutBillControl;

            // These four names must be set before the lines below, which copy them into the
            // sub-controls; changing them later would leave the grid and bar-code control with the
            // old values. They match the designer's header table name and its ID columns.
            this.MainObjectName = "CK_StorageOutBill";
            this.ObjectIDName = "StorageOutBillID";
            this.InObjectIDName = "InStorageOutBillID";
            this.ObjectDataSet = dsCK_StorageOutBill;

            this.ucBillDefItems1.MainObjectName = this.MainObjectName;
            this.ucBillDefItems1.XFPanelTop = xfPanelTop;
            // The height 164 is the designed height of xfPanelTop; only the width follows the
            // panel's current size.
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfPanelTop.Size.Width, 164);
            this.ucBillDefItems1.SetUserDefLabelText();
            // In the totals bar, the finish-quantity and gift-money panels are hidden and the
            // virtual-quantity panel is shown.
            this.ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;
            this.ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;

            xfdgCK_StorageOutBillDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCK_StorageOutBillDtl.MainObjectName = this.MainObjectName;
            xfdgCK_StorageOutBillDtl.InObjectIDName = this.InObjectIDName;
            // Appending Dtl gives CK_StorageOutBillDtl, the designer's detail table name, and
            // SysNo is the per-line key column of that table.
            xfdgCK_StorageOutBillDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCK_StorageOutBillDtl.SubInIDName = "SysNo";

            xfdgCK_StorageOutBillDtl.UCBillDefItems = this.ucBillDefItems1;
            xfdgCK_StorageOutBillDtl.UCBillQtyMoney = this.ucBillQtyMoney1;
            xfdgCK_StorageOutBillDtl.FormName = this.Name;
            xfdgCK_StorageOutBillDtl.DataSource = this.bsCK_StorageOutBillDtl;

            // SetColumnCaption runs after the grid is bound, because it returns at once if the
            // grid has no columns yet.
            SetColumnCaption(this.xfdgCK_StorageOutBillDtl);
            xfdgCK_StorageOutBillDtl.XFPanelTopSize = this.xfPanelTop.Size;

            this.ucBarCode1.SetScanGunPoint();
            this.ucBarCode1.DsBillSource = this.dsCK_StorageOutBill;
            this.ucBarCode1.MainObjectName = this.MainObjectName;
            this.ucBarCode1.SubObjectName = this.MainObjectName + "Dtl";
            // The BarCode suffix gives CK_StorageOutBillBarCode, the third table of the data set,
            // whose rows point to a detail line through ParentSysNo.
            this.ucBarCode1.BarCodeObjectName = this.MainObjectName + "BarCode";
            this.ucBarCode1.InObjectIDName = this.InObjectIDName;
            this.ucBarCode1.ObjectIDName = this.ObjectIDName;
            // Copied once here; OpenCurrentBill later replaces it with the type stored on an
            // opened bill.
            this.ucBarCode1.InBillTypeID = this.inBillTypeID;
            this.ucBarCode1.XfDgv = xfdgCK_StorageOutBillDtl;
            // Two items of the bar-code toolbar are hidden on this form;
            // ToolStripControlsEnabledVisible still toggles their enabled state.
            this.ucBarCode1.toolStrip1.Items[4].Visible = false;
            this.ucBarCode1.toolStrip1.Items[5].Visible = false;
        }
        /// <summary>
        /// After the base switches to modify mode, the money panels are shown again if the user's
        /// rights allow it.
        /// </summary>
        public override void ModifyBill()
        {
            base.ModifyBill();
            ManageMoney();
        }
        /// <summary>
        /// Runs after the base save has finished and posts each qualifying detail line with the "-"
        /// operation; it is the only caller of UpdateGoodsAvailableStock shown here.
        /// </summary>
        public override void SaveComplete()
        {
            base.SaveComplete();

            UpdateGoodsAvailableStock("-");
        }
        /// <summary>
        /// Calls proc_CKStorageAvailableStockInOutSave once per detail row whose RelBillTableName
        /// is empty; rows tied to a related bill table are skipped. Each call passes the header's
        /// company, the table name, the header's internal bill ID and bill type, then the line's
        /// SysNo, goods ID, base quantity, its empty relation name and the operation string. Header
        /// values come from the first row of dtCK_StorageOutBill, so that table must hold the saved
        /// bill.
        /// </summary>
        private void UpdateGoodsAvailableStock(string operation)
        {
            IDataAccess _CmdProcess = DataBaseAccess.DALFactory.GetDataAccess();
            foreach (DataRow row in dtCK_StorageOutBillDtl.Rows)
            {
                if (!QConvert.ToString(row["RelBillTableName"]).Equals(""))
                {
                    continue;
                }
                _CmdProcess.ExecuteProc("proc_CKStorageAvailableStockInOutSave",
                    new object[]
                {
                    QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InComID"]),
                    "CK_StorageOutBill",
                    QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InStorageOutBillID"]),
                    QConvert.ToInt32(dtCK_StorageOutBill.Rows[0]["InBillTypeID"]),
                    QConvert.ToInt32(row["SysNo"]),
                    QConvert.ToInt32(row["InGoodsID"]),
                    QConvert.ToDecimal(row["BaseQuantity"]),
                    QConvert.ToString(row["RelBillTableName"]),
                    operation
                });
            }
        }
        /// <summary>
        /// 权限控制
        /// </summary>
        public void ManageMoney()
        {
            // Asks the rights manager which columns the current user may see for this function.
            // The panels are changed only when a row named 总金额 with isCanSee=1 exists. Because the
            // filter already requires isCanSee=1, the value assigned is then true; with no such
            // row, the three money panels keep whatever visibility they had.
            Sys_RightGroupManager _Manager = new Sys_RightGroupManager();
            DataTable dtCanSee = _Manager.IsCanSee(UserInfo.InUserID, this.FunctionID);
            DataRow[] row = dtCanSee.Select("ColumnName='总金额' and isCanSee=1 ");
            if (row.Length > 0)
            {
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(row[0]["IsCanSee"]);
            }

        }
        /// <summary>
        /// 设置xfDataGridView列的标题
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // There is nothing to caption when the grid is missing or has no columns, for example
            // before it is bound in Init.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Goods name is frozen and moved to the first display position, so it stays in view
            // while the grid scrolls sideways.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["Price"].HeaderText = "单价";            
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["LowerSalePrice"].HeaderText = "销售限价";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["CostPrice"].HeaderText = "成本价";
            xfdgView.Columns["CostMoney"].HeaderText = "成本金额";
            xfdgView.Columns["OriginalMoney"].HeaderText = "原价金额";
            xfdgView.Columns["ReBIllStr"].HeaderText = "关联入库信息";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            xfdgView.Columns["SupplierName"].HeaderText = "供应商";
            xfdgView.Columns["StorageInBillID"].HeaderText = "入库单号";
          
            (xfdgView.Columns["Remark"] as DataGridViewTextBoxColumn).MaxInputLength = 100;
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            // The shared helpers for custom columns, grid style, read-only format, price display
            // and back color run here. The key and relation columns are hidden after these
            // helpers.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);
            // Internal IDs and relation columns stay in the table for saving and lookups but are
            // hidden; RelBillID stays visible as read-only.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageOutBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;

            xfdgView.Columns["FinishQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["IsGift"].Visible = false;
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);

        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Besides the base commit, the current header row view ends its edit, so values typed into
        /// bound header controls reach the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCK_StorageOutBill.Current != null)
            {
                (bsCK_StorageOutBill.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Runs before each toolbar command, and returning false stops the command. With no current
        /// header row, every command is refused. NEW clears three check states of the bar-code
        /// control. SAVE runs the checks below in order and stops at the first refusal: required
        /// header fields, a bill with no goods, quantity mismatch, missing warehouse, price under
        /// the sale limit, duplicate batches, then batch and stock checks on totals per goods,
        /// warehouse and batch. Other commands pass unchecked.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;     //保存的判断
            DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
            if (drv == null) return false;
            if (commandName.Equals("NEW"))
            {
                if (ucBarCode1 != null)
                {
                    ucBarCode1.checkBoxGift.Checked = false;
                    ucBarCode1.checkBoxOldBarCode.Checked = false;
                    ucBarCode1.tsiBarCode.Checked = false;
                }
            }
            else if (commandName.Equals("SAVE"))   //新增或修改保存的判断
            {
                // A bill that is already ratified skips every save check and returns true.
                if (QConvert.ToInt32(drv["RatifyState"]) == RatifyState.Ratify) return result;

                // Collects the names of empty required header fields. A company, department or
                // user counts as empty when its key is 0 or its text is blank.
                StringBuilder minfo = new StringBuilder();

                if (xfTxtBoxStorageOutBillID.Text.Trim().Length == 0)
                {
                    minfo.Append("【单号】");
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    minfo.Append("【公司】");
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    minfo.Append("【业务部门】");
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    minfo.Append("【业务员】");
                }

                // The collected names go to ShowMessageNull, and its return value decides whether
                // saving goes on.
                result = MessageInfo.ShowMessageNull(minfo.ToString());
                if (result == false) return result;

                // Pending edits in both binding sources and the grid are committed first, so the
                // checks below read the values the user sees. Grid rows without a goods ID are
                // then removed.
                if (bsCK_StorageOutBillDtl != null) bsCK_StorageOutBillDtl.EndEdit();
                if (bsCK_StorageOutBill != null) bsCK_StorageOutBill.EndEdit();
                xfdgCK_StorageOutBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
                xfdgCK_StorageOutBillDtl.Controls.Clear();
                int intRowCount = xfdgCK_StorageOutBillDtl.Rows.Count;
                int intGoodsID;
                // When a single remaining row has no goods, the bill carries no business lines,
                // and ShowMessageNotBusiness decides whether to continue.
                if (intRowCount == 1)
                {
                    intGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (intGoodsID == 0)
                    {
                        result = MessageInfo.ShowMessageNotBusiness();
                        if (result == false) return result;
                    }
                }
                
                // Row numbers are built as 第n、m、 and the trailing separator is cut off. For
                // example, mismatches in rows 2 and 5 give 第2、5、, which is trimmed to 第2、5. The
                // counter wrongRows is raised before the deleted-row skip, so the numbering counts
                // deleted rows too.
                StringBuilder wrongIndexsB = new StringBuilder();
                string wrongIndexsStr = "";
                int wrongRows = 0;
                decimal virtualQuantity, quantity;
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    wrongRows++;
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    // Lines with a bill (virtual) quantity of 0 or less are not compared with the
                    // actual quantity.
                    virtualQuantity = QConvert.ToDecimal(dtr["VirtualQuantity"]);
                    if (virtualQuantity <= 0)
                    {
                        //出库单存在虚拟数量为0
                        continue;
                    }
                    quantity = QConvert.ToDecimal(dtr["Quantity"]);
                    // Any difference between actual and bill quantity is listed. The user can
                    // still choose to continue; only Cancel stops the save.
                    if (!quantity.Equals(virtualQuantity))
                    {
                        if (wrongIndexsB.ToString().Length == 0)
                            wrongIndexsB.Append("第");
                        wrongIndexsB.Append(wrongRows);
                        wrongIndexsB.Append("、");
                    }
                }
                if (wrongIndexsB.ToString().EndsWith("、"))
                    wrongIndexsStr = wrongIndexsB.ToString().Substring(0, wrongIndexsB.ToString().Length - "、".Length);
                if (wrongIndexsStr.Length > 0)
                {
                    DialogResult dr = MessageInfo.ShowMessageIgnoreGoOnCancel(wrongIndexsStr + "行记录的【实际数量】与【单据数量】不相等。确定要继续吗？", false, "数量不相等");
                    if (dr == DialogResult.Cancel)
                    {
                        result = false;
                        return result;
                    }
                }

                // The builder, text and counter are reset so the next check can reuse them.
                wrongIndexsB.Remove(0, wrongIndexsB.ToString().Length);
                wrongIndexsStr = "";
                wrongRows = 0;
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    wrongRows++;
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    // A line with no warehouse ID is a hard stop: the message is shown and the
                    // save is refused, with no option to continue.
                    if (QConvert.ToInt32(dtr["InWareHouseID"]) == 0)
                    {
                        if (wrongIndexsB.ToString().Length == 0)
                            wrongIndexsB.Append("第");
                        wrongIndexsB.Append(wrongRows);
                        wrongIndexsB.Append("、");
                    }
                }
                if (wrongIndexsB.ToString().EndsWith("、"))
                    wrongIndexsStr = wrongIndexsB.ToString().Substring(0, wrongIndexsB.ToString().Length - "、".Length);
                if (wrongIndexsStr.Length > 0)
                {
                    MessageInfo.ShowMessageNull(wrongIndexsStr + "行记录的【仓库】");
                    result = false;
                    return result;
                }

                wrongIndexsB.Remove(0, wrongIndexsB.ToString().Length);
                wrongIndexsStr = "";
                wrongRows = 0;
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    wrongRows++;
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    // Non-gift lines whose actual price is below the sale limit are listed with
                    // both prices, and Cancel stops the save. Gift lines are exempt.
                    if (!QConvert.ToBoolean(dtr["IsGift"]) && QConvert.ToDecimal(dtr["RealPrice"]) < QConvert.ToDecimal(dtr["LowerSalePrice"]))
                    {
                        if (wrongIndexsB.ToString().Length == 0)
                            wrongIndexsB.Append("第");
                        wrongIndexsB.Append(wrongRows);
                        wrongIndexsB.Append("行记录的货品销售实际价" + QConvert.ToDecimal(dtr["RealPrice"]) + "小于销售限价" + QConvert.ToDecimal(dtr["LowerSalePrice"]));
                        wrongIndexsB.Append("、");
                    }
                }
                if (wrongIndexsB.ToString().EndsWith("、"))
                    wrongIndexsStr = wrongIndexsB.ToString().Substring(0, wrongIndexsB.ToString().Length - "、".Length);
                if (wrongIndexsStr.Length > 0)
                {
                    DialogResult dr = MessageInfo.ShowMessageIgnoreGoOnCancel(wrongIndexsStr, false, "价格不符");
                    if (dr == DialogResult.Cancel)
                    {
                        result = false;
                        return result;
                    }
                }
                string purchaseBatch;
                int inGoodsID;
                int inWareHouseID;
                bool isGift;
                // Each line is matched against all lines with the same goods, batch text,
                // warehouse and gift flag. Because the match includes the line itself, two or more
                // hits mean a duplicate. A null gift flag counts as false, lines without a batch
                // are not checked, and single quotes in the batch are doubled for the filter.
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    else
                    {
                        purchaseBatch = QConvert.ToString(dtr["PurchaseBatch"]);
                        inGoodsID = QConvert.ToInt32(dtr["inGoodsID"]);
                        inWareHouseID = QConvert.ToInt32(dtr["inWareHouseID"]);
                        isGift = QConvert.ToBoolean(dtr["isGift"]);
                        //判断是否存在重复的货品批次
                        if (purchaseBatch != "")
                        {
                            DataRow[] dupPurchaseBatch = dtCK_StorageOutBillDtl.Select(string.Format("inGoodsID='{0}' and purchaseBatch='{1}' and inWareHouseID={2} and isNull(isGift,false)={3}  ", inGoodsID, purchaseBatch.Replace("'", "''"), inWareHouseID, isGift));
                            if (dupPurchaseBatch.Length >= 2)
                            {
                                MsgBox.ShowMsgOK("同一个货品中批次号：【" + purchaseBatch + "】只允许出现一次；");
                                result = false;
                                return result;
                            }
                        }
                    }
                }
                // Builds one total per goods, warehouse and batch, so stock is checked against the
                // combined base quantity. For example, two lines of the same goods and batch in
                // one warehouse, with base quantities 3 and 2, become a single row of 5. The
                // company in the key is always the current user's company, and an empty batch
                // matches a missing one through isnull.
                DataTable goodsTable = new DataTable();
                goodsTable.Columns.Add("InComID", typeof(int));
                goodsTable.Columns.Add("InGoodsID", typeof(int));
                goodsTable.Columns.Add("GoodsID", typeof(string));
                goodsTable.Columns.Add("GoodsName", typeof(string));
                goodsTable.Columns.Add("InWareHouseID", typeof(int));
                goodsTable.Columns.Add("WareHouseName", typeof(string));
                goodsTable.Columns.Add("PurchaseBatch", typeof(string));
                goodsTable.Columns.Add("BaseQuantity", typeof(decimal));
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    else
                    {
                        DataRow[] row = goodsTable.Select(string.Format("InComID={0} and InGoodsID={1} and InWareHouseID={2} and isnull(PurchaseBatch,'')='{3}'", UserInfo.InCompanyID, QConvert.ToInt32(dtr["InGoodsID"]), QConvert.ToInt32(dtr["InWareHouseID"]), QConvert.ToString(dtr["PurchaseBatch"]).Replace("'", "''")));
                        if (row == null || row.Length <= 0)
                        {
                            DataRow newRow = goodsTable.NewRow();
                            newRow["InComID"] = UserInfo.InCompanyID;
                            newRow["InGoodsID"] = QConvert.ToInt32(dtr["InGoodsID"]);
                            newRow["GoodsID"] = QConvert.ToString(dtr["GoodsID"]);
                            newRow["GoodsName"] = QConvert.ToString(dtr["GoodsName"]);
                            newRow["InWareHouseID"] = QConvert.ToInt32(dtr["InWareHouseID"]);
                            newRow["WareHouseName"] = QConvert.ToString(dtr["WareHouseName"]);
                            newRow["PurchaseBatch"] = QConvert.ToString(dtr["PurchaseBatch"]);
                            newRow["BaseQuantity"] = QConvert.ToDecimal(dtr["BaseQuantity"]);
                            goodsTable.Rows.Add(newRow);
                        }
                        else
                        {
                            row[0]["BaseQuantity"] = QConvert.ToDecimal(row[0]["BaseQuantity"]) + QConvert.ToDecimal(dtr["BaseQuantity"]);
                        }
                    }

                }
                // AcceptChanges marks the totals unchanged; the table is only read after this
                // point.
                goodsTable.AcceptChanges();
                foreach (DataRow row in goodsTable.Rows)
                {
                    inGoodsID = QConvert.ToInt32(row["InGoodsID"]);
                    inWareHouseID = QConvert.ToInt32(row["InWareHouseID"]);
                    purchaseBatch = QConvert.ToString(row["PurchaseBatch"]);
                    decimal baseQuantity = QConvert.ToDecimal(row["BaseQuantity"]);
                    bool isExistPurchase = false;
                    // For goods under batch management, as returned by IsExistPurchase, a total
                    // with no batch stops the save.
                    isExistPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isExistPurchase);
                    if (isExistPurchase)
                    {
                        if (purchaseBatch.Equals(""))
                        {
                            MessageInfo.ShowMessageNull("货品名称:" + row["GoodsName"] + "，货品编号:" + row["GoodsID"] + " 的批号");
                            result = false;
                            break;
                        }
                    }

                    decimal goodsStock = 0;
                    // Reads warehouse stock for this goods, warehouse and batch, passing the
                    // current bill's internal ID along.
                    goodsStock = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetWareHouseStock(inGoodsID, inWareHouseID, purchaseBatch, CurrInObjectIDValue);
                    // When the system does not allow stock below zero, a total larger than stock
                    // is a hard stop.
                    if (SysParameter.IsEnableUnderZero == false)
                    {
                        // Stock is rounded to SysParameter.FormatNumber decimals before the
                        // compare. With 2 decimals, a stock of 4.567 becomes 4.57, so a total of
                        // 4.57 passes.
                        string availableQuantity = QConvert.ToDecimal(goodsStock).ToString("F" + SysParameter.FormatNumber);
                        if (QConvert.ToDecimal(availableQuantity) < baseQuantity)
                        {
                            string msg = "【" + row["WareHouseName"] + "】" + "仓库中的 【货品名称:" + row["GoodsName"] + "，货品编号:" + row["GoodsID"] + " 】" + "可用量不足,目前可用量为:" + QConvert.ToFormatNumber(availableQuantity);
                            MessageInfo.ShowMessage("可用量不足", msg, false);
                            result = false;
                            break;
                        }
                    }
                    else
                    {
                        string availableQuantity = QConvert.ToDecimal(goodsStock).ToString("F" + SysParameter.FormatNumber);

                        #region 负库存
                        // Stock below zero is allowed in this branch, but not for batch-managed
                        // goods. A shortfall there stops the save, and the message names the first
                        // grid row, counted from 1, whose batch text equals this total's batch.
                        if (isExistPurchase && QConvert.ToDecimal(availableQuantity) < baseQuantity)
                        {
                            int rowIndex = 0;
                            foreach (DataGridViewRow dgvRow in xfdgCK_StorageOutBillDtl.Rows)
                            {
                                if (QConvert.ToString(row["PurchaseBatch"]) == QConvert.ToString(dgvRow.Cells["PurchaseBatch"].FormattedValue))
                                {
                                    rowIndex = dgvRow.Index + 1;
                                    break;
                                }
                            }
                            MsgBox.ShowMsgOK("第" + rowIndex + "行货品有【批次】管理，不允许零库存出库。可用量为：" + QConvert.ToFormatNumber(goodsStock));
                            result = false;
                            break;
                        }
                        #endregion

                        #region 部分负库存
                        // For goods without batch management, a shortfall only warns. Cancel stops
                        // the save; any other answer moves on to the next total.
                        if (QConvert.ToDecimal(availableQuantity) < QConvert.ToDecimal(row["BaseQuantity"]))
                        {
                            string msg = "【" + row["WareHouseName"] + "】" + "仓库中的 【货品名称:" + row["GoodsName"] + "，货品编号:" + row["GoodsID"] + " 】" + "库存不足,目前可用量为:" + QConvert.ToFormatNumber(availableQuantity);
                            DialogResult dr = MessageInfo.ShowMessageIgnoreGoOnCancel(msg, false, "可用量不足");
                            if (dr == DialogResult.Cancel)
                            {
                                result = false;
                                break;
                            }
                        }
                        #endregion
                    }
                }
                // A break above leaves result false, which ends the save here.
                if (result == false) return result;
            }
            return result;
        }

        /// <summary>
        /// After NEW, the new header row gets the form's bill type. After a modify or new command
        /// the price and money display is applied again, and read-only formatting is refreshed
        /// after every command.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
                if (drv != null) drv["InBillTypeID"] = inBillTypeID;
            }
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCK_StorageOutBillDtl, this.Name, ucBillQtyMoney1);
            }
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageOutBillDtl);

        }
        /// <summary>
        /// The bar-code control takes the bill type stored on the opened bill, not the form's own
        /// InBillTypeID.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
            if (drv != null)
                ucBarCode1.InBillTypeID = QConvert.ToInt32(drv["InBillTypeID"]);
        }
        /// <summary>
        /// Refreshes toolbar state after the base. Row deletion follows OperationType, and the
        /// execute menu and the two bar-code toolbar items are enabled first. For an opened,
        /// ratified bill, only the SHAREBILL item of the execute menu stays enabled and the two
        /// bar-code items are disabled. ToolStripItemEnabled then runs in every branch, so it has
        /// the last word on SHAREBILL; the version here turns it off.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageOutBillDtl, OperationType);
            tsBtn_Execute.Enabled = true;
            this.ucBarCode1.toolStrip1.Items[4].Enabled = true;
            this.ucBarCode1.toolStrip1.Items[5].Enabled = true;
            DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
            // Without a current header row, the state set so far is kept.
            if (drv == null) return;

            if ((OperationType == "OPEN"))
            {
                if (BillRatifyState == RatifyState.Ratify)
                {
                    string tag;
                    foreach (ToolStripItem tsi in tsBtn_Execute.DropDownItems)
                    {

                        tag = tsi.Tag.ToString();
                        if (tag.Equals("SHAREBILL")) tsi.Enabled = true;
                        else tsi.Enabled = false;
                    }
                    this.ucBarCode1.toolStrip1.Items[4].Enabled = false;
                    this.ucBarCode1.toolStrip1.Items[5].Enabled = false;
                    ToolStripItemEnabled(inBillTypeID);
                }
                else
                    ToolStripItemEnabled(inBillTypeID);
            }
            else
                ToolStripItemEnabled(inBillTypeID);

        }
        /// <summary>
        /// Runs before ratifying. Every live line needs actual and base quantities above 0, and the
        /// row number counts live lines only. The server stock check runs even when a line has
        /// failed. A value of -1 in the first cell of its first row means refusal, and the second
        /// cell holds the message shown.
        /// </summary>
        public override bool BeforRatify()
        {
            bool result = true;
            int rowIndex = 0;

            foreach (DataRow rowDtl in dtCK_StorageOutBillDtl.Rows)
            {
                if (rowDtl.RowState == DataRowState.Deleted) continue;
                rowIndex++;
                if (QConvert.ToDecimal(rowDtl["Quantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + rowIndex + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(rowDtl["Quantity"])) + ",必须大于0且不能为空!");
                    result = false;
                    break;
                }
                if (QConvert.ToDecimal(rowDtl["BaseQuantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + rowIndex + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(rowDtl["BaseQuantity"])) + ",必须大于0且不能为空!");
                    result = false;
                    break;
                }
            }

            #region 判断库存是否足够
            DataTable dt = _CK_StorageOutBillManager.RatifyBill_StorageOutBill_JudgeStockQty(CurrInObjectIDValue);
            if (dt != null && dt.Rows.Count > 0
                && QConvert.ToInt32(dt.Rows[0][0]).Equals(-1))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(QConvert.ToString(dt.Rows[0][1]));
                result = false;
            }
            #endregion

            return result;

        }



        /// <summary>
        /// Repeats the quantity checks of BeforRatify and calls the base ratify only when every
        /// live line passes. The first failing line is reported and nothing else happens.
        /// </summary>
        public override void RatifyBill()
        {
            bool result = true;
            int rowIndex = 0;
            foreach (DataRow rowDtl in dtCK_StorageOutBillDtl.Rows)
            {
                if (rowDtl.RowState == DataRowState.Deleted) continue;
                rowIndex++;
                if (QConvert.ToDecimal(rowDtl["Quantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + rowIndex + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(rowDtl["Quantity"])) + ",必须大于0且不能为空!");
                    result = false;
                    break;
                }
                if (QConvert.ToDecimal(rowDtl["BaseQuantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + rowIndex + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(rowDtl["BaseQuantity"])) + ",必须大于0且不能为空!");
                    result = false;
                    break;
                }

            }
            if (result) base.RatifyBill();
        }

        /// <summary>
        /// 撤销审核后重新加载条码并清空成本信息
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            // Only after a ratify is withdrawn. The third table of the data set is emptied and
            // reloaded for this bill, whose internal ID is read from the Tag of the bill number
            // box, which is bound to InStorageOutBillID. Lines with goods then have their cost
            // price, cost money and related in-bill text reset.
            if (!isRatify)
            {
                dsCK_StorageOutBill.Tables[2].Clear();
                _CK_StorageOutBillManager.GetCK_StorageOutBillBarCode(QConvert.ToInt32(xfTxtBoxStorageOutBillID.Tag), dsCK_StorageOutBill);
                foreach (DataRow dtr in dtCK_StorageOutBillDtl.Rows)
                {
                    if (dtr.RowState == DataRowState.Deleted)
                        continue;
                    if (QConvert.ToInt32(dtr["InGoodsID"]) > 0)
                    {
                        dtr["CostPrice"] = 0;
                        dtr["CostMoney"] = 0;
                        dtr["ReBillStr"] = "";
                    }
                }
            }

        }

        /// <summary>
        /// 重写出库取消审核提示
        /// </summary>
        public override void RatifyCancelBill()
        {
            // A ratified bill whose type equals InventoryLossOutBillTypeID cannot be withdrawn
            // here; the message points to the stock count bill and the base is not called. Every
            // other case, including having no current row, goes to the base.
            DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
            if (drv != null)
            {
                if (BillRatifyState == RatifyState.Ratify && QConvert.ToInt32(drv["InBillTypeID"]) == InventoryLossOutBillTypeID)
                {
                    MsgBox.ShowMsgOKInformation("盘亏出库单不能撤销审核，请从对应的盘点单撤销审核！");
                    return;
                }
            }
            base.RatifyCancelBill();
        }

        /// <summary>
        /// Virtual hook called from ToolStripControlsEnabledVisible with the form's bill type. This
        /// version enables the execute menu and disables its SHAREBILL item, leaving the other
        /// items as they are; the bill type is not used here.
        /// </summary>
        public virtual void ToolStripItemEnabled(int inBillTypeID)
        {
            tsBtn_Execute.Enabled = true;
            string tag;
            foreach (ToolStripItem tsi in tsBtn_Execute.DropDownItems)
            {
                tag = tsi.Tag.ToString();
                if (tag.Equals("SHAREBILL")) tsi.Enabled = false;
            }
        }


        /// <summary>
        /// Turns one source row and a requested quantity into detail lines, taking stock from the
        /// goods' batch rows in the order GetBase_GoodsCompanyWareHouseStock returns them. A batch
        /// with enough stock ends the split; a smaller batch adds a line for all of its stock, and
        /// the rest moves on. For example, 10 requested from batches holding 4, 3 and 8 gives lines
        /// of 4, 3 and 3. Any quantity left after all batches is reported with the amount already
        /// placed.
        /// </summary>
        public void StorageOutBillDtl(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            decimal checkQuantity = 0;
            decimal totalQuantity = 0;
            StringBuilder buildeStr = new StringBuilder();

            totalQuantity = QConvert.ToDecimal(quantity);

            DataTable dt = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBase_GoodsCompanyWareHouseStock(QConvert.ToInt32(row["InGoodsID"]));

            // With no stock rows, one line takes the whole quantity. Group users keep the source
            // row's warehouse; others get the company's default warehouse, or warehouse 0 when
            // there is none, which AddXS_StorageOutBillDtlRows then tries to fill from the goods.
            if (dt == null || dt.Rows.Count <= 0)
            {
                if (MELVIMEX.BaseInfo.Logic.Base_CompanyManager.JudgeIsGroupUser())
                {
                    AddXS_StorageOutBillDtlRows(row, totalQuantity, QConvert.ToInt32(row["InWareHouseID"]), QConvert.ToString(row["WareHouseName"]), "", 0, "", "", 0, "", "", billRelObject);
                }
                else
                {
                    Base_WareHouseManager whManager = new Base_WareHouseManager();
                    DataTable dtWareHouse = whManager.GetDefaultWareHouseName(MELVIMEX.SolveZa.UserInfo.InCompanyID);
                    if (dtWareHouse.Rows.Count > 0)
                        AddXS_StorageOutBillDtlRows(row, totalQuantity, QConvert.ToInt32(dtWareHouse.Rows[0][0]), QConvert.ToString(dtWareHouse.Rows[0][1]), "", 0, "", "", 0, "", "", billRelObject);
                    else
                        AddXS_StorageOutBillDtlRows(row, totalQuantity, 0, "", "", 0, "", "", 0, "", "", billRelObject);
                }
                // Set to zero so that no shortfall message follows.
                totalQuantity = 0;
            }
            else
            {
                decimal stockAmount = 0;
                string purchaseBatch = "";
                foreach (DataRow dtr in dt.Rows)
                {
                    stockAmount = QConvert.ToDecimal(dtr["StockAmount"]);
                    purchaseBatch = QConvert.ToString(dtr["PurchaseBatch"]);
                    // When the remaining quantity fits in this batch, it is placed here in full
                    // and the split ends.
                    if (totalQuantity <= stockAmount)
                    {
                        //直接从单行批次里扣库存就可以了
                        AddXS_StorageOutBillDtlRows(row, totalQuantity, QConvert.ToInt32(dtr["InWareHouseID"]), QConvert.ToString(dtr["WareHouseName"]), purchaseBatch, QConvert.ToInt32(dtr["InSupplierID"]), QConvert.ToString(dtr["SupplierName"]), "", 0, QConvert.ToString(dtr["ManuDate"]), QConvert.ToString(dtr["ValidityDate"]), billRelObject);
                        totalQuantity = 0;
                        break;
                    }
                    else if (totalQuantity > stockAmount)
                    {
                        // A batch with no positive stock adds no line, but its amount still goes
                        // into both running values.
                        if (stockAmount > 0)
                        {
                            //要产生一条出库明细
                            AddXS_StorageOutBillDtlRows(row, stockAmount, QConvert.ToInt32(dtr["InWareHouseID"]), QConvert.ToString(dtr["WareHouseName"]), purchaseBatch, QConvert.ToInt32(dtr["InSupplierID"]), QConvert.ToString(dtr["SupplierName"]), "", 0, QConvert.ToString(dtr["ManuDate"]), QConvert.ToString(dtr["ValidityDate"]), billRelObject);
                        }
                        // checkQuantity grows only in this branch, so it sums the batches that
                        // were used up completely. For 10 requested from batches of 4 and 3 alone,
                        // 7 is placed and 3 is reported as unplaced.
                        checkQuantity = checkQuantity + stockAmount;
                        totalQuantity = totalQuantity - stockAmount;
                    }
                }
            }

            if (totalQuantity > 0)
            {
                buildeStr.AppendLine("货品名称:" + row["GoodsName"].ToString() + ",货品编号:" + row["GoodsID"].ToString() + ",库存量不足 ，将安排" +
                    QConvert.ToFormatNumber(checkQuantity) + row["UnitName"].ToString() + "出库，还有" +
                    QConvert.ToFormatNumber(totalQuantity) + row["UnitName"].ToString() + "未安排出库。");
            }
            if (!buildeStr.ToString().Equals(""))
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(buildeStr.ToString());
        }

        /// <summary>
        /// Creates one detail row for the current header from a source row of another table, so
        /// many copies are guarded by Columns.Contains on the source. The new SysNo comes from
        /// GetBillInIDValue for CK_StorageOutBillDtl. The quantity goes into virtualQuantity, the
        /// bill quantity. Warehouse, batch, supplier, in-bill and dates come from the parameters.
        /// Nothing is added when there is no current header row.
        /// </summary>
        private void AddXS_StorageOutBillDtlRows(DataRow row, decimal quantity, int inWareHouseID, string wareHouseName, string purchareBatch, int inSupplierID, string supplierName, string storageInBillID, int ck_StorageInBillDtl_SysNo, string ManuDate, string ValidityDate, BillRelObject billRelObject)
        {
            DataRowView drv = bsCK_StorageOutBill.Current as DataRowView;
            if (drv == null) return;
            DataRow xs_prow = dtCK_StorageOutBillDtl.NewRow();
            xs_prow["InStorageOutBillID"] = drv["InStorageOutBillID"];
            xs_prow["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            xs_prow["InGoodsID"] = row["InGoodsID"];
            xs_prow["GoodsID"] = row["GoodsID"];
            xs_prow["ShortName"] = row["ShortName"];
            xs_prow["BarCode"] = row["BarCode"];
            xs_prow["GoodsName"] = row["GoodsName"];
            xs_prow["Spec"] = row["Spec"];
            xs_prow["Model"] = row["Model"];
            xs_prow["InUnitID"] = row["InUnitID"];
            xs_prow["UnitName"] = row["UnitName"];
            if (row.Table.Columns.Contains("TaxMoney")) xs_prow["TaxMoney"] = row["TaxMoney"];
            // BaseUnitName falls back to the source's UnitName when the source lacks that column.
            if (xs_prow.Table.Columns.Contains("BaseUnitName") && (!row.Table.Columns.Contains("BaseUnitName"))) xs_prow["BaseUnitName"] = row["UnitName"]; else if (xs_prow.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName")) xs_prow["BaseUnitName"] = row["BaseUnitName"];
            xs_prow["virtualQuantity"] = quantity;
            if (row.Table.Columns.Contains("Price"))
            {
                xs_prow["Price"] = row["Price"];
            }
            if (row.Table.Columns.Contains("RealPrice"))
            {
                xs_prow["RealPrice"] = row["RealPrice"];
            }
            if (row.Table.Columns.Contains("LowerSalePrice"))
            {
                xs_prow["LowerSalePrice"] = row["LowerSalePrice"];
            }
            // Without a source tax rate, the system's default goods tax rate is used.
            if (row.Table.Columns.Contains("TaxRate"))
            {
                xs_prow["TaxRate"] = row["TaxRate"];
            }
            else
            {
                xs_prow["TaxRate"] = MELVIMEX.SolveZa.SysParameter.GoodsTaxRate;
            }
            // Relation fields are filled only when a relation object is given. RelSysNo first
            // takes the source's SysNo; extend-work and disassembly sources replace it with the
            // relation object's internal ID.
            if (billRelObject != null)
            {
                if (row.Table.Columns.Contains("SysNo"))
                {
                    xs_prow["RelSysNo"] = row["SysNo"];
                }
                if (billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("SC_ExtendWork"))
                    xs_prow["RelSysNo"] = billRelObject.InObjectIDValue;
                else if (billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("CK_AssDisembly"))
                {
                    xs_prow["RelSysNo"] = billRelObject.InObjectIDValue;
                }
                // Sales and purchase bills pass through the relation the source row already
                // carries, so the out line points at the same upstream bill; any other source is
                // itself recorded as the related bill.
                if (billRelObject.ObjectTableName.Equals("XS_SalesBill") || billRelObject.ObjectTableName.Equals("CG_PurchaseBill"))
                {
                    xs_prow["RelInBillID"] = row["RelInBillID"];
                    xs_prow["RelBillID"] = row["RelBillID"];
                    xs_prow["RelBillTableName"] = row["RelBillTableName"];
                    xs_prow["RelSysNo"] = row["RelSysNo"];
                }
                else
                {
                    xs_prow["RelInBillID"] = billRelObject.InObjectIDValue;
                    xs_prow["RelBillID"] = billRelObject.ObjectIDValue;
                    xs_prow["RelBillTableName"] = billRelObject.ObjectTableName;
                }
                // Discount is on a 10-point scale, and the discount amount is based on the quantity
                // of this split line, so the lines of one source row share its discount amount. For
                // example, a discount of 8, a quantity of 5 and a price of 20 give
                // (10-8)/10*5*20 = 20. The last value is also kept in the discountRate field.
                if (billRelObject.ObjectTableName.Equals("XS_SalesOrder") || billRelObject.ObjectTableName.Equals("XS_SalesBill") || billRelObject.ObjectTableName.Equals("CG_PurchaseOrder") || billRelObject.ObjectTableName.Equals("CG_PurchaseBill"))
                {
                    xs_prow["Discount"] = row["Discount"];
                    discountRate = QConvert.ToDecimal(row["Discount"]);
                    xs_prow["DiscountPrice"] = (10 - discountRate) / 10 * quantity * QConvert.ToDecimal(row["Price"]);
                }
            }
            // The total is tax plus amount, as both stand on the new row at this moment.
            xs_prow["TotalMoney"] = QConvert.ToDecimal(xs_prow["TaxMoney"]) + QConvert.ToDecimal(xs_prow["AmountMoney"]);

            // With no warehouse given, the first warehouse returned for the goods is used, and its
            // name is read from the WareHouseName column of that result.
            if (inWareHouseID == 0)
            {
                System.Data.DataTable dtHouse = this._Base_GoodsManager.GetWareHouseInfo(MELVIMEX.SolveZa.QConvert.ToInt32(row["InGoodsID"]));
                if (dtHouse != null && dtHouse.Rows.Count > 0)
                {
                    inWareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(dtHouse.Rows[0]["InWareHouseID"]);
                    wareHouseName = MELVIMEX.SolveZa.QConvert.ToString(dtHouse.Rows[0]["WareHouseName"]);
                }
            }
            xs_prow["InWareHouseID"] = inWareHouseID;
            xs_prow["WareHouseName"] = wareHouseName;

            // Dates are copied only when the source has the column and the passed text is not
            // empty; empty text leaves the column null.
            if (row.Table.Columns.Contains("ValidityDate"))
            {
                if (!ValidityDate.Equals(""))
                    xs_prow["ValidityDate"] = MELVIMEX.SolveZa.QConvert.ToDateTime(ValidityDate);
            }

            if (row.Table.Columns.Contains("ManuDate"))
            {
                if (!ManuDate.Equals(""))
                    xs_prow["ManuDate"] = MELVIMEX.SolveZa.QConvert.ToDateTime(ManuDate);
            }
            if (xs_prow.Table.Columns.Contains("PurchaseBatch"))
            {
                xs_prow["PurchaseBatch"] = purchareBatch;
                // For a stock-in bill source, the source row's own batch replaces the batch passed
                // in.
                if (billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("CK_StorageInBill"))
                    xs_prow["PurchaseBatch"] = QConvert.ToString(row["PurchaseBatch"]);
            }
            if (xs_prow.Table.Columns.Contains("InSupplierID"))
            {
                xs_prow["InSupplierID"] = inSupplierID;
            }
            if (xs_prow.Table.Columns.Contains("SupplierName"))
            {
                xs_prow["SupplierName"] = supplierName;
            }
            if (xs_prow.Table.Columns.Contains("StorageInBillID"))
            {
                xs_prow["StorageInBillID"] = storageInBillID;
            }
            if (xs_prow.Table.Columns.Contains("CK_StorageInBillDtl_SysNo")) { xs_prow["CK_StorageInBillDtl_SysNo"] = ck_StorageInBillDtl_SysNo; }
            xs_prow["BarCode"] = row["BarCode"];
            xs_prow["GoodsTypeName"] = row["GoodsTypeName"];
            xs_prow["PassDays"] = row["PassDays"];
            xs_prow["MemoryCode"] = row["MemoryCode"];
            xs_prow["StockMostCount"] = row["StockMostCount"];
            xs_prow["StockLeastCount"] = row["StockLeastCount"];
            xs_prow["UserDef1"] = row["UserDef1"];
            xs_prow["UserDef2"] = row["UserDef2"];
            xs_prow["UserDef3"] = row["UserDef3"];
            xs_prow["UserDef4"] = row["UserDef4"];
            xs_prow["UserDef5"] = row["UserDef5"];
            xs_prow["UserDef6"] = row["UserDef6"];
            xs_prow["UserDef7"] = row["UserDef7"];
            xs_prow["UserDef8"] = row["UserDef8"];
            xs_prow["UserDef9"] = row["UserDef9"];
            xs_prow["UserDef10"] = row["UserDef10"];
            xs_prow["UserDef11"] = row["UserDef11"];
            xs_prow["UserDef12"] = row["UserDef12"];
            if (row.Table.Columns.Contains("IsGift"))
            {
                xs_prow["IsGift"] = row["IsGift"];
            }
            // The width column is taken as the sign that the source carries all the dimension and
            // custom-name columns copied below.
            if (row.Table.Columns.Contains("width"))
            {
                xs_prow["width"] = row["width"];
                xs_prow["height"] = row["height"];
                xs_prow["Length"] = row["Length"];
                xs_prow["Weight"] = row["Weight"];
                xs_prow["GoodsCustomAName"] = row["GoodsCustomAName"];
                xs_prow["GoodsCustomBName"] = row["GoodsCustomBName"];
            }
            if (row.Table.Columns.Contains("WorkOperationName") && xs_prow.Table.Columns.Contains("WorkOperationName")) { xs_prow["WorkOperationName"] = row["WorkOperationName"]; }
            if (row.Table.Columns.Contains("ProcessLineName") && xs_prow.Table.Columns.Contains("ProcessLineName")) { xs_prow["ProcessLineName"] = row["ProcessLineName"]; }

            // SUserDefString likewise stands for all six line-level custom columns.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                xs_prow["SUserDefString"] = row["SUserDefString"];
                xs_prow["SUserDefString1"] = row["SUserDefString1"];
                xs_prow["SUserDefString2"] = row["SUserDefString2"];
                xs_prow["SUserDefNumeric"] = row["SUserDefNumeric"];
                xs_prow["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                xs_prow["SUserDefDateTime"] = row["SUserDefDateTime"];
            }

            // Adding the row to the table is what makes the line appear in the grid through the
            // detail binding source.
            dtCK_StorageOutBillDtl.Rows.Add(xs_prow);

        }
        /// <summary>
        /// Handles the button in a grid cell according to its column. GoodsName starts editing,
        /// which opens the goods list even on an empty row. Other columns need goods on the row
        /// first. Warehouse opens a single-select warehouse list for those goods, batch opens the
        /// batch stock list only for batch-managed goods, and StorageInBillID opens a stock-in bill
        /// list. Each dialog reports back through the handlers below.
        /// </summary>
        void xfdgCK_StorageOutBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || xfdgCK_StorageOutBillDtl.CurrentCell == null || xfdgCK_StorageOutBillDtl.CurrentRow == null) return;
            if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))//货品：同在货品格输入，打开货品列表(空行也可选)
            {
                xfdgCK_StorageOutBillDtl.BeginEdit(false);
                return;
            }
            if (QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                MsgBox.ShowMsgOK("请先选择货品！");
                return;
            }
            int rwoIndex = xfdgCK_StorageOutBillDtl.CurrentCell.RowIndex;
            int inGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rwoIndex].Cells["InGoodsID"].Value);
            if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog dlg = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
                dlg.IsCanMultiSelect = false;
                dlg.InGoodsID = inGoodsID;
                dlg.Init();
                dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                dlg.ShowDialog();
            }
            else if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                bool isExistPurchase = false;
                isExistPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isExistPurchase);
                if (isExistPurchase)
                {
                    CK_BatchStock _CK_BatchStock = new CK_BatchStock();
                    _CK_BatchStock.InStorageOutBillID = CurrInObjectIDValue;
                    _CK_BatchStock.InWareHouseID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rwoIndex].Cells["InWareHouseID"].Value);
                    _CK_BatchStock.InGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rwoIndex].Cells["InGoodsID"].Value);
                    _CK_BatchStock.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    _CK_BatchStock.ShowDialog();
                }
                else
                    return;

            }
            else if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("StorageInBillID"))
            {
                MELVIMEX.CK.View.CopyDialog.CK_StorageInBillCopyDialog dlg = new MELVIMEX.CK.View.CopyDialog.CK_StorageInBillCopyDialog();
                dlg.Init();
                dlg.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete2);
                dlg.ShowDialog();
            }
        }
        /// <summary>
        /// Uses only the first chosen batch row and writes batch, warehouse and supplier straight
        /// into the current grid row's cells.
        /// </summary>
        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["PurchaseBatch"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];
            
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowCopy[0]["InSupplierID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SupplierName"].Value = rowCopy[0]["SupplierName"];
            return;
        }
        /// <summary>
        /// Writes the chosen warehouse to the detail data row found by the grid row's SysNo in the
        /// second table of the data set, not to the cells; rows without goods are then removed from
        /// the grid.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            int sysNo = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SysNo"].Value);
            System.Data.DataRow[] rows = this.dsCK_StorageOutBill.Tables[1].Select(string.Format("SysNo={0}", sysNo));
            if (rows != null && rows.Length > 0)
            {
                rows[0]["InWareHouseID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                rows[0]["WareHouseName"] = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["WareHouseName"]);
            }

            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
        }
        /// <summary>
        /// Accepts a stock-in bill only when its first detail row has the same goods as the current
        /// line. Supplier comes from the header's InCompanyID and CompanyName; warehouse and the
        /// in-bill line's SysNo come from that first detail row.
        /// </summary>
        private void _CK_StorageInBillCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowSubCopy == null || rowSubCopy.Length <= 0) return;
            int goodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value);
            if (!QConvert.ToInt32(rowSubCopy[0]["InGoodsID"]).Equals(goodsID))
            {
                MessageBox.Show("你选择不是此货品相关的采购收货入库单，请重新选择");
                return;
            }
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowMainCopy["InCompanyID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SupplierName"].Value = rowMainCopy["CompanyName"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["StorageInBillID"].Value = rowMainCopy["StorageInBillID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowSubCopy[0]["InWareHouseID"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowSubCopy[0]["WareHouseName"];
            xfdgCK_StorageOutBillDtl.CurrentRow.Cells["CK_StorageInBillDtl_SysNo"].Value = rowSubCopy[0]["SysNo"];
        }
        /// <summary>
        /// Runs for the SysNo values of deleted grid rows. Each one is deleted through the manager
        /// at once, and its bar codes, matched by ParentSysNo, are removed from the bar-code table
        /// so that no code is left without its line.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_DeleteDGVData(object sender, System.Collections.ArrayList sysNos)
        {
            if (sysNos == null) return;

            foreach (int sysNo in sysNos)
            {
                _CK_StorageOutBillManager.DeleteCK_StorageOutDtl(sysNo);
                DataRow[] rows = dtCK_StorageOutBillBarCode.Select(string.Format("ParentSysNo={0}", sysNo));
                foreach (DataRow row in rows)
                {
                    dtCK_StorageOutBillBarCode.Rows.Remove(row);
                }
            }
        }

        private void ucBarCode1_ImportFromPDADataReSetBill(object sender, MELVIMEX.UI.Win.Common.ImportFromPDADataReSetBillEventArgs args)
        {
            if (args.DtValue == null || args.DtValue.Rows.Count <= 0)
                return;
            // Invoke runs the assignment on the form's thread, so the handler can be raised from
            // another thread; only the first imported row's StorageBillTime is used.
            this.Invoke(new MethodInvoker(delegate()
            {
                xfDatTimPicSalesBillTime.Value = Convert.ToDateTime(args.DtValue.Rows[0]["StorageBillTime"]);
            }));
        }

        /// <summary>
        /// Makes the batch cell of the entered row editable only for goods under batch management;
        /// rows without goods get a read-only batch cell.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
            }
            else
            {
                int inGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value);
                bool isExistPurchase = false;
                isExistPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isExistPurchase);
                if (isExistPurchase)
                {
                    xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = false;
                }
                else
                {
                    xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
                }
            }
        }
    }
}
