/*
 * Copies one goods or source-bill row into a new detail row of an outbound bill and appends it to
 * an in-memory DataTable. Set both DtCK_StorageOutBillDtl and BsCK_StorageOutBill before calling
 * AddCK_StorageOutBillDtlRows. The header row currently selected in the BindingSource supplies the
 * bill key. The method then fills goods fields, picks a warehouse, sets quantity and pricing (with
 * defaults where source columns are absent), records the bill relation when one is given, and
 * derives dates and dimension totals. The row joins the table only at the last step.
 */
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.CK.View
{
    /// <summary>
    /// 往销售出库单明细表中添加记录
    /// 该类主要在各页面转单时使用
    /// 特点是仅仅往DataTable表中添加数据，当退出时，不保存到数据库
    /// </summary>
    public class CK_AddStorageOutDtl
    {
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Used only to look up the company's default warehouse when the goods has no warehouse
        /// setting and the user is not a group user.
        /// </summary>
        Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();

        /// <summary>
        /// Target detail table. New rows are created from its schema and appended to it.
        /// </summary>
        private DataTable dtCK_StorageOutBillDtl;
        /// <summary>
        /// Its Current item must be a DataRowView of the bill header. That header's
        /// InStorageOutBillID becomes the detail's foreign key.
        /// </summary>
        private BindingSource bsCK_StorageOutBill;

        public DataTable DtCK_StorageOutBillDtl { get { return dtCK_StorageOutBillDtl; } set { dtCK_StorageOutBillDtl = value; } }
        public BindingSource BsCK_StorageOutBill { get { return bsCK_StorageOutBill; } set { bsCK_StorageOutBill = value; } }


        /// <summary>
        /// Columns read without a Contains check must exist in the source row, or the indexer
        /// throws. These include InGoodsID, GoodsName, PassDays and UserDef1 to UserDef12.
        /// billRelObject may be null, in which case no relation fields are set.
        /// </summary>
        public void AddCK_StorageOutBillDtlRows(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            DataRowView currentView = bsCK_StorageOutBill.Current as DataRowView;
            // With no current header, for example an empty binding source, nothing is added.
            if (currentView == null) return;
            DataRow newRow = dtCK_StorageOutBillDtl.NewRow();

            newRow["InStorageOutBillID"] = currentView["InStorageOutBillID"];
            // SysNo comes from Sys_BillInIDValueManager, keyed by the detail table name.
            newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            newRow["InGoodsID"] = row["InGoodsID"];
            newRow["GoodsID"] = row["GoodsID"];
            newRow["ShortName"] = row["ShortName"];
            newRow["BarCode"] = row["BarCode"];
            newRow["GoodsName"] = row["GoodsName"];
            newRow["Spec"] = row["Spec"];
            newRow["Model"] = row["Model"];

            newRow["InUnitID"] = row["InUnitID"];
            newRow["UnitName"] = row["UnitName"];
            if (row.Table.Columns.Contains("TaxMoney"))
                newRow["TaxMoney"] = row["TaxMoney"];
            // If the detail table has BaseUnitName but the source lacks it, UnitName is used
            // instead. If the detail table lacks it, nothing is set.
            if (newRow.Table.Columns.Contains("BaseUnitName") && !row.Table.Columns.Contains("BaseUnitName"))
                newRow["BaseUnitName"] = row["UnitName"];
            else if (newRow.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName"))
                newRow["BaseUnitName"] = row["BaseUnitName"];
            
            #region 仓库如何获得？
            // When the goods has warehouse settings, the first listed warehouse with
            // AvailableQuantity above zero wins; if none qualifies, the warehouse stays empty.
            // Otherwise group users keep the source row's warehouse and other users get the
            // company's first default warehouse, if any. For example, settings rows with
            // quantities 0 then 5 select the second.
            bool haveWareHouse = Base_GoodsManager.IsExistWareHouse(QConvert.ToInt32(row["InGoodsID"]));
            if (!haveWareHouse)
            {
                if (Base_CompanyManager.JudgeIsGroupUser())
                {
                    newRow["InWareHouseID"] = row["InWareHouseID"];
                    newRow["WareHouseName"] = row["WareHouseName"];
                }
                else
                {
                    DataTable dtDefaultWareHouseName = _Base_WareHouseManager.GetDefaultWareHouseName(UserInfo.InCompanyID);
                    if (dtDefaultWareHouseName.Rows.Count > 0)
                    {
                        newRow["InWareHouseID"] = QConvert.ToInt32(dtDefaultWareHouseName.Rows[0]["InWareHouseID"]);
                        newRow["WareHouseName"] = QConvert.ToString(dtDefaultWareHouseName.Rows[0]["WareHouseName"]);
                    }
                }
            }
            else
            {
                DataTable use = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(row["InGoodsID"]));
                foreach (DataRow item in use.Rows)
                {
                    if (QConvert.ToDecimal(item["AvailableQuantity"]) > 0M)
                    { 
                        newRow["InWareHouseID"] = item["InWareHouseID"];
                        newRow["WareHouseName"] = item["WareHouseName"];
                        break;
                    }
                }
            }
            #endregion
            // Quantity goes into both VirtualQuantity and Quantity; the totals further down read
            // newRow["Quantity"].
            newRow["VirtualQuantity"] = quantity;
            newRow["Quantity"] = quantity;
            // Price prefers the source's Price column, then PurchasePrice. If neither exists it is
            // left unset.
            if (row.Table.Columns.Contains("Price"))
            {
                newRow["Price"] = row["Price"];
            }
            else if (row.Table.Columns.Contains("PurchasePrice"))  //采购价格默认
            {
                newRow["Price"] = row["PurchasePrice"];
            }
            
            if (row.Table.Columns.Contains("RealPrice"))  //转零售开单新增折后价，出库用
            {
                newRow["RealPrice"] = row["RealPrice"];
            }
            // A source Discount is copied and DiscountPrice reset to 0. Without one the discount
            // defaults to 10.00.
            if (row.Table.Columns.Contains("Discount"))
            {
                newRow["Discount"] = row["Discount"];
                newRow["DiscountPrice"] = 0.00M;
            }
            else
            {
                newRow["Discount"] = 10.00M;
            }

            if (row.Table.Columns.Contains("TaxRate"))  //转零售开单新增税率，出库用
            {
                newRow["TaxRate"] = row["TaxRate"];
            }
            else
            {
                // Falls back to the system goods tax rate when the source row carries none.
                newRow["TaxRate"] = SysParameter.GoodsTaxRate;
            }

            // For CK_AssDisembly and SC_ExtendWork relations, RelSysNo takes the related object's
            // internal ID. For any other relation it takes the source row's SysNo, so that column
            // must then exist.
            if (billRelObject != null)
            {
                if(billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("CK_AssDisembly"))
                    newRow["RelSysNo"] = billRelObject.InObjectIDValue;
                else if (billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("SC_ExtendWork"))
                    newRow["RelSysNo"] = billRelObject.InObjectIDValue;
                else
                newRow["RelSysNo"] = row["SysNo"];
                newRow["RelInBillID"] = billRelObject.InObjectIDValue;
                newRow["RelBillID"] = billRelObject.ObjectIDValue;
                newRow["RelBillTableName"] = billRelObject.ObjectTableName;
                //销售公司取客户在公司的采购价来开单
                if (QConvert.ToString(newRow["RelBillTableName"]).Equals("XS_SalesBill"))
                {
                    // Replaces any Price, Discount, DiscountPrice and RealPrice set above, so
                    // RealPrice equals the purchase price.
                    newRow["Price"] = row["PurchasePrice"];
                    newRow["Discount"] = 10.00M;
                    newRow["DiscountPrice"] = 0.00M;
                    newRow["RealPrice"] = newRow["Price"];
                }
            }


            newRow["BarCode"] = row["BarCode"];
            newRow["GoodsTypeName"] = row["GoodsTypeName"];
            newRow["PassDays"] = row["PassDays"];
            newRow["MemoryCode"] = row["MemoryCode"];
            newRow["StockMostCount"] = row["StockMostCount"];
            newRow["StockLeastCount"] = row["StockLeastCount"];
            newRow["WorkOperationName"] = row["WorkOperationName"];
            newRow["ProcessLineName"] = row["ProcessLineName"];
            // Both dates are stored as yyyy-MM-dd strings. A PassDays of 30 makes ValidityDate 30
            // days after today.
            newRow["ManuDate"] = System.DateTime.Now.ToString("yyyy-MM-dd");
            newRow["ValidityDate"] = System.DateTime.Now.AddDays(QConvert.ToDouble (row["PassDays"])).ToString ("yyyy-MM-dd");
            newRow["UserDef1"] = row["UserDef1"];
            newRow["UserDef2"] = row["UserDef2"];
            newRow["UserDef3"] = row["UserDef3"];
            newRow["UserDef4"] = row["UserDef4"];
            newRow["UserDef5"] = row["UserDef5"];
            newRow["UserDef6"] = row["UserDef6"];
            newRow["UserDef7"] = row["UserDef7"];
            newRow["UserDef8"] = row["UserDef8"];
            newRow["UserDef9"] = row["UserDef9"];
            newRow["UserDef10"] = row["UserDef10"];
            newRow["UserDef11"] = row["UserDef11"];
            newRow["UserDef12"] = row["UserDef12"];
            if(row.Table.Columns .Contains ("GoodsCustomAName"))
            {
                newRow["GoodsCustomAName"] = row["GoodsCustomAName"];
                newRow["GoodsCustomBName"] = row["GoodsCustomBName"];
            }
            if(row.Table.Columns.Contains("IsGift"))
            newRow["IsGift"] = row["IsGift"];

            // Width, Height and Weight must accompany Length. With Length 2, Width 3, Height 4,
            // Weight 5 and quantity 10, the totals are length 20, area 60, volume 240 and weight
            // 50.
            if (row.Table.Columns.Contains("Length"))
            {
                newRow["Length"] = row["Length"];
                newRow["Width"] = row["Width"];
                newRow["Height"] = row["Height"];
                newRow["Weight"] = row["Weight"];
                newRow["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(newRow["Quantity"]); ;
                newRow["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(row["Width"]) * QConvert.ToDecimal(newRow["Quantity"]); ;
                newRow["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(row["Width"]) * QConvert.ToDecimal(row["Height"]) * QConvert.ToDecimal(newRow["Quantity"]);
                newRow["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(newRow["Quantity"]);
            }

            //设置自定义列数据
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                // The whole group is copied when SUserDefString exists, so the other five columns
                // must exist too.
                newRow["SUserDefString"] = row["SUserDefString"];
                newRow["SUserDefString1"] = row["SUserDefString1"];
                newRow["SUserDefString2"] = row["SUserDefString2"];
                newRow["SUserDefNumeric"] = row["SUserDefNumeric"];
                newRow["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                newRow["SUserDefDateTime"] = row["SUserDefDateTime"];
            }

            // NewRow does not attach the row. A column error anywhere above therefore leaves the
            // table unchanged.
            dtCK_StorageOutBillDtl.Rows.Add(newRow);

        }
    }
}
