/*
 * Builds a per-item stock movement ledger for a date range. LoadData calls a stored procedure with
 * the date pickers and the SQL fragment from GetFilter, then regroups the returned rows into one
 * block per item: an opening row, the movements in time order with running balance quantity and
 * money computed through LastValueOf, and a subtotal row. CellFormatting colors the subtotal rows.
 * Open picks the edit form from the selected row's bill type code. GetFilter writes _strGoodsID as
 * a side effect, so LoadData clears that field before calling it and then passes it to the
 * procedure.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Search-list form for in/out stock detail; the warehouse, goods type and goods pickers added
    /// here sit beside the date and company controls inherited from the base list.
    /// </summary>
    public class CK_StroageInAndOutDtlStaticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
        /// <summary>
        /// Stored values behind the public ID properties; Init copies them into the pickers, while
        /// GetFilter reads the pickers' own Key values.
        /// </summary>
        private int _InGoodsID = 0;
        private int _InWareHouseID = 0;
        private int _InGoodsTypeID = 0;
        /// <summary>
        /// Goods clause passed as the last procedure argument; only GetFilter fills it, with the
        /// same text it appends to the main filter.
        /// </summary>
        private string _strGoodsID = "";
        private System.ComponentModel.IContainer components = null;

        public CK_StroageInAndOutDtlStaticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The setter stores the ID and also pushes it into the goods picker; the getter returns
        /// the stored value, so a later change made in the picker itself is not seen here.
        /// </summary>
        public int InGoodsID
        {
            set
            {
                _InGoodsID = value;
                xfTxtBtnInGoodsID.Key = value;
            }
            get
            {
                return _InGoodsID;
            }
        }
        public int InWareHouseID
        {
            set
            {
                _InWareHouseID = value;
                xfTxtBtnInWareHouseID.Key = value;
            }
            get
            {
                return _InWareHouseID;
            }
        }

        public int InGoodsTypeID
        {
            set
            {
                _InGoodsTypeID = value;
                xfComBoxTreInGoodsTypeID.Key = value;
            }
            get
            {
                return _InGoodsTypeID;
            }
        }

        /// <summary>
        /// FunctionName is set before base.Init, and the stored picker IDs are copied in after it.
        /// FunctionID starts as the stock-in bill view, and Open later overwrites it per row.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            this.FunctionName = "CK_StorageInBillList";
            base.Init();
            xfComBoxTreInGoodsTypeID.Key = _InGoodsTypeID;
            xfTxtBtnInWareHouseID.Key = _InWareHouseID;
            xfTxtBtnInGoodsID.Key = _InGoodsID;
            ListFormType = 2;
            FunctionID = "CK_StorageInBillView";
            InObjectIDName = "InStorageBillID";
            // Removing the context menu and automatic column sizing leaves the grid with fixed
            // widths and no right-click actions.
            this.xfDataGridView.ContextMenuStrip = null;
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// The first load happens when the form loads, with an empty condition string; the real
        /// conditions come from the pickers through GetFilter.
        /// </summary>
        private void CK_StroageInAndOutStaticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
        }

        /// <summary>
        /// Every shown caller passes an empty string, and strWhere is used only in this guard; when
        /// the check returns true, nothing is loaded and the cursor is left unchanged.
        /// </summary>
        public void LoadData(string strWhere)
        {
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            // Cleared before GetFilter so that, once the goods picker has been emptied, the
            // procedure no longer gets the goods clause from an earlier search.
            _strGoodsID = "";
            DataSet dsGoods = new DataSet();
            dsGoods.Tables.Add("tempnew");
            // Both statistics dictionaries are cleared and the first one is reseeded with the five
            // quantity and money columns at zero on every load, so a reload never hits a
            // duplicate-key Add.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("InStorageQuantity", 0m);
            _dicStatisticsColumnSet.Add("OutStorageQuantity", 0m);
            _dicStatisticsColumnSet.Add("inAmountMoney", 0m);
            _dicStatisticsColumnSet.Add("outAmountMoney", 0m);
            _dicStatisticsColumnSet.Add("outCostMoney", 0m);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            string filter = GetFilter();
            // Fills the table "tempnew" with the rows for the start and end dates, the accumulated
            // " and ..." filter and the goods clause.
            dataAccess.LoadDataTableByProc("[usp_CK_StroageInAndOutDtlStatics]", dsGoods, dsGoods.Tables[0].TableName, 
                xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, filter, _strGoodsID);

            // This sort affects only the DefaultView. Item blocks follow the order in which each
            // InGoodsID first appears in the raw Rows, while movements inside a block come from
            // the view and so run in ascending StorageBillTime.
            dsGoods.Tables[0].DefaultView.Sort = "StorageBillTime asc";
            // Clone copies the schema without rows; every ledger, opening and subtotal row goes
            // into this copy.
            DataTable dt = dsGoods.Tables[0].Clone();
            // Holds the item IDs already expanded, so an item's block is built once even though
            // the item has many source rows.
            ArrayList arr = new ArrayList();
            int _intData1 = 0;
            string _intData2 = "";
            string strBillTypeName = "";
            foreach (DataRow row in dsGoods.Tables[0].Rows)
            {
                _intData1 = QConvert.ToInt32(row["InGoodsID"]);
                _intData2 = row["WareHouseName"].ToString();
                strBillTypeName = row["BillTypeName"].ToString();
                if (!arr.Contains(_intData1))
                {
                    arr.Add(_intData1);
                    // Rows whose InBillTypeName is 0 are treated as the opening balance; one is
                    // copied in only when exactly one matches, and zero or several matches leave
                    // the item without an opening row.
                    DataRow[] lastRow = dsGoods.Tables[0].Select(string.Format(" InGoodsID={0}  and InBillTypeName=0 ", _intData1));       //查询货品本期期初结存数据
                    DataRow newLastRow = dt.NewRow();
                    if (lastRow != null && lastRow.Length == 1)
                    {
                        foreach (DataColumn column in dsGoods.Tables[0].Columns)
                        {
                            newLastRow[column.ColumnName] = lastRow[0][column.ColumnName];
                        }
                        dt.Rows.Add(newLastRow);
                    }
                    // The filter keeps only this item's rows with a positive bill type code.
                    // ToTable applies both the filter and the sort, giving a time-ordered snapshot
                    // to walk.
                    dsGoods.Tables[0].DefaultView.RowFilter = string.Format(" InGoodsID={0} and (InBillTypeName>0)  ", _intData1);       //查询货品本期进出数据
                    foreach (DataRow row1 in dsGoods.Tables[0].DefaultView.ToTable().Rows)
                    {
                        DataRow newRow = dt.NewRow();
                        foreach (DataColumn column in dsGoods.Tables[0].Columns)
                        {
                            if (column.ColumnName == "LastQuantity")
                            {
                                //结存数量
                                {
                                    // The running quantity builds on the last row added to dt when
                                    // it belongs to the same item, and on zero otherwise. For an item with an opening row, that is the opening row
                                    // or the previous movement. Example: opening 100, in 20, out 5
                                    // gives 100 + 20 - 5 = 115 on this row.
                                    var q = LastValueOf(dt, row1["InGoodsID"], "LastQuantity");
                                    newRow["LastQuantity"] = q + QConvert.ToDecimal(row1["InStorageQuantity"]) - QConvert.ToDecimal(row1["OutStorageQuantity"]);
                                }
                            }
                            else if (column.ColumnName == "LastMoney")
                            {
                                //结存金额
                                {
                                    // Same carry-forward as the quantity, but money adds
                                    // inAmountMoney and subtracts outCostMoney, not
                                    // outAmountMoney. Example: opening 1000, in amount 200, out
                                    // cost 50 gives 1150.
                                    var m = LastValueOf(dt, row1["InGoodsID"], "LastMoney");
                                    newRow["LastMoney"] = m + QConvert.ToDecimal(row1["inAmountMoney"]) - QConvert.ToDecimal(row1["outCostMoney"]);
                                }
                            }
                            else
                                newRow[column.ColumnName] = row1[column.ColumnName];
                        }
                        dt.Rows.Add(newRow);
                    }

                    // The count includes the opening row, so an item with only one row in dt gets
                    // no subtotal. The subtotal row itself has no InGoodsID, so later selects and
                    // LastValueOf never match it.
                    DataRow[] rows = dt.Select(string.Format(" InGoodsID={0}  ", _intData1));       //小计计算
                    if (rows != null && rows.Length > 1)
                    {
                        DataRow row2 = dt.NewRow();
                        decimal _totalInStorageQuantity = 0;
                        decimal _totalOutStorageQuantity = 0;
                        decimal _InAmountMoney = 0;
                        decimal _OutAmountMoney = 0;
                        decimal _OutCostMoney = 0;
                        // All of the item's rows are summed, the opening row included. Example:
                        // opening in quantity 0, then movements of 20 and 0, gives a subtotal of
                        // 20.
                        foreach (DataRow row1 in rows)
                        {
                            //合计
                            _totalInStorageQuantity += QConvert.ToDecimal(row1["InStorageQuantity"]);
                            _totalOutStorageQuantity += QConvert.ToDecimal(row1["OutStorageQuantity"]);
                            _InAmountMoney += QConvert.ToDecimal(row1["inAmountMoney"]);
                            _OutAmountMoney += QConvert.ToDecimal(row1["outAmountMoney"]);
                            _OutCostMoney += QConvert.ToDecimal(row1["outCostMoney"]);
                        }
                        // This label is the text CellFormatting looks for to color the row; the
                        // balance columns of the subtotal stay empty.
                        row2["GoodsName"] = "小计：";
                        row2["InStorageQuantity"] = _totalInStorageQuantity;
                        row2["OutStorageQuantity"] = _totalOutStorageQuantity;
                        row2["inAmountMoney"] = _InAmountMoney;
                        row2["outAmountMoney"] = _OutAmountMoney;
                        row2["outCostMoney"] = _OutCostMoney;
                        dt.Rows.Add(row2);
                    }
                }
            }
            // Binding the new table replaces the grid columns, so the captions, visibility and
            // formats below must be applied after this assignment on every load.
            ListDataSource = dt;

            xfDataGridView.Columns["InGoodsID"].Visible = false;
            xfDataGridView.Columns["InBillTypeName"].Visible = false;
            xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
            xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
            xfDataGridView.Columns["Spec"].HeaderText = "规格型号";
            xfDataGridView.Columns["UnitName"].HeaderText = "单位";
            xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
            xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
            xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
            xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
            xfDataGridView.Columns["InStorageBillID"].Visible = false;
            xfDataGridView.Columns["StorageBillID"].HeaderText = "单据号";
            xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
            xfDataGridView.Columns["PurchaseBatch"].HeaderText = "批次";
            xfDataGridView.Columns["InStorageQuantity"].HeaderText = "入库数量";
            xfDataGridView.Columns["OutStorageQuantity"].HeaderText = "出库数量";
            xfDataGridView.Columns["LastQuantity"].HeaderText = "结存数量";
            xfDataGridView.Columns["LastMoney"].HeaderText = "结存金额";
            xfDataGridView.Columns["inPrice"].HeaderText = "入库价格";
            xfDataGridView.Columns["outPrice"].HeaderText = "出库价格";
            xfDataGridView.Columns["outCostPrice"].HeaderText = "成本价格";
            xfDataGridView.Columns["inAmountMoney"].HeaderText = "入库金额";
            xfDataGridView.Columns["outAmountMoney"].HeaderText = "出库金额";
            xfDataGridView.Columns["outCostMoney"].HeaderText = "成本金额";

            // Each format is "N" plus the configured number of decimals, for example "N2", which
            // shows 1234.5 as 1,234.50; quantities and money use separate settings.
            xfDataGridView.Columns["InStorageQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfDataGridView.Columns["OutStorageQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfDataGridView.Columns["LastQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfDataGridView.Columns["inPrice"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["outPrice"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["outCostPrice"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["inAmountMoney"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["outAmountMoney"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["outCostMoney"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["LastMoney"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumberMoney;
            xfDataGridView.Columns["GoodsID"].Frozen = true;
            Base_UserManager userManager = new Base_UserManager();
            // When the check returns 0 for the current user, the two cost columns are hidden; the
            // data is still in the bound table.
            int i = userManager.isAdmin(UserInfo.InUserID);
            if(i==0)
            {
                xfDataGridView.Columns["outCostPrice"].Visible = false;
                xfDataGridView.Columns["outCostMoney"].Visible = false;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the chosen balance column from dt's last row when that row belongs to the same
        /// item, and 0 otherwise. On an empty table, after another item's row, or after a subtotal
        /// row (whose ID is null), each ledger block starts from zero. Both IDs come from the same
        /// column, so Equals compares their values.
        /// </summary>
        private decimal LastValueOf(DataTable dt, object inGoodsID, string columnName)
        {
            if (dt.Rows.Count == 0)
                return 0m;
            DataRow prev = dt.Rows[dt.Rows.Count - 1];
            return prev["InGoodsID"].Equals(inGoodsID) ? QConvert.ToDecimal(prev[columnName]) : 0m;
        }

        /// <summary>
        /// The passed filter is ignored; a reload rebuilds the conditions from the pickers.
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }

        /// <summary>
        /// Each set condition appends a clause that starts with " and " against the V_Base_* views,
        /// and a zero value in a picker means no condition for it. When nothing is selected, the
        /// result is an empty string.
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";
            Base_WareHouseManager wareManger = new Base_WareHouseManager();
            Base_GoodsTypeManager goodsTypeManger = new Base_GoodsTypeManager();
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere += " and  V_Base_User.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
            if (xfTxtBtnInWareHouseID.Key != 0)
            {
                strWhere += string.Format(" and V_Base_WareHouse.InWareHouseID ={0}  ", xfTxtBtnInWareHouseID.Key);
            }
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                StringBuilder strBui = new StringBuilder();
                // The goods-type manager fills the builder with the chosen type's IDs, and the
                // last character of the returned text is removed before the text goes into the in
                // ( ) list.
                string strGoodsTypeID = goodsTypeManger.GetAllInGoodsTypeID(strBui, xfComBoxTreInGoodsTypeID.Key).ToString();
                strGoodsTypeID = strGoodsTypeID.Remove(strGoodsTypeID.Length - 1, 1);          
                strWhere += string.Format(" and V_Base_GoodsType.InGoodsTypeID in ( {0})  ", strGoodsTypeID);
            }
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                strWhere += " and  V_Base_Goods.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                _strGoodsID = " and  V_Base_Goods.InGoodsID= " + xfTxtBtnInGoodsID.Key;
            }
            return strWhere;
        }

        /// <summary>
        /// The row color is set from the text of the first cell: sky blue for the subtotal label,
        /// goldenrod for "总计", white otherwise. Resetting to white matters because grid rows are
        /// restyled as they are formatted again.
        /// </summary>
        public override void CellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e == null) return;
            if (e.RowIndex < 0) return;
            string str = QConvert.ToString(xfDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (str == "小计：")
                xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.SkyBlue;
            else if (str == "总计")
                xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Goldenrod;
            else
                xfDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// A zero ID, an empty FunctionID, or a grid with no current row or selected cells returns
        /// without opening anything. Every exit path, the exception path included, resets the
        /// cursor.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            try
            {
                if (FunctionID == "" || inObjectIDValue == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                if (xfDataGridView.CurrentRow == null || xfDataGridView.SelectedCells.Count <= 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // The code is read from the first selected row, not from the current row checked
                // above. Code 0 (the opening rows) opens nothing. Any code not listed here keeps
                // whatever FunctionID was set by Init or by the previous call.
                int _intValue = QConvert.ToInt32(xfDataGridView.SelectedRows[0].Cells["InBillTypeName"].Value);
                if (_intValue == 6)
                    FunctionID = "CK_StorageInBillView";
                else if (_intValue == 7)
                    FunctionID = "CK_StorMaterielBillView";
                else if (_intValue == 8)
                    FunctionID = "CK_PurchaseReturnOutBillView";
                else if (_intValue == 14)
                    FunctionID = "CK_StorageOutBillView";
                else if (_intValue == 15)
                    FunctionID = "CK_SalesReturnInBillView";
                else if (_intValue == 23)
                    FunctionID = "CK_ManufactureInBillView";
                else if (_intValue == 31)
                    FunctionID = "CK_MelvimexInBillView";
                else if (_intValue == 32)
                    FunctionID = "CK_MelvimexOutBillView";
                else if (_intValue == 33)
                    FunctionID = "CK_OtherInBillView";
                else if (_intValue == 34)
                    FunctionID = "CK_OtherOutBillView";
                else if (_intValue == 36)
                    FunctionID = "CK_OutSourceInBillView";
                else if (_intValue == 68)
                    FunctionID = "CK_OutSourceOutBillView";
                else if (_intValue == 44)
                    FunctionID = "CK_DailyReceiveOutBillView";
                else if (_intValue == 45)
                    FunctionID = "CK_DailyReturnInBillView";
                else if (_intValue == 48)
                    FunctionID = "CK_StockTakeInBillView";
                else if (_intValue == 49)
                    FunctionID = "CK_StockTakeOutBillView";
                else if (_intValue == 50)
                    FunctionID = "CK_TransferInBillView";
                else if (_intValue == 51)
                    FunctionID = "CK_TransferOutBillView";
                else if (_intValue == 52)
                    FunctionID = "CK_MaterialPickingOutBillView";
                else if (_intValue == 53)
                    FunctionID = "CK_MaterialReturnInBillView";
                else if (_intValue == 54)
                    FunctionID = "CK_StorageInitialBillView";
                else if (_intValue == 55)
                    FunctionID = "CK_AssemblyInBillView";
                else if (_intValue == 56)
                    FunctionID = "CK_AssemblyOutBillView";
                else if (_intValue == 57)
                    FunctionID = "CK_DisAssemblyInBillView";
                else if (_intValue == 58)
                    FunctionID = "CK_DisAssemblyOutBillView";
                else if (_intValue == 71)
                    FunctionID = "CK_StorageLossView";
                else if (_intValue == 72)
                    FunctionID = "CK_StorageInMoreBillView";
                else if (_intValue == 75)
                    FunctionID = "CK_RepairInBillView";
                else if (_intValue == 76)
                    FunctionID = "CK_RepairOutBillView";
                else if (_intValue == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The returned form is cast with as and then set up in a fixed order: Init, OPEN
                // mode, load the bill by ID, then show it in the shared dock panel.
                BaseForm frmOpen = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(FunctionID, inObjectIDValue);
                EditBaseForm objForm = frmOpen as EditBaseForm;
                objForm.Init();
                objForm.OperationType = "OPEN";
                objForm.OpenCurrentBill(inObjectIDValue);
                objForm.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the warehouse list in single-select mode; the result comes back through the
        /// SelectedDataComplete event rather than from ShowDialog.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog frmCopy = new BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            frmCopy.IsCanMultiSelect = false;
            frmCopy.Init();
            frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            frmCopy.ShowDialog();
        }
        /// <summary>
        /// A null or empty selection is ignored; otherwise the first row's InWareHouseID becomes
        /// the picker key that GetFilter reads.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计生成代码
        /// <summary>
        /// Designer layout: places the three extra pickers in the top panel, moves the inherited
        /// date and company controls, and wires the Load and warehouse-button events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(12, 7);
            this.xfChbIsWithTime.Visible = false;
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(282, 5);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(82, 5);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(251, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(28, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(492, 6);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(434, 6);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);

            this.xfSplitContainer2.SplitterDistance = 59;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(10, 31);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 33;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(82, 30);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 32;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(245, 31);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(30, 21);
            this.xfLblInWareHouseID.TabIndex = 35;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(436, 32);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInGoodsID.TabIndex = 37;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(282, 30);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 138;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(493, 30);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 139;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // CK_StroageInAndOutDtlStaticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CK_StroageInAndOutDtlStaticsView";
            this.Text = "仓库出入库明细统计";
            this.Load += new System.EventHandler(this.CK_StroageInAndOutStaticsView_Load);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 窗体设计生成代码
    }
}
