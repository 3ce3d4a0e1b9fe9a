/*
 * Builds a quick-assembly screen where the user picks an assembled goods item, directly or through
 * a sales order. The form then lists that item's BOM components for the chosen version, with
 * stock, per-unit ratio and required quantity. Picking goods fills the warehouse key, the unit
 * list and the BOM version list. Binding the version list raises its SelectedIndexChanged, which
 * rebuilds dtCK_AssDisemblyDtl and the virtual stock box, and the order quantity box rewrites
 * every row's NeedQty on each change. Three buttons check the inputs, hand the detail table in a
 * BillRelObject to an assembly, sales-out or material-picking bill form, show that form in the
 * dock panel and close this one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View {
    public partial class CK_AssemblyView : MELVIMEX.UI.Win.Common.BaseForm {
        public CK_AssemblyView() {
            InitializeComponent();
        }

        public override void Init() {
            base.Init();
            // The grid is bound before SetColumnCaption because that method looks up columns by
            // name; on an unbound grid it would find no columns and return without doing anything.
            xfdgCK_AssDisemblyDtl.DataSource = bsCK_AssDisemblyDtl;


            SetColumnCaption(xfdgCK_AssDisemblyDtl);
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView) {
            // Every later lookup indexes a column by name, so a grid with no columns is skipped
            // here; a bound source that lacks one of the named columns would fail at that lookup
            // instead.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Rate"].HeaderText = "比例数";
            xfdgView.Columns["StockAmount"].HeaderText = "库存总量";
            xfdgView.Columns["CanAssemblyQty"].HeaderText = "可组装数量";
            xfdgView.Columns["NeedQty"].HeaderText = "下单所需量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            // Quantity-like columns use the "N" format with SysParameter.FormatNumber as the
            // decimal count; a value of 2 gives "N2", so 1234.5 shows as 1,234.50 in a culture
            // with comma grouping.
            xfdgView.Columns["StockAmount"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);
            xfdgView.Columns["CanAssemblyQty"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);
            xfdgView.Columns["NeedQty"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);
            xfdgView.Columns["Rate"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);
            xfdgView.Columns["Width"].HeaderText = "宽度";
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Price"].ReadOnly = true;

            // The hiding and read-only settings below run after these shared helpers, so where the
            // helpers touch the same column properties the later assignments win.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);

            //设置通用显示状态
            xfdgView.SetDGColumnsStyle();
            //控制只读颜色
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["Rate"].ReadOnly = true;
            xfdgView.Columns["NeedQty"].ReadOnly = true;

            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            this.xfdgCK_AssDisemblyDtl.conMenStrDataGrid = null;
            // With the whole grid read-only, no cell can be edited; the component list changes
            // only when it is rebuilt from the BOM.
            this.xfdgCK_AssDisemblyDtl.ReadOnly = true;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);

        }

        //货品
        private void xfTxtBtnInGoodsID_ButtonClick(object sender, EventArgs e) {
            BaseInfo.View.CopyDialog.Base_GoodsCopyDialog frm = new BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            frm.IsCanMultiSelect = false;
            // The dialog only offers goods rows whose IsAssDisembly flag is 1. The handler is
            // attached before ShowDialog, so the selection is delivered while the dialog is still
            // modal.
            frm.Condition=" Base_Goods.IsAssDisembly=1 ";
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used. For group users the warehouse comes from that row;
        /// otherwise the company's default warehouse is used, and the key stays unchanged when no
        /// default exists. Units are loaded before BOMVersions, whose binding rebuilds the
        /// component rows.
        /// </summary>
        void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            if (Base_CompanyManager.JudgeIsGroupUser()) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
            else {
                Base_WareHouseManager objBase_WareHouseManager = new Base_WareHouseManager();
                DataTable dtbase_WareHouse = objBase_WareHouseManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                if (dtbase_WareHouse.Rows.Count > 0) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(dtbase_WareHouse.Rows[0]["InWareHouseID"]);//仓库
            }

            BindingUnitSource(QConvert.ToInt32(rowCopy[0]["InGoodsID"]));

            BOMVersions(xfTxtBtnInGoodsID.Key);

        }

        /// <summary>
        /// 绑定单位下拉框数据源
        /// </summary>
        private void BindingUnitSource(int inGoodsID) {
            
            // dtUnit keeps the unit table for the chosen goods. The combo shows its 单位 column and
            // returns InUnitID as the value, and both members are set before the list is attached.
            dtUnit = _Base_GoodsManager.GetBase_GoodsUnit(inGoodsID);
            xfComboBoxUnit.DisplayMember = "单位";
            xfComboBoxUnit.ValueMember = "InUnitID";
            xfComboBoxUnit.SelectedIndex = -1;
            xfComboBoxUnit.DataSource = dtUnit;
        }

        /// <summary>
        /// BOM版本数据
        /// </summary>
        private void BOMVersions(int inGoodsID) {
            //获得标准BOMVersions
            // The members are set before the DataSource, whose first row raises SelectedIndexChanged: the parts are then
            // listed for that version's text, not for the row's type name.
            xfComBoxBOMVersions.DisplayMember = "Versions";
            xfComBoxBOMVersions.ValueMember = "Versions";
            xfComBoxBOMVersions.DataSource = PMS.Logic.SC_MPSManager.GetGoods_BOMVersions(inGoodsID);
        }

        /// <summary>
        /// BOM版本对BOM子件数据赋值
        /// </summary>
        private void xfComBoxBOMVersions_SelectedIndexChanged(object sender, EventArgs e) {
            // Every version change rebuilds the component list from scratch; NeedQty is filled
            // from the current order quantity.
            dtCK_AssDisemblyDtl.Rows.Clear();

            // Holds the smallest CanAssemblyQty among the added rows, seeded by the first one;
            // components with 5, 3 and 8 give 3. If the first value is 0 it stays 0 unless a later
            // one is smaller. With no BOM rows it stays 0, so the assembly button then refuses any
            // positive order quantity.
            decimal curCanAssemblyQty = 0;

            MELVIMEX.BaseInfo.Logic.Base_BOMManager objBase_BOMManager = new Base_BOMManager();
            // Components and their stock figures are read for the current goods key and the
            // version text shown in the combo.
            DataTable dtAssemblyBOM = objBase_BOMManager.GetAssemblyBOMStock(xfTxtBtnInGoodsID.Key, xfComBoxBOMVersions.Text.Trim());
            int rowCount = 0;
            foreach (DataRow dr in dtAssemblyBOM.Rows) {
                bool isExists = false;
                // A component already present in the grid is skipped, so an InGoodsID that appears
                // twice in the BOM result is added once, with its first row's values. The check
                // compares formatted cell text with the row value's string form and relies on rows
                // added to the bound table appearing in the grid as they are added.
                foreach (DataGridViewRow row in xfdgCK_AssDisemblyDtl.Rows) {
                    if (QConvert.ToString(row.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())) {
                        isExists = true;
                        break;
                    }
                }
                if (!isExists) {
                    DataRow newRow = dtCK_AssDisemblyDtl.NewRow();
                    newRow["InGoodsID"] = dr["InGoodsID"];
                    newRow["GoodsName"] = dr["GoodsName"];
                    newRow["GoodsID"] = dr["GoodsID"];
                    newRow["ShortName"] = dr["ShortName"];
                    newRow["BarCode"] = dr["BarCode"];
                    newRow["Spec"] = dr["Spec"];
                    newRow["Model"] = dr["Model"];
                    newRow["InUnitID"] = dr["InUnitID"];
                    newRow["UnitName"] = dr["UnitName"];
                    newRow["Rate"] = QConvert.ToDecimal(dr["Quantity"]);
                    // NeedQty is the order quantity times the component's per-unit Quantity, which
                    // is also kept in Rate; ordering 10 with a Rate of 2.5 gives 25.
                    // xfQuantity_TextChanged later recomputes NeedQty from that stored Rate
                    // without rereading the BOM.
                    newRow["NeedQty"] = (QConvert.ToDecimal(xfQuantity.Text) * QConvert.ToDecimal(dr["Quantity"]));
                    newRow["Price"] = dr["PurchasePrice"];
                    newRow["StockAmount"] = dr["StockAmount"];
                    newRow["CanAssemblyQty"] = dr["CanAssemblyQty"];
                    if (curCanAssemblyQty == 0 && rowCount == 0) curCanAssemblyQty = QConvert.ToDecimal(dr["CanAssemblyQty"]);
                    else {
                        if (QConvert.ToDecimal(dr["CanAssemblyQty"]) < curCanAssemblyQty) curCanAssemblyQty = QConvert.ToDecimal(dr["CanAssemblyQty"]);
                    }
                    newRow["GoodsTypeName"] = dr["GoodsTypeName"];
                    newRow["PassDays"] = dr["PassDays"];
                    newRow["MemoryCode"] = dr["MemoryCode"];
                    newRow["StockMostCount"] = dr["StockMostCount"];
                    newRow["StockLeastCount"] = dr["StockLeastCount"];
                    newRow["WorkOperationName"] = dr["WorkOperationName"];
                    newRow["ProcessLineName"] = dr["ProcessLineName"];
                    newRow["UserDef1"] = dr["UserDef1"];
                    newRow["UserDef2"] = dr["UserDef2"];
                    newRow["UserDef3"] = dr["UserDef3"];
                    newRow["UserDef4"] = dr["UserDef4"];
                    newRow["UserDef5"] = dr["UserDef5"];
                    newRow["UserDef6"] = dr["UserDef6"];
                    newRow["UserDef7"] = dr["UserDef7"];
                    newRow["UserDef8"] = dr["UserDef8"];
                    newRow["UserDef9"] = dr["UserDef9"];
                    newRow["UserDef10"] = dr["UserDef10"];
                    newRow["UserDef11"] = dr["UserDef11"];
                    newRow["UserDef12"] = dr["UserDef12"];
                    newRow["GoodsCustomAName"] = dr["GoodsCustomAName"];
                    newRow["GoodsCustomBName"] = dr["GoodsCustomBName"];
                    newRow["Length"] = dr["Length"];
                    newRow["Width"] = dr["Width"];
                    newRow["Height"] = dr["Height"];
                    newRow["Weight"] = dr["Weight"];
                    newRow["InWareHouseID"] = dr["InWareHouseID"];
                    newRow["WareHouseName"] = dr["WareHouseName"];
                    rowCount++;
                    dtCK_AssDisemblyDtl.Rows.Add(newRow);
                }
            }
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_AssDisemblyDtl, "InGoodsID");
            // The minimum CanAssemblyQty is shown as the virtual stock, and
            // xfBtnCreateAssDisembly_Click refuses any order quantity above it.
            this.xfDecimalTextBoxVirtualQuantity.Text = curCanAssemblyQty.ToString();



        }

        /// <summary>
        /// Runs on every change to the text, including changes made in code, and rewrites NeedQty
        /// for every current row as quantity times Rate. Before any goods is chosen the table is
        /// empty, so nothing changes.
        /// </summary>
        private void xfQuantity_TextChanged(object sender, EventArgs e) {
            decimal curQuantity = QConvert.ToDecimal(xfQuantity.Text);
            foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows) {
                dr["NeedQty"] = (curQuantity * QConvert.ToDecimal(dr["Rate"]));
            }
        }

        /// <summary>
        /// 生成组装出库
        /// </summary>
        private void xfBtnCreateAssDisembly_Click(object sender, EventArgs e) {
            // Three checks run in order and stop at the first failure: a goods key and text are
            // present, the quantity is above zero, and it does not exceed the virtual stock. With
            // a virtual stock of 3, a quantity of 5 is refused and 3 passes.
            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0) {
                MsgBox.ShowMsgOKInformation("【货品】不能为空！"); return;
            }
            if (QConvert.ToSingle(xfQuantity.Text) <= 0) {
                MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！"); return;
            }
            if (QConvert.ToDecimal(xfQuantity.Text) > QConvert.ToDecimal(xfDecimalTextBoxVirtualQuantity.Text)) {
                MsgBox.ShowMsgOKInformation("【下单数量】不能大于【虚拟库存量】。"); return;
            }

            // The bill link carries the goods key, the BOM version text, the warehouse key in
            // InBillTypeIDValue, this form's detail table and the order quantity. The new form is
            // initialised, opened as a new bill and has editing ended before it is shown, and then
            // this form closes.
            CK_AssDisemblyView CK_AssDisemblyView = new CK_AssDisemblyView();
            BillRelObject BRO_Assembly = new BillRelObject();
            BRO_Assembly.InObjectIDValue = QConvert.ToInt32(xfTxtBtnInGoodsID.Key);
            BRO_Assembly.ObjectIDValue = xfComBoxBOMVersions.Text;
            BRO_Assembly.InBillTypeIDValue = QConvert.ToInt32(xfTxtBtnInWareHouseID.Key);
            BRO_Assembly.DtBillDtl = dtCK_AssDisemblyDtl;
            BRO_Assembly.BillQty = QConvert.ToDecimal(xfQuantity.Text);
            CK_AssDisemblyView.BRO_Assembly = BRO_Assembly;
            CK_AssDisemblyView.FunctionID = "CK_AssDisemblyView";
            CK_AssDisemblyView.Init();
            CK_AssDisemblyView.NewOpenBill();
            CK_AssDisemblyView.EndEdit();

            CK_AssDisemblyView.Show(this.DockPanel);
            this.Close();

        }


        /// <summary>
        /// 生成销售出库
        /// </summary>
        private void xfBtnCreateSaleOut_Click(object sender, EventArgs e) {
            // This path does not compare the quantity with the virtual stock. After the user
            // confirms, each component's stock is checked against its NeedQty instead.
            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0) {
                MsgBox.ShowMsgOKInformation("【货品】不能为空！"); return;
            }
            if (QConvert.ToSingle(xfQuantity.Text) <= 0) {
                MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！"); return;
            }
            if (MsgBox.ShowMsgOKCancel("确定要生成销售发货出库单吗？") == System.Windows.Forms.DialogResult.Cancel) return;

            decimal curStockAmount = 0;
            decimal curNeedQty = 0;
            bool isCurStockAmount = true;

            // Stops at the first component whose StockAmount is below its NeedQty once that
            // message returns OK. Stock 4 with a need of 6 blocks the bill, while a row where
            // stock equals need passes.
            foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows) {
                curStockAmount = QConvert.ToDecimal(dr["StockAmount"]);
                curNeedQty = QConvert.ToDecimal(dr["NeedQty"]);
                if (curStockAmount < curNeedQty) {
                    if (MsgBox.ShowMsgOKInformation("货品:[" + dr["GoodsName"].ToString() + "]下单所需量大于库存量,不能进行销售发货出库！") == System.Windows.Forms.DialogResult.OK) {
                        isCurStockAmount = false;
                        break;
                    }
                }
            }

            if (!isCurStockAmount) return;

            // The sales-out link has no goods key or version, type value 14 and an empty table
            // name, and it passes the same detail table.
            CK_StorageOutBillView CK_StorageInBillView = new CK_StorageOutBillView();
            BillRelObject BRO_Assembly = new BillRelObject();
            BRO_Assembly.InObjectIDValue = 0;
            BRO_Assembly.ObjectIDValue = "";
            BRO_Assembly.InBillTypeIDValue = 14;
            BRO_Assembly.DtBillDtl = dtCK_AssDisemblyDtl;
            BRO_Assembly.ObjectTableName = "";
            CK_StorageInBillView.BRO_Assembly = BRO_Assembly;
            CK_StorageInBillView.FunctionID = "CK_StorageOutBillView";
            CK_StorageInBillView.Init();
            CK_StorageInBillView.NewOpenBill();
            CK_StorageInBillView.EndEdit();

            CK_StorageInBillView.Show(this.DockPanel);
            this.Close();
        }



        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e) {
            BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog frm = new BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            frm.IsCanMultiSelect = false;
            
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete2);
            frm.ShowDialog();
        }
        /// <summary>
        /// A manual warehouse choice only replaces the warehouse key; component rows keep the
        /// warehouse values they were loaded with.
        /// </summary>
        void _Base_WareHouseCopyDialog_SelectedDataComplete2(DataRow[] rowCopy) {
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        private void xfbtnTakeOut_Click(object sender, EventArgs e)
        {
            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOKInformation("【货品】不能为空！"); return;
            }
            if (QConvert.ToSingle(xfQuantity.Text) <= 0)
            {
                MsgBox.ShowMsgOKInformation("【下单数量】不能为空或0！"); return;
            }
            // Uses the same input checks, confirmation and per-component stock check as the
            // sales-out button.
            if (MsgBox.ShowMsgOKCancel("确定要生成生产领料出库单吗？") == System.Windows.Forms.DialogResult.Cancel) return;

            decimal curStockAmount = 0;
            decimal curNeedQty = 0;
            bool isCurStockAmount = true;

            foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows)
            {
                curStockAmount = QConvert.ToDecimal(dr["StockAmount"]);
                curNeedQty = QConvert.ToDecimal(dr["NeedQty"]);
                if (curStockAmount < curNeedQty)
                {
                    if (MsgBox.ShowMsgOKInformation("货品:[" + dr["GoodsName"].ToString() + "]下单所需量大于库存量,不能进行生产领料库！") == System.Windows.Forms.DialogResult.OK)
                    {
                        isCurStockAmount = false;
                        break;
                    }
                }
            }

            if (!isCurStockAmount) return;

            // The material-picking link uses type value 19, names CK_AssDisembly as its table and
            // carries the detail table without a goods key or version.
            CK_MaterialPickingOutBillView frm = new CK_MaterialPickingOutBillView();
            BillRelObject BRO_Assembly = new BillRelObject();
            BRO_Assembly.InObjectIDValue = 0;
            BRO_Assembly.ObjectIDValue = "";
            BRO_Assembly.InBillTypeIDValue = 19;
            BRO_Assembly.ObjectTableName = "CK_AssDisembly";
            BRO_Assembly.DtBillDtl = dtCK_AssDisemblyDtl;
            frm.BRO_Assembly = BRO_Assembly;
            frm.FunctionID = "CK_MaterialPickingOutBillView";
            frm.Init();
            frm.NewOpenBill();
            frm.EndEdit();

            frm.Show(this.DockPanel);
            this.Close();
        }

        private void xfTxtBtnInSalesOrderID_ButtonClick(object sender, EventArgs e)
        {
            // The sales-order dialog is created from an assembly name and a type name and used
            // through dynamic. Init, SelectedDataComplete and ShowDialog are therefore bound at
            // run time, and a missing member fails only when this code runs.
            dynamic CopyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog");
            CopyDialog.Init();
            CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_XS_SalesOrderCopyDialog_SelectedDataComplete);
            CopyDialog.ShowDialog();
        }

        void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Fills the sales order, goods key and order quantity from the first selected row.
            // Setting xfQuantity.Text first raises xfQuantity_TextChanged against the old
            // component rows; BOMVersions then rebuilds the rows, and the loop below sets their
            // NeedQty from the same quantity.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInSalesOrderID.Key = QConvert.ToInt32(rowCopy[0]["InSalesOrderID"]);
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                decimal curQuantity = QConvert.ToDecimal(rowCopy[0]["Quantity"]);
                xfQuantity.Text = QConvert.ToString(curQuantity);

                DataTable dt = _Base_GoodsManager.GetWareHouseInfo(xfTxtBtnInGoodsID.Key);

                // For group users the warehouse comes from GetWareHouseInfo for the goods, not
                // from the selected row as in the goods dialog. In both branches the key is kept
                // when no row is returned.
                if (Base_CompanyManager.JudgeIsGroupUser())
                {
                    if (dt.Rows.Count > 0) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(dt.Rows[0]["InWareHouseID"]);
                }
                else
                {
                    Base_WareHouseManager objBase_WareHouseManager = new Base_WareHouseManager();
                    DataTable dtbase_WareHouse = objBase_WareHouseManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                    if (dtbase_WareHouse.Rows.Count > 0) xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(dtbase_WareHouse.Rows[0]["InWareHouseID"]);//仓库
                }

                BindingUnitSource(QConvert.ToInt32(rowCopy[0]["InGoodsID"]));

                BOMVersions(xfTxtBtnInGoodsID.Key);

                foreach (DataRow dr in dtCK_AssDisemblyDtl.Rows)
                {
                    // An order quantity of 4 with a Rate of 3 gives a NeedQty of 12.
                    dr["NeedQty"] = (curQuantity * QConvert.ToDecimal(dr["Rate"]));
                }
            }
        }

    }
}
