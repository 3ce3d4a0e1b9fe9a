/*
 * Lets a user scan or type barcodes into an open bill and writes each scan into the DataSet passed
 * in through DsBillSource. In that DataSet, Tables[1] holds one detail row per product and
 * Tables[2] holds one row per recorded unique barcode. The caller sets the bill properties and
 * DsBillSource, then calls Init, which caches the goods, goods-unit and warehouse tables that
 * every scan reads. Pressing Enter sends the code either to DoBillProBarCode, which matches a
 * product barcode and adds to a quantity, or to DoBillBarCode, which expands a unique barcode
 * through the barcode business data, checks each result row with BeforeAnlyBarCode and records it
 * in Tables[2]. Both paths create or update detail rows and price them by the detail table's name
 * prefix and the system tax rate. Closing the form raises ScanBarCodeFinised for its subscribers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Parameterless callback type for ScanBarCodeFinised; handlers receive no data and read any
    /// changes from the DataSet given to DsBillSource.
    /// </summary>
    public delegate void ScanBarCodeFinisedEventHander();//定义同步接口

    public partial class CK_ScanBarCode : BaseForm
    {
        #region 公有属性
        /// <summary>
        /// 单据主对象
        /// </summary>
        private string _MainObjectName;
        /// <summary>
        /// 单据子对象
        /// </summary>
        private string _SubObjectName;
        /// <summary>
        /// 单据条码对象
        /// </summary>
        private string _BarCodeObjectName;
        /// <summary>
        /// 单据数据
        /// </summary>
        private DataSet _dsBillSource;
        /// <summary>
        /// 单据类型ID
        /// </summary>
        private int _InBillTypeID = 0;
        /// <summary>
        /// 单据类型名
        /// </summary>
        private string _BillTypeName;
        /// <summary>
        /// 入库单SysNo
        /// </summary>
        private int _InStorageBillID;
        /// <summary>
        /// 入库单BillID
        /// </summary>
        private string _StorageBillID;
        /// <summary>
        /// 产品数据
        /// </summary>
        private DataTable dtBase_Goods = new DataTable();
        /// <summary>
        /// 产品多单位数据
        /// </summary>
        private DataTable dtBase_GoodsUnit = new DataTable();
        /// <summary>
        /// Used only by Init to load dtBase_WareHouse.
        /// </summary>
        private Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
        /// <summary>
        /// Returns the barcode business rows that DoBillBarCode walks for one scanned unique code
        /// and the current InBillTypeID.
        /// </summary>
        private Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
        /// <summary>
        /// Loads the goods and goods-unit tables in Init and answers per-product questions during
        /// scans: purchase-batch use, cost method and the rate a package code adds.
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Warehouse table cached by Init; DoBillBarCode takes WareHouseName from here, whereas
        /// DoBillProBarCode reads the name from the database.
        /// </summary>
        private DataTable dtBase_WareHouse = new DataTable();
        /// <summary>
        /// 单据主对象
        /// </summary>
        public string MainObjectName
        {
            get { return _MainObjectName; }
            set { _MainObjectName = value; }
        }
        /// <summary>
        /// 单据子对象
        /// </summary>
        public string SubObjectName
        {
            // Key for the ID counter that gives each new detail row in Tables[1] its first-column
            // value, in both scan paths.
            get { return _SubObjectName; }
            set { _SubObjectName = value; }
        }
        /// <summary>
        /// 单据条码对象名
        /// </summary>
        public string BarCodeObjectName
        {
            // Key for the ID counter that supplies SysNo for each new Tables[2] row.
            get { return _BarCodeObjectName; }
            set { _BarCodeObjectName = value; }
        }
        /// <summary>
        /// 单据数据
        /// </summary>
        public DataSet DsBillSource
        {
            // DataSet is a reference type, so scans change the caller's DataSet directly; the scan
            // code expects detail rows in Tables[1] and barcode rows in Tables[2].
            get { return _dsBillSource; }
            set { _dsBillSource = value; }
        }
        /// <summary>
        /// 单据类型ID
        /// </summary>
        public int InBillTypeID
        {
            // Passed to the barcode business query and compared with 8 to choose the purchase
            // price over the sale price on outbound detail tables.
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }
        /// <summary>
        /// 单据类型名
        /// </summary>
        public string BillTypeName
        {
            // Matched against fixed bill type names in BeforeAnlyBarCode and in the warehouse rule
            // of DoBillBarCode; a name matching none of the listed ones passes every barcode
            // check.
            get { return _BillTypeName; }
            set { _BillTypeName = value; }
        }
        /// <summary>
        /// 入库单SysNo
        /// </summary>
        public int InStorageBillID
        {
            // Written into the second column of each new detail row to tie it to the bill.
            get { return _InStorageBillID; }
            set { _InStorageBillID = value; }
        }
        /// <summary>
        /// 入库单BillID
        /// </summary>
        public string StorageBillID
        {
            get { return _StorageBillID; }
            set { _StorageBillID = value; }
        }
        /// <summary>
        /// 关闭事件接口
        /// </summary>
        private event ScanBarCodeFinisedEventHander _ScanBarCodeFinised;
        /// <summary>
        /// Custom accessors forward subscriptions to the private _ScanBarCodeFinised, which both
        /// the close button and FormClosing invoke.
        /// </summary>
        public event ScanBarCodeFinisedEventHander ScanBarCodeFinised
        {
            add { _ScanBarCodeFinised += value; }
            remove { _ScanBarCodeFinised -= value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the controls; the cached goods, unit and warehouse tables stay empty until
        /// Init runs, and both scan paths filter on their columns.
        /// </summary>
        public CK_ScanBarCode()
        {
            InitializeComponent();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Must run after the bill properties are set and before the first scan. It sets the
        /// collection type combo from SysParameter.CodeType, which decides the scan path, then
        /// caches three base tables; every later scan reads these snapshots, so changes to base
        /// data are not seen until Init runs again.
        /// </summary>
        public override void Init()
        {
            base.Init();
            //得到采集类型
            xfcombCodeType.Text = SysParameter.CodeType;
            // Goods rows with barcode, names, unit, prices and user fields, read by both scan
            // paths.
            dtBase_Goods = _Base_GoodsManager.GetBase_Goods();//得到产品数据
            // Secondary-unit barcodes with their ExchangeRate, searched only by the product
            // barcode path when the main barcode has no match.
            dtBase_GoodsUnit = _Base_GoodsManager.GetBase_GoodsUnit();
            dtBase_WareHouse = _Base_WareHouseManager.GetBase_WareHouse();
        }
        #endregion

        #region 扫描条码处理
        /// <summary>
        /// Acts only on Enter; every other key passes through untouched. The trimmed text goes to
        /// exactly one of the two scan paths, and the box is then cleared so the next scan starts
        /// empty.
        /// </summary>
        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null)
                return;
            string barCodeValue = "";
            if (e.KeyCode == Keys.Enter)
            {
                // Whitespace-only text counts as empty: a notice is shown and the box keeps its
                // content.
                if (xfTxtBoxBarCode.Text.Trim().Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("请扫描或输入条码，【条码】不能为空！");
                    return;
                }
                // Only the exact combo text 商品条码 takes the product barcode path; any other text,
                // including an empty one, goes to the unique barcode path.
                if (xfcombCodeType.Text == "商品条码")
                {
                    this.Cursor = Cursors.WaitCursor;
                    barCodeValue = xfTxtBoxBarCode.Text.Trim();//得到条码
                    DoBillProBarCode(barCodeValue);
                    // Cleared whether or not the code matched, since the scan methods return
                    // normally after showing their own messages.
                    this.xfTxtBoxBarCode.Text = "";
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    barCodeValue = xfTxtBoxBarCode.Text.Trim();//得到条码
                    DoBillBarCode(barCodeValue);
                    this.xfTxtBoxBarCode.Text = "";
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// 商品条码处理
        /// </summary>
        private void DoBillProBarCode(string barCodeValue)
        {
            // Product barcode path: each scan adds one base unit, or the unit's ExchangeRate when
            // the code belongs to a secondary unit, to the product's single detail row in
            // Tables[1]. No Tables[2] row is written, so the same code can be scanned again and
            // every scan counts.
            int inGoodsID = 0;//产品
            DataRow[] goodsRows = null;
            DataRow[] rows = null;
            // Stays null unless the code was found only in the goods-unit table; later branches
            // test for null to choose between adding 1 and adding ExchangeRate.
            DataRow[] barCodeRows = null;
            // Used only to read the default warehouse's name from Base_WareHouse when a new detail
            // row gets an InWareHouseID.
            SqlDataAccess sda = new SqlDataAccess();
            //1.根据条码确定是什么产品
            rows = dtBase_Goods.Select(string.Format("BarCode='{0}'", barCodeValue));
            // Main barcodes in dtBase_Goods take precedence; the goods-unit table is searched only
            // when none matches.
            if (rows.Length <= 0)
            {
                barCodeRows = dtBase_GoodsUnit.Select(string.Format("BarCode='{0}'", barCodeValue));//如果都不存在就从多单位从条码中取
                if (barCodeRows.Length <= 0)
                {
                    // Returning here leaves the DataSet unchanged.
                    MsgBox.ShowMsgOK("系统中不存在与条码【" + barCodeValue + "】对应的产品信息!");
                    return;
                }
                // From here rows holds the base goods row that supplies names and prices, while
                // barCodeRows holds the unit row with ExchangeRate.
                rows = dtBase_Goods.Select(string.Format("InGoodsID='{0}'", barCodeRows[0]["InGoodsID"]));
            }
            //　2.处理：如果存在产品删除数据源信息，如果不存在就新增
            goodsRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = '{0}' ", rows[0]["InGoodsID"]));
            // One detail row per InGoodsID: when the product already has a row, it is updated
            // instead of a second one being added.
            if (goodsRows.Length <= 0)
            {
                DataRow dr = _dsBillSource.Tables[1].NewRow();

                // Each new detail row takes a fresh ID from the counter keyed by SubObjectName.
                // dr[0] and dr[1] are set by position: the first column gets that ID and the
                // second gets InStorageBillID.
                inGoodsID = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);//获得基础ID
                dr[0] = inGoodsID;
                dr[1] = _InStorageBillID;
                dr["InGoodsID"] = rows[0]["InGoodsID"];
                dr["GoodsID"] = rows[0]["GoodsID"];
                dr["BarCode"] = rows[0]["BarCode"];
                dr["GoodsName"] = rows[0]["GoodsName"];
                dr["Spec"] = rows[0]["Spec"];
                dr["InUnitID"] = rows[0]["InUnitID"];
                dr["UnitName"] = rows[0]["UnitName"];
                dr["BarCode"] = rows[0]["BarCode"];
                // Example: a code found in the goods-unit table with ExchangeRate 12 starts the
                // row at Quantity 12; a main barcode starts it at 1.
                if (barCodeRows == null)
                {
                    dr["Quantity"] = 1;
                }
                else
                {
                    int exchangeRate = QConvert.ToInt32(barCodeRows[0]["ExchangeRate"]);
                    dr["Quantity"] = exchangeRate;
                }
                dr["BarCode"] = rows[0]["BarCode"];
                dr["GoodsTypeName"] = rows[0]["GoodsTypeName"];
                dr["PassDays"] = rows[0]["PassDays"];
                dr["MemoryCode"] = rows[0]["MemoryCode"];
                dr["UserDef1"] = rows[0]["UserDef1"];
                dr["UserDef2"] = rows[0]["UserDef2"];
                dr["UserDef3"] = rows[0]["UserDef3"];
                dr["UserDef4"] = rows[0]["UserDef4"];
                dr["UserDef5"] = rows[0]["UserDef5"];
                dr["UserDef6"] = rows[0]["UserDef6"];
                dr["UserDef7"] = rows[0]["UserDef7"];
                dr["UserDef8"] = rows[0]["UserDef8"];
                dr["UserDef9"] = rows[0]["UserDef9"];
                dr["UserDef10"] = rows[0]["UserDef10"];
                dr["UserDef11"] = rows[0]["UserDef11"];
                dr["UserDef12"] = rows[0]["UserDef12"];
                //------------------------------------------------------------
                //----------------------单据特性存在的数据--------------------
                //------------------------------------------------------------
                if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))//仓库编号默认为开单仓库
                {
                    // New rows default to the system's InWareHouseID, and its name is fetched from
                    // the database for each new row.
                    dr["InWareHouseID"] = SysParameter.InWareHouseID;
                    dr["WareHouseName"] = sda.GetColumnValueObject("InWareHouseID", SysParameter.InWareHouseID, "WareHouseName", "Base_WareHouse");//仓库名称默认为开单仓库
                }
                // Pricing depends on the detail table's name prefix. A table without a Price
                // column, or whose name starts with neither CK_StorageIn nor CK_StorageOut, gets
                // no money fields at all.
                if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))//单价不为负时导入条码才有相应的金额和价税合计 
                {
                    dr["Price"] = rows[0]["PurchasePrice"];//采购价格作为其默认价格
                    // Example: PurchasePrice 10 and Quantity 12 give AmountMoney 120. With
                    // GoodsTaxRate 13, TaxMoney is 120 × 13 / 100 = 15.6 and TotalMoney is 135.6,
                    // so GoodsTaxRate is treated as a percentage.
                    dr["AmountMoney"] = QConvert.ToDecimal(rows[0]["PurchasePrice"]) * QConvert.ToDecimal(dr["Quantity"]);//不含税总价=单价*数量
                    dr["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                    dr["TaxMoney"] = (QConvert.ToDecimal(dr["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                    dr["TotalMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) + QConvert.ToDecimal(dr["TaxMoney"]);//价税合计=不含税总价+税率
                    //判断是否采用了分批认定法
                    bool isExistpurchase = false;
                    // IsExistPurchase both returns a value and sets its out argument. The return
                    // value is assigned after the call, so it is the value that decides. When it
                    // is true, the row gets a new batch number: a counter value keyed by
                    // PurchaseBatch, formatted by the PurchaseBatch ID rule.
                    isExistpurchase = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(rows[0]["InGoodsID"]), out isExistpurchase);
                    if (isExistpurchase)
                    {
                        int purchaseBatch = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                        dr["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", purchaseBatch);
                    }
                }
                else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                {
                    // Outbound tables use the purchase price when InBillTypeID is 8 and the sale
                    // price for any other type.
                    if (_InBillTypeID == 8)
                    {
                        dr["Price"] = rows[0]["PurchasePrice"];//采购价格作为其默认价格
                    }
                    else
                    {
                        dr["Price"] = rows[0]["SalePrice"];//销售价格作为其默认价格
                    }
                    dr["AmountMoney"] = QConvert.ToDecimal(dr["Price"]) * QConvert.ToDecimal(dr["Quantity"]);//不含税总价=单价*数量
                    dr["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                    dr["TaxMoney"] = (QConvert.ToDecimal(dr["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                    dr["TotalMoney"] = QConvert.ToDecimal(dr["AmountMoney"]) + QConvert.ToDecimal(dr["TaxMoney"]);//价税合计=不含税总价+税率

                }
                // Every named column must exist in Tables[1]; a missing one makes the DataRow
                // indexer throw before the row is added, so no partial row reaches the table.
                _dsBillSource.Tables[1].Rows.Add(dr);
            }
            else
            {
                inGoodsID = QConvert.ToInt32(goodsRows[0]["SysNo"]);
                // A rescan resets the row's unit to the base unit from dtBase_Goods, because the
                // quantity added here is always 1 or ExchangeRate, both counted in base units.
                goodsRows[0]["InUnitID"] = rows[0]["InUnitID"];
                goodsRows[0]["UnitName"] = rows[0]["UnitName"];
                if (barCodeRows != null)
                {
                    int exchangeRate2 = QConvert.ToInt32(barCodeRows[0]["ExchangeRate"]);
                    // Example: a row at Quantity 5 becomes 17 after a unit code with ExchangeRate
                    // 12, or 6 after a main barcode.
                    goodsRows[0]["Quantity"] = QConvert.ToDecimal(goodsRows[0]["Quantity"]) + exchangeRate2;
                }
                else goodsRows[0]["Quantity"] = QConvert.ToDecimal(goodsRows[0]["Quantity"]) + 1;
                //------------------------------------------------------------
                //----------------------单据特性存在的数据--------------------
                //------------------------------------------------------------
                if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))//单价不为负时导入条码才有相应的金额和价税合计 
                {
                    // Inbound money is recomputed from scratch as the current PurchasePrice times
                    // the new total, not from the row's own Price, so a price edited on the row
                    // does not carry into AmountMoney. TaxRate is not rewritten, and TaxMoney uses
                    // the current GoodsTaxRate.
                    goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(rows[0]["PurchasePrice"]) * QConvert.ToDecimal(goodsRows[0]["Quantity"]);
                    goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;
                    goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                }
                else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                {
                    // Outbound rows have Price reset by the same type-8 rule on every scan before
                    // AmountMoney = Price × Quantity is recomputed.
                    if (_InBillTypeID == 8)
                    {
                        goodsRows[0]["Price"] = rows[0]["PurchasePrice"];//采购价格作为其默认价格
                    }
                    else
                    {
                        goodsRows[0]["Price"] = rows[0]["SalePrice"];//销售价格作为其默认价格
                    }
                    goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["Price"]) * QConvert.ToDecimal(goodsRows[0]["Quantity"]);
                    goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;
                    goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                }
            }
        }
        /// <summary>
        /// 原材料处理或者产品组装or产品拆卸
        /// </summary>
        private void DoBillBarCode(string barCodeValue)
        {
            // Unique barcode path: one scanned code can expand into several barcode rows, returned
            // by GetCode_BarCodeBussiness for the code and InBillTypeID, and these rows can
            // reference one another through RelBarCodeValue. Each row is checked and skipped if it
            // is already recorded in Tables[2]. Otherwise it is merged into its product's detail
            // row and then recorded in Tables[2], with ParentSysNo pointing at that detail row.
            int inGoodsID = 0;//产品
            // Ends each iteration as the SysNo of the detail row that was touched, which becomes
            // ParentSysNo of the new Tables[2] row.
            int rowIndex = 0;//入库明细SysNo 
            // Declared outside the loop, so a barcode row that does not set it reuses the value
            // from an earlier row, or 0 for the first row.
            int inWareHouseID = 0;//仓库编号
            DataRow[] goodsRows = null;//产品数组
            DataRow[] goodsRows1 = null;//产品数组
            DataRow[] goodsRows2 = null;//下一级条码数组
            DataRow[] wareHouseRows = null;//仓库数组
            DataTable dtBarCode = null;//条码表
            dtBarCode = _Code_OperationInStorageManager.GetCode_BarCodeBussiness(barCodeValue, _InBillTypeID);
            // An empty result shows a message and changes nothing.
            if (dtBarCode.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("系统中不存在与条码【" + barCodeValue + "】对应的产品信息!");
                return;
            }
            foreach (DataRow dr in dtBarCode.Rows)
            {

                inGoodsID = QConvert.ToInt32(dr["InGoodsID"]);//获得产品编号
                // barCodeValue is replaced by each result row's own code, so the messages, the
                // duplicate check and the recorded Tables[2] row all refer to that row and not to
                // the scanned text.
                barCodeValue = dr["BarCodeValue"].ToString();//获得产品条码

                // 1 continues with this row and 0 skips only this row. -1 ends the loop, and rows
                // already handled in this scan stay in the DataSet.
                int result = BeforeAnlyBarCode(barCodeValue, dr);
                if (result == 0)
                {
                    continue;
                }
                else if (result == -1)
                {
                    break;
                }
                // A code already recorded for this product is skipped, so rescanning a unique code
                // never counts it twice.
                goodsRows = _dsBillSource.Tables[2].Select(string.Format(" InGoodsID = {0} and BarCodeValue='{1}'", inGoodsID, barCodeValue));
                if (goodsRows != null && goodsRows.Length > 0)
                {
                    continue;
                }


                // Detail rows are matched by InGoodsID alone, so all codes of one product share
                // one detail row.
                goodsRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} ", inGoodsID));
                //========================  1.处理仓库编号 handle warehouseid    ========================//
                if (BillTypeName.Contains("入") || BillTypeName.Equals("仓库初始化单"))
                {
                    // For bill type names containing 入 or equal to 仓库初始化单, the warehouse comes
                    // from the product's existing detail row when that row has a positive one. All
                    // other bill types take it from the barcode row.
                    if (goodsRows != null && goodsRows.Length > 0 && QConvert.ToInt32(goodsRows[0]["InWareHouseID"]) > 0)
                        inWareHouseID = QConvert.ToInt32(goodsRows[0]["InWareHouseID"]);
                }
                else inWareHouseID = QConvert.ToInt32(dr["InWareHouseID"]);

                // A Layer 1 row adds exactly one unit; rows on other layers go through the package
                // branch, which asks GetRate for the amount.
                if (QConvert.ToInt32(dr["Layer"]) == 1)
                {
                    goodsRows1 = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                    // A product missing from the cached goods table stops the whole loop, not just
                    // this row.
                    if (goodsRows1.Length <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                        break;
                    }
                    // A new detail row for a Layer 1 code starts at Quantity 1, so AmountMoney is
                    // simply the unit price.
                    if (goodsRows.Length <= 0)
                    {
                        DataRow dr1 = _dsBillSource.Tables[1].NewRow();

                        rowIndex = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);//获得基础ID
                        dr1[0] = rowIndex;
                        dr1[1] = _InStorageBillID;
                        dr1["InGoodsID"] = inGoodsID;
                        dr1["GoodsID"] = goodsRows1[0]["GoodsID"];
                        dr1["GoodsName"] = goodsRows1[0]["GoodsName"];
                        dr1["ShortName"] = goodsRows1[0]["ShortName"];
                        dr1["Spec"] = goodsRows1[0]["Spec"];
                        dr1["UnitName"] = goodsRows1[0]["UnitName"];
                        dr1["InUnitID"] = goodsRows1[0]["InUnitID"];

                        dr1["BarCode"] = goodsRows1[0]["BarCode"];
                        dr1["Quantity"] = 1;
                        dr1["BarCode"] = goodsRows1[0]["BarCode"];
                        dr1["GoodsTypeName"] = goodsRows1[0]["GoodsTypeName"];
                        dr1["PassDays"] = goodsRows1[0]["PassDays"];
                        dr1["MemoryCode"] = goodsRows1[0]["MemoryCode"];
                        dr1["UserDef1"] = goodsRows1[0]["UserDef1"];
                        dr1["UserDef2"] = goodsRows1[0]["UserDef2"];
                        dr1["UserDef3"] = goodsRows1[0]["UserDef3"];
                        dr1["UserDef4"] = goodsRows1[0]["UserDef4"];
                        dr1["UserDef5"] = goodsRows1[0]["UserDef5"];
                        dr1["UserDef6"] = goodsRows1[0]["UserDef6"];
                        dr1["UserDef7"] = goodsRows1[0]["UserDef7"];
                        dr1["UserDef8"] = goodsRows1[0]["UserDef8"];
                        dr1["UserDef9"] = goodsRows1[0]["UserDef9"];
                        dr1["UserDef10"] = goodsRows1[0]["UserDef10"];
                        dr1["UserDef11"] = goodsRows1[0]["UserDef11"];
                        dr1["UserDef12"] = goodsRows1[0]["UserDef12"];
                        //------------------------------------------------------------
                        //----------------------单据特性存在的数据--------------------
                        //------------------------------------------------------------
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))//单价不为负时导入条码才有相应的金额和价税合计 
                        {
                            // Outbound: the purchase price for InBillTypeID 8, the sale price
                            // otherwise. AmountMoney equals Price because the quantity is 1.
                            if (_InBillTypeID == 8)
                            {
                                dr1["Price"] = goodsRows1[0]["PurchasePrice"];//采购价格作为其默认价格
                                dr1["AmountMoney"] = goodsRows1[0]["PurchasePrice"]; 
                            }
                            else
                            {
                                dr1["Price"] = goodsRows1[0]["SalePrice"];//销售价格作为其默认价格
                                dr1["AmountMoney"] = goodsRows1[0]["SalePrice"];
                            }
                           
                            dr1["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                            dr1["TaxMoney"] = (QConvert.ToDecimal(dr1["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                            dr1["TotalMoney"] = QConvert.ToDecimal(dr1["AmountMoney"]) + QConvert.ToDecimal(dr1["TaxMoney"]);//价税合计=不含税总价+税率
                        }
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            // Example: PurchasePrice 8.50 with GoodsTaxRate 13 gives AmountMoney
                            // 8.50, TaxMoney 1.105 and TotalMoney 9.605.
                            dr1["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                            dr1["Price"] = goodsRows1[0]["PurchasePrice"];//采购价格作为其默认价格
                            dr1["AmountMoney"] = goodsRows1[0]["PurchasePrice"]; 
                            dr1["TaxMoney"] = (QConvert.ToDecimal(dr1["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                            dr1["TotalMoney"] = QConvert.ToDecimal(dr1["AmountMoney"]) + QConvert.ToDecimal(dr1["TaxMoney"]);//价税合计=不含税总价+税率
                            //判断是否采用了分批认定法
                            bool isExistpurchase = false;
                            // Same batch rule as the product path: the return value of
                            // IsExistPurchase decides whether a new PurchaseBatch number is
                            // issued.
                            isExistpurchase = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(goodsRows1[0]["InGoodsID"]), out isExistpurchase);
                            if (isExistpurchase)
                            {
                                int purchaseBatch = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                dr1["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", purchaseBatch);
                            }
                        }
                        if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))//仓库编号默认为开单仓库
                        {
                            // The warehouse ID chosen above is written even when it is 0; the name
                            // is filled only if dtBase_WareHouse has that ID.
                            dr1["InWareHouseID"] = inWareHouseID;
                            wareHouseRows = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseID));
                            if (wareHouseRows != null && wareHouseRows.Length > 0)
                                dr1["WareHouseName"] = QConvert.ToString(wareHouseRows[0]["WareHouseName"]);//仓库名称默认为开单仓库
                        }
                        _dsBillSource.Tables[1].Rows.Add(dr1);
                    }
                    else
                    {
                        // An existing row gains 1, and its AmountMoney grows by one unit price
                        // from the goods table. Money therefore accumulates per scan instead of
                        // being recomputed as Price × Quantity.
                        rowIndex = QConvert.ToInt32(goodsRows[0]["SysNo"]);
                        goodsRows[0]["InUnitID"] = goodsRows1[0]["InUnitID"];
                        goodsRows[0]["UnitName"] = goodsRows1[0]["UnitName"];
                        goodsRows[0]["Quantity"] = QConvert.ToSingle(goodsRows[0]["Quantity"]) + 1;
                        //------------------------------------------------------------
                        //----------------------单据特性存在的数据--------------------
                        //------------------------------------------------------------                
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))//单价不为负时导入条码才有相应的金额和价税合计 
                        {
                            if (_InBillTypeID == 8)
                            {
                                // Example: AmountMoney 17 with SalePrice 8.50 becomes 25.50, and
                                // TaxMoney and TotalMoney are then recomputed from the new
                                // AmountMoney.
                                goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows1[0]["PurchasePrice"]); 
                            }
                            else
                            {
                                goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows1[0]["SalePrice"]); 
                            }
                            goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税额=总金额*系统参数中的税率
                            goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                        }
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows1[0]["PurchasePrice"]); 
                            goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税额=总金额*系统参数中的税率
                            goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                        }
                        if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))//仓库编号默认为开单仓库
                        {
                            // A rescan overwrites the row's warehouse with the one chosen for this
                            // barcode row.
                            goodsRows[0]["InWareHouseID"] = inWareHouseID;
                            wareHouseRows = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseID));
                            if (wareHouseRows != null && wareHouseRows.Length > 0)
                                goodsRows[0]["WareHouseName"] = QConvert.ToString(wareHouseRows[0]["WareHouseName"]);//仓库名称默认为开单仓库
                        }

                    }
                }
                else
                {
                    // Reset to 0 for each row, then filled from GetRate only when this row adds
                    // quantity.
                    decimal sizeOrRate = 0;
                    // Rows in the same result whose RelBarCodeValue is this code. An empty array
                    // means no other result row depends on this code, and only then does this row
                    // add quantity.
                    goodsRows2 = dtBarCode.Select(string.Format(" RelBarCodeValue='{0}'", barCodeValue));//得到当前产品的下一条码的包装规格
                    // Existing detail row: the unit is reset to the base unit, and quantity and
                    // money change only when this row has no dependent rows.
                    if (goodsRows.Length > 0)
                    {
                        rowIndex = QConvert.ToInt32(goodsRows[0]["SysNo"]);
                        goodsRows1 = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                        goodsRows[0]["InUnitID"] = QConvert.ToSingle(goodsRows1[0]["InUnitID"]);
                        goodsRows[0]["UnitName"] = goodsRows1[0]["UnitName"];
                        if (goodsRows2.Length == 0)//停止建立明细增加数量
                        {
                            int layer = QConvert.ToInt32(dr["Layer"]);
                            // GetRate takes the product and this row's Layer and returns the
                            // amount this code adds. Example: a rate of 24 raises Quantity from 10
                            // to 34 and AmountMoney by Price × 24.
                            if (sizeOrRate == 0)
                                sizeOrRate = _Base_GoodsManager.GetRate(inGoodsID, layer);//获取上一级包装规格或者换算率
                            goodsRows[0]["Quantity"] = QConvert.ToDecimal(goodsRows[0]["Quantity"]) + sizeOrRate;
                            //------------------------------------------------------------
                            //----------------------单据特性存在的数据--------------------
                            //------------------------------------------------------------
                            if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))//单价不为负时导入条码才有相应的金额和价税合计 
                            {
                                // Here both inbound and outbound add the row's own Price × rate to
                                // AmountMoney, while the Layer 1 branch adds the price from the
                                // goods table.
                                goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + (QConvert.ToDecimal(goodsRows[0]["Price"])) * sizeOrRate;
                                goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税额=总金额*系统参数中的税率
                                goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                goodsRows[0]["AmountMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + (QConvert.ToDecimal(goodsRows[0]["Price"])) * sizeOrRate;
                                goodsRows[0]["TaxMoney"] = (QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税额=总金额*系统参数中的税率
                                goodsRows[0]["TotalMoney"] = QConvert.ToDecimal(goodsRows[0]["AmountMoney"]) + QConvert.ToDecimal(goodsRows[0]["TaxMoney"]);
                            }
                            // The warehouse is updated only when quantity is added; a code with
                            // dependent rows leaves the existing row's warehouse as it was.
                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))//仓库编号默认为开单仓库
                            {
                                goodsRows[0]["InWareHouseID"] = inWareHouseID;
                                wareHouseRows = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseID));
                                if (wareHouseRows != null && wareHouseRows.Length > 0)
                                    goodsRows[0]["WareHouseName"] = QConvert.ToString(wareHouseRows[0]["WareHouseName"]);//仓库名称默认为开单仓库
                            }

                        }
                    }
                    else
                    {
                        // New detail row for a code on a layer other than 1; as in the Layer 1
                        // branch, a missing goods row stops the whole loop.
                        goodsRows1 = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                        if (goodsRows1.Length <= 0)
                        {
                            MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                            break;
                        }
                        DataRow dr1 = _dsBillSource.Tables[1].NewRow();

                        rowIndex = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);//获得基础ID
                        dr1[0] = rowIndex;
                        dr1[1] = _InStorageBillID;
                        dr1["InGoodsID"] = inGoodsID;
                        dr1["GoodsID"] = goodsRows1[0]["GoodsID"];
                        dr1["GoodsName"] = goodsRows1[0]["GoodsName"];
                        dr1["ShortName"] = goodsRows1[0]["ShortName"];
                        dr1["Spec"] = goodsRows1[0]["Spec"];
                        dr1["UnitName"] = goodsRows1[0]["UnitName"];
                        dr1["InUnitID"] = goodsRows1[0]["InUnitID"];
                        dr1["BarCode"] = goodsRows1[0]["BarCode"];
                        // With dependent rows, the new row starts at Quantity 0; otherwise it
                        // starts at the rate from GetRate.
                        if (goodsRows2.Length == 0)//停止建立明细增加数量
                        {

                            int layer = QConvert.ToInt32(dr["Layer"]);
                            if (sizeOrRate == 0)
                                sizeOrRate = _Base_GoodsManager.GetRate(inGoodsID, layer);//获取上一级包装规格或者换算率
                            dr1["Quantity"] = sizeOrRate;
                        }
                        else
                            dr1["Quantity"] = 0;
                        dr1["BarCode"] = goodsRows1[0]["BarCode"];
                        dr1["GoodsTypeName"] = goodsRows1[0]["GoodsTypeName"];
                        dr1["PassDays"] = goodsRows1[0]["PassDays"];
                        dr1["MemoryCode"] = goodsRows1[0]["MemoryCode"];
                        dr1["UserDef1"] = goodsRows1[0]["UserDef1"];
                        dr1["UserDef2"] = goodsRows1[0]["UserDef2"];
                        dr1["UserDef3"] = goodsRows1[0]["UserDef3"];
                        dr1["UserDef4"] = goodsRows1[0]["UserDef4"];
                        dr1["UserDef5"] = goodsRows1[0]["UserDef5"];
                        dr1["UserDef6"] = goodsRows1[0]["UserDef6"];
                        dr1["UserDef7"] = goodsRows1[0]["UserDef7"];
                        dr1["UserDef8"] = goodsRows1[0]["UserDef8"];
                        dr1["UserDef9"] = goodsRows1[0]["UserDef9"];
                        dr1["UserDef10"] = goodsRows1[0]["UserDef10"];
                        dr1["UserDef11"] = goodsRows1[0]["UserDef11"];
                        dr1["UserDef12"] = goodsRows1[0]["UserDef12"];
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))//单价不为负时导入条码才有相应的金额和价税合计 
                        {
                            if (_InBillTypeID == 8)
                            {
                                dr1["Price"] = goodsRows1[0]["PurchasePrice"];//采购价格作为其默认价格
                            }
                            else
                            {
                                dr1["Price"] = goodsRows1[0]["SalePrice"];//销售价格作为其默认价格
                            }
                            // Price × Quantity gives 0 when the row has dependent codes and Price
                            // × rate otherwise.
                            dr1["AmountMoney"] = QConvert.ToDecimal(dr1["Price"]) * QConvert.ToDecimal(dr1["Quantity"]);
                            dr1["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                            dr1["TaxMoney"] = (QConvert.ToDecimal(dr1["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                            dr1["TotalMoney"] = QConvert.ToDecimal(dr1["AmountMoney"]) + QConvert.ToDecimal(dr1["TaxMoney"]);//价税合计=不含税总价+税率
                        }
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            dr1["Price"] = goodsRows1[0]["PurchasePrice"];//采购价格作为其默认价格
                            dr1["AmountMoney"] = QConvert.ToDecimal(dr1["Price"]) * QConvert.ToDecimal(dr1["Quantity"]);//不含税总价=单价*数量
                            dr1["TaxRate"] = SysParameter.GoodsTaxRate;//税率=系统参数中的税率
                            dr1["TaxMoney"] = (QConvert.ToDecimal(dr1["AmountMoney"]) * SysParameter.GoodsTaxRate) / 100;//税率=不含税总价*系统参数中的税率
                            dr1["TotalMoney"] = QConvert.ToDecimal(dr1["AmountMoney"]) + QConvert.ToDecimal(dr1["TaxMoney"]);//价税合计=不含税总价+税率
                            //判断是否采用了分批认定法
                            string costMethod = _Base_GoodsManager.GetCostMethod(QConvert.ToInt32(goodsRows1[0]["InGoodsID"]));
                            if (costMethod == "分批认定法")
                            {
                                int purchaseBatch = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                dr1["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", purchaseBatch);
                            }
                        }
                        if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))//仓库编号默认为开单仓库
                        {
                            // Same warehouse rule as the other branches: the ID is written as
                            // chosen, and the name only when the cached table has that ID.
                            dr1["InWareHouseID"] = inWareHouseID;
                            wareHouseRows = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseID));
                            if (wareHouseRows != null && wareHouseRows.Length > 0)
                                dr1["WareHouseName"] = QConvert.ToString(wareHouseRows[0]["WareHouseName"]);//仓库名称默认为开单仓库
                        }
                        _dsBillSource.Tables[1].Rows.Add(dr1);
                    }
                }
                //========================= 4.建立条码表   ==================

                DataRow dr2 = _dsBillSource.Tables[2].NewRow();
                // Every accepted barcode row ends here. It gets a new SysNo from the
                // BarCodeObjectName counter, ParentSysNo set to rowIndex to tie it to its detail
                // row, and the code itself, which the duplicate check at the start of the loop
                // finds on a later scan.
                dr2["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(_BarCodeObjectName);
                dr2["ParentSysNo"] = rowIndex;
                dr2["InGoodsID"] = inGoodsID;
                dr2["BarCodeValue"] = barCodeValue;
                _dsBillSource.Tables[2].Rows.Add(dr2);//增加新行
            }
        }
        /// <summary>
        /// 扫描条码之前进行条码禁用
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="barCode"></param>
        private int BeforeAnlyBarCode(string barCodeValue,DataRow barCode)
        {
            // Returns 1 to accept the barcode row, 0 to skip it and -1 to stop the scan; a null
            // row gives -1. Each failed rule asks a Yes/No question: Yes returns 0 and No returns
            // -1. When several rules fail for one bill type, the user is asked once for each, and
            // the last answer sets the result. A BillTypeName matching none of the listed names
            // returns 1 without any check.
            int result = 1;
            if (barCode == null)
            {
                result = -1;
                return result;
            }
            // Each ID read here acts as a stage marker: the rules below treat a positive value as
            // the barcode having passed that stage.
            int InPurEntStoID = QConvert.ToInt32(barCode["InPurEntStoID"]);//采购入库
            int InManEntStoID = QConvert.ToInt32(barCode["InManEntStoID"]);//生产入库
            int InStartWareHouseID = QConvert.ToInt32(barCode["InStartWareHouseID"]);//初始化入库
            int InSaleOutStoID = QConvert.ToInt32(barCode["InSaleOutStoID"]);//销售出库
            int InSaleBackStoID = QConvert.ToInt32(barCode["InSaleBackStoID"]);//销售退回
            int InExWarehouseID = QConvert.ToInt32(barCode["InExWarehouseID"]);//生产领料
            int InExBackWarehouseID = QConvert.ToInt32(barCode["InExBackWarehouseID"]);//生产退料
            int OtherExWarehouseID = QConvert.ToInt32(barCode["OtherExWarehouseID"]);//其他出库
            int OtherExBackWarehouseID = QConvert.ToInt32(barCode["OtherExBackWarehouseID"]);//其他退库
            // Outbound bill types reject a code with no purchase, production or initial stock-in,
            // and also a code that already has a sale outbound ID.
            if (BillTypeName == "采购退货出库开单" || BillTypeName == "销售发货出库开单" || BillTypeName == "其它出库开单" || BillTypeName == "盘点单" || BillTypeName == "调拨订单"|| BillTypeName == "销售直接发货出库开单")
            {
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                if (InSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }              
            }
            else if (BillTypeName == "生产领料出库开单")
            {
                // Production picking adds a check on the picking ID, which is reached only when no
                // sale outbound ID is set.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                if (InSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                else if (InExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            else if (BillTypeName == "生产退料入库开单")
            {
                // Production return needs a prior stock-in and a picking ID, and rejects a code
                // that already has a return ID.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                if (InExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                else if (InExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            else if (BillTypeName == "其它领用出库开单")
            {
                // Other outbound follows the production picking rules, but checks the other
                // outbound ID instead of the picking ID.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                if (InSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                else if (OtherExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            else if (BillTypeName == "其它退还入库开单")
            {
                // Other return needs a prior stock-in and an other outbound ID, and rejects a code
                // that already has an other return ID.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                if (OtherExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
                else if (OtherExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            else if (BillTypeName == "销售退货入库开单")
            {
                // Sales return rejects a code that has some kind of stock-in but no sale outbound
                // ID; a code with no stock-in at all passes.
                if ((InPurEntStoID > 0 || InManEntStoID > 0 || InStartWareHouseID > 0)&&InSaleOutStoID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            else if (BillTypeName == "采购收货入库开单" || BillTypeName == "其它入库开单" || BillTypeName == "委外生产入库单" || BillTypeName == "仓库初始化" || BillTypeName == "生产入库开单" || BillTypeName=="采购直接收货入库开单")
            {
                // Inbound bill types reject a code already stocked in by purchase, production,
                // initial stock or sales return; outbound and other IDs are not checked here.
                if (InPurEntStoID > 0 || InManEntStoID > 0 || InStartWareHouseID > 0 || InSaleBackStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        result = 0;
                    else result = -1;
                }
            }
            return result;
        }        
        #endregion

        #region 点击关闭按钮事件
        /// <summary>
        /// Raises the finish event, then Close triggers FormClosing, which raises it again, so a
        /// close through this button calls subscribers twice.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            if (_ScanBarCodeFinised != null)
                _ScanBarCodeFinised();//激活同步事件
            this.Close();
        }
        #endregion

        #region 窗体关闭事件
        /// <summary>
        /// Runs for every way of closing the form, including the title bar and the close button;
        /// the close is never cancelled here.
        /// </summary>
        private void CK_ScanBarCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_ScanBarCodeFinised != null)
                _ScanBarCodeFinised();//激活同步事件
        }
        #endregion
    }
}
