/*
 * Builds one stock-in bill detail row from a source line and appends it to the detail table.
 * Callers must first set DtCK_StorageInBillDtl and BsCK_StorageInBill, because the header's
 * current row supplies the bill ID. The warehouse depends on the source. A CK_StorageOutBill
 * source keeps its own warehouse. Otherwise, goods with no warehouse records fall back to the
 * source line or the company default, and goods with records take the first warehouse holding
 * stock. Prices, tax, relation fields and an optional batch number are then filled before the row
 * is added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View
{
    public class CK_AddStorageInDtl
    {
        /// <summary>
        /// Table the new rows go into; NewRow needs its schema, so it must be set before
        /// AddCK_StorageInBillDtlRows runs.
        /// </summary>
        private DataTable dtCK_StorageInBillDtl;
        public DataTable DtCK_StorageInBillDtl
        {
            get { return dtCK_StorageInBillDtl; }
            set { dtCK_StorageInBillDtl = value; }
        }

        /// <summary>
        /// Header source; its Current must be a DataRowView, whose InStorageInBillID ties every new
        /// detail row to the header.
        /// </summary>
        private BindingSource bsCK_StorageInBill;
        public BindingSource BsCK_StorageInBill
        {
            get { return bsCK_StorageInBill; }
            set { bsCK_StorageInBill = value; }
        }

        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();

        /// <summary>
        /// Supplies the company default warehouse for non-group users when the goods have no
        /// warehouse records.
        /// </summary>
        Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();

        /// <summary>
        /// row is the source line, quantity goes to VirtualQuantity and billRelObject names the
        /// source bill; billRelObject is read while the warehouse is chosen, so callers pass a
        /// non-null one.
        /// </summary>
        public void AddCK_StorageInBillDtlRows(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            // A SysNo for the detail table is drawn from the bill ID counter before anything is
            // copied.
            int sysID = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            DataRow rowNew = dtCK_StorageInBillDtl.NewRow();
            rowNew["InStorageInBillID"] = rowView["InStorageInBillID"];
            rowNew["SysNo"] = sysID;
            rowNew["InGoodsID"] = row["InGoodsID"];
            rowNew["GoodsID"] = row["GoodsID"];
            rowNew["ShortName"] = row["ShortName"];
            rowNew["BarCode"] = row["BarCode"];
            rowNew["GoodsName"] = row["GoodsName"];
            rowNew["Spec"] = row["Spec"];
            rowNew["Model"] = row["Model"];         
            rowNew["InUnitID"] = row["InUnitID"];
            rowNew["UnitName"] = row["UnitName"];
            // Source tables differ in schema, so optional columns are copied only when the source
            // has them.
            if (row.Table.Columns.Contains("TaxMoney")) rowNew["TaxMoney"] = row["TaxMoney"];
            // If the target has BaseUnitName but the source lacks it, the source's UnitName is
            // used; if the target lacks it, nothing is written.
            if (rowNew.Table.Columns.Contains("BaseUnitName") && !row.Table.Columns.Contains("BaseUnitName"))
                rowNew["BaseUnitName"] = row["UnitName"];
            else if (rowNew.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName"))
                rowNew["BaseUnitName"] = row["BaseUnitName"];
          
            //没有在仓库明细中录入的货品自动将库存放至仓库表中免费仓库或默认仓库
            if (billRelObject.ObjectTableName.Equals("CK_StorageOutBill"))
            {
                // An outbound-bill source keeps its line's warehouse, and the name is looked up
                // from that ID.
                rowNew["InWareHouseID"] = row["InWareHouseID"];
                Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
                rowNew["WareHouseName"] = _Base_WareHouseManager.GetWareHouseName(QConvert.ToInt32(row["InWareHouseID"]));
            }
            else
            { 
                // Whether the goods have warehouse records decides between the fallback branch and
                // the stock lookup below.
                bool isExistWareHouse = Base_GoodsManager.IsExistWareHouse(QConvert.ToInt32(row["InGoodsID"]));
                if (!isExistWareHouse)
                {
                    if (Base_CompanyManager.JudgeIsGroupUser())
                    {
                        // Group users keep the warehouse from the source line instead of the
                        // company default (a take-materials line naming none: its goods' warehouse,
                        // the one its WareHouseName names).
                        rowNew["InWareHouseID"] = row.Table.Columns.Contains("InWareHouseIDOfGoods") ? row["InWareHouseIDOfGoods"] : row["InWareHouseID"];
                        rowNew["WareHouseName"] = row["WareHouseName"]; 
                    }
                    else 
                    {
                        // If the company has no default warehouse, InWareHouseID and WareHouseName
                        // keep the table defaults.
                        DataTable dt = _Base_WareHouseManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                        if (dt.Rows.Count > 0)
                        {                                                  
                            rowNew["InWareHouseID"] = QConvert.ToInt32(dt.Rows[0]["InWareHouseID"]);
                            rowNew["WareHouseName"] = QConvert.ToString(dt.Rows[0]["WareHouseName"]);
                        }
                    }
                }
                else
                { 
                    // Takes the first warehouse, in returned order, with AvailableQuantity above
                    // zero; rows with 0, 5 and 8 pick the one with 5. If none is positive, the
                    // warehouse stays unset.
                    DataTable dt = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(row["InGoodsID"]));
                    foreach (DataRow rowTemp in dt.Rows)
                    {
                        if (QConvert.ToDecimal(rowTemp["AvailableQuantity"]) > 0)
                        {
                            rowNew["InWareHouseID"] = rowTemp["InWareHouseID"];
                            rowNew["WareHouseName"] = rowTemp["WareHouseName"];
                            break;
                        }
                    }
                }
            }
            //判断是否有分批号
            if (QConvert.ToString(row["CostMethod"]).Equals("分批认定法") || QConvert.ToBoolean(row["IsStorageFIFO"]))
            {
                //物流批次规则编码形成
                int iPurchaseBatchSysNo = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                // A batch number is made only for the 分批认定法 cost method or when IsStorageFIFO is
                // true; a counter value is formatted by the PurchaseBatch ID rule.
                rowNew["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", iPurchaseBatchSysNo);
            }
            // The incoming quantity is stored as VirtualQuantity; this method writes no Quantity
            // value.
            rowNew["VirtualQuantity"] = quantity;
            // Price comes from Price, else PurchasePrice, else the column keeps its default.
            if (row.Table.Columns.Contains("Price"))
            {
                rowNew["Price"] = row["Price"];
            }
            else if (row.Table.Columns.Contains("PurchasePrice"))
            {
                rowNew["Price"] = row["PurchasePrice"];
            }
            if (row.Table.Columns.Contains("RealPrice"))
            {
                rowNew["RealPrice"] = row["RealPrice"];
            }
            // A source Discount is copied and DiscountPrice reset to 0; without one, Discount is
            // set to 10 and DiscountPrice is left alone.
            if (row.Table.Columns.Contains("Discount"))
            {
                rowNew["Discount"] = row["Discount"];
                rowNew["DiscountPrice"] = 0;
            }
            else
            {
                rowNew["Discount"] = 10;
            }
            // Without a source rate, the system goods tax rate applies.
            if (row.Table.Columns.Contains("TaxRate"))
            {
                rowNew["TaxRate"] = row["TaxRate"];
            }
            else
            {
                rowNew["TaxRate"] = SysParameter.GoodsTaxRate;
            }
            // For ordinary sources RelSysNo is the source line's SysNo; for SC_ExtendWork it is
            // the related bill's internal ID, the same value as RelInBillID.
            if (billRelObject != null && billRelObject.ObjectTableName != "SC_ExtendWork")
            {
                rowNew["RelSysNo"] = row["SysNo"];
                rowNew["RelInBillID"] = billRelObject.InObjectIDValue;
                rowNew["RelBillID"] = billRelObject.ObjectIDValue;
                rowNew["RelBillTableName"] = billRelObject.ObjectTableName;
                //销售单没有价格明细查找成本单价
                if (QConvert.ToString(rowNew["RelBillTableName"]).Equals("XS_SalesBill"))
                {
                    // For XS_SalesBill sources this overrides the earlier price steps: Price
                    // becomes PurchasePrice and RealPrice equals Price, so the source must have
                    // PurchasePrice.
                    rowNew["Price"] = row["PurchasePrice"];
                    rowNew["Discount"] = 10; rowNew["DiscountPrice"] = 0;
                    rowNew["RealPrice"] = rowNew["Price"];
                }
            }
            else if (billRelObject != null && billRelObject.ObjectTableName == "SC_ExtendWork")
            {
                rowNew["RelSysNo"] = billRelObject.InObjectIDValue;
                rowNew["RelInBillID"] = billRelObject.InObjectIDValue;
                rowNew["RelBillID"] = billRelObject.ObjectIDValue;
                rowNew["RelBillTableName"] = billRelObject.ObjectTableName;
            }
            // Runs after every other price step, so for a CK_StorageOutBill relation with
            // InBillTypeIDValue 53, CostPrice wins.
            if (billRelObject != null && QConvert.ToString(rowNew["RelBillTableName"]).Equals("CK_StorageOutBill") && billRelObject.InBillTypeIDValue == 53)
            {
                rowNew["price"] = row["CostPrice"];
            }
            rowNew["BarCode"] = row["BarCode"];
            rowNew["GoodsTypeName"] = row["GoodsTypeName"];
            rowNew["PassDays"] = row["PassDays"];
            rowNew["MemoryCode"] = row["MemoryCode"];
            rowNew["StockMostCount"] = row["StockMostCount"];
            rowNew["StockLeastCount"] = row["StockLeastCount"];
            rowNew["WorkOperationName"] = row["WorkOperationName"];
            rowNew["ProcessLineName"] = row["ProcessLineName"];
            // Both dates are stored as yyyy-MM-dd strings; PassDays 30 gives a ValidityDate 30
            // days after today.
            rowNew["ManuDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            rowNew["ValidityDate"] = DateTime.Now.AddDays(QConvert.ToDouble(row["PassDays"])).ToString("yyyy-MM-dd");
            // The source must have all twelve UserDef columns, since these are copied without a
            // column check.
            rowNew["UserDef1"] = row["UserDef1"];
            rowNew["UserDef2"] = row["UserDef2"];
            rowNew["UserDef3"] = row["UserDef3"];
            rowNew["UserDef4"] = row["UserDef4"];
            rowNew["UserDef5"] = row["UserDef5"];
            rowNew["UserDef6"] = row["UserDef6"];
            rowNew["UserDef7"] = row["UserDef7"];
            rowNew["UserDef8"] = row["UserDef8"];
            rowNew["UserDef9"] = row["UserDef9"];
            rowNew["UserDef10"] = row["UserDef10"];
            rowNew["UserDef11"] = row["UserDef11"];
            rowNew["UserDef12"] = row["UserDef12"];
            // GoodsCustomAName's presence is taken as a sign that GoodsCustomBName exists too.
            if (row.Table.Columns.Contains("GoodsCustomAName"))
            {
                rowNew["GoodsCustomAName"] = row["GoodsCustomAName"];
                rowNew["GoodsCustomBName"] = row["GoodsCustomBName"];
            }
            if (row.Table.Columns.Contains("IsGift"))
                rowNew["IsGift"] = row["IsGift"];
            // Length's presence stands for Width, Height and Weight as well.
            if (row.Table.Columns.Contains("Length"))
            {
                rowNew["Length"] = row["Length"];
                rowNew["Width"] = row["Width"];
                rowNew["Height"] = row["Height"];
                rowNew["Weight"] = row["Weight"];

                // The totals multiply by the new row's Quantity column. With Length 2, Width 3 and
                // Quantity 4, TotalLength is 8 and TotalArea is 24.
                rowNew["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowNew["Quantity"]);
                rowNew["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowNew["Width"]) * QConvert.ToDecimal(rowNew["Quantity"]);
                rowNew["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(rowNew["Width"])
                    * QConvert.ToDecimal(rowNew["Height"]) * QConvert.ToDecimal(rowNew["Quantity"]);

                rowNew["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(rowNew["Quantity"]);
           
            }
            // SUserDefString's presence stands for all six line-level custom fields.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                rowNew["SUserDefString"] = row["SUserDefString"];
                rowNew["SUserDefString1"] = row["SUserDefString1"];
                rowNew["SUserDefString2"] = row["SUserDefString2"];
                rowNew["SUserDefNumeric"] = row["SUserDefNumeric"];
                rowNew["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                rowNew["SUserDefDateTime"] = row["SUserDefDateTime"];
            }
            // The row joins the table only here, so an exception in any earlier step leaves the
            // table unchanged.
            dtCK_StorageInBillDtl.Rows.Add(rowNew);
        }
        
    }
}
