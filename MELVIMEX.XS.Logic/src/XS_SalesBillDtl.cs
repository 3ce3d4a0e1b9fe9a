/*
 * Handles sales bill detail lines in XS_SalesBillDtl, identified by SysNo and linked to their
 * header by InSalesBillID. The constructor registers the load and soft-delete SQL with the base
 * class, so lines can be fetched or flagged Dr=1 by the header's internal ID. The other methods
 * are lookups that format their own SQL. Each of them skips lines flagged Dr=1.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.Logic
{
    public class XS_SalesBillDtl : DataObject
    {
        public const string TABLENAME = "XS_SalesBillDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InSalesBillID";

        public const string INBillID = "InSalesBillID";
        public const string BillID = "SalesBillID";

        #region sql
        /// <summary>
        /// Loads a bill's lines with goods details, the line's own unit name through a LEFT JOIN
        /// and the goods' base unit through an INNER JOIN. Lines whose goods have no base unit row
        /// in V_Base_Unit are therefore not returned.
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT XS_SalesBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName, "
      + "      GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,  "
           + "      PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,"
            + "      UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,"
                + "      GoodsCustomAName,GoodsCustomBName,LowerSalePrice "
      + "FROM XS_SalesBillDtl "
      + "   INNER JOIN XS_SalesBill ON XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID "
      + "   INNER JOIN V_Base_Goods_Info ON XS_SalesBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "
      + "   LEFT JOIN V_Base_Unit ON XS_SalesBillDtl.InUnitID=V_Base_Unit.InUnitID "
       + "   INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "
      + "WHERE   XS_SalesBill.InSalesBillID = @InSalesBillID  and (XS_SalesBillDtl.Dr=0 or XS_SalesBillDtl.Dr is null)";

        /// <summary>
        /// Flags every line of the bill with Dr=1 in one statement; the rows are not removed.
        /// </summary>
        public const string DELETE_BY_INBillID = "update XS_SalesBillDtl  set Dr=1   from XS_SalesBillDtl "
      + "inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID where  "
      + "XS_SalesBill.InSalesBillID = @InSalesBillID";

        #endregion

        private XS_SalesBill _XS_SalesBill = null;
        public XS_SalesBill XS_SalesBill
        {
            get { return _XS_SalesBill; }
            set { _XS_SalesBill = value; }
        }

        public XS_SalesBillDtl()
        {
            // Foreignkey ties each line to its header through InSalesBillID, the same column used
            // as the @InSalesBillID parameter name.
            DataObjectRelation r = new DataObjectRelation();
            r.TableName = XS_SalesBillDtl.TABLENAME;
            r.BillID = XS_SalesBillDtl.BillID;
            r.RelParam = XS_SalesBillDtl.INBillID;
            r.PrimaryKey = PRIMARYKEY;
            r.Foreignkey = XS_SalesBillDtl.INBillID;
            r.Delete_By_RelSql = DELETE_BY_INBillID;
            r.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = r;
        }

        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtXS_SalesBillDtl"></param>
        /// <param name="isRatify">是否审核中调用当前方法</param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtXS_SalesBillDtl, bool isRatify, string relinBillIDName)
        {
            // The base class builds the UPDATE text from the table and flags, and this method only
            // runs it and returns the affected row count.
            string sqlUpdate = base.GetUpdateFinishQuantitySQL(dtXS_SalesBillDtl, isRatify, relinBillIDName);
            return DataAccess.Update(sqlUpdate);
        }

        public DataTable GetSalesBillDtl(int inSalesBillID)
        {
            // NoFinishQuantity is the quantity still outstanding, with a null finishQuantity
            // counted as 0. For example, Quantity 10 with finishQuantity null gives 10, and with
            // finishQuantity 4 gives 6. Warehouse, cost method and FIFO columns come from the
            // goods view.
            string sqlGet = string.Format(@"select XS_SalesBillDtl.*,(XS_SalesBillDtl.Quantity-isnull(finishQuantity,0)) as NoFinishQuantity,
    GoodsID,BarCode,GoodsName,ShortName,Spec,Model,V_Base_Unit.UnitName,V_Base_Goods_Info.UnitName as BaseUnitName,GoodsTypeName,PassDays,
    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
     V_Base_Goods_Info.InWareHouseID,V_Base_Goods_Info.WareHouseName,
   UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 ,
    V_Base_Goods_Info.GoodsCustomAName,V_Base_Goods_Info.GoodsCustomBName,V_Base_Goods_Info.CostMethod,V_Base_Goods_Info.IsStorageFIFO,purchasePrice,V_Base_Goods_Info.LowerSalePrice
    from XS_SalesBillDtl 
  inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID
  inner join V_Base_Goods_Info on XS_SalesBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID 
   LEFT JOIN V_Base_Unit ON XS_SalesBillDtl.InUnitID=V_Base_Unit.InUnitID
  where  XS_SalesBill.InSalesBillID = {0} and isNull(XS_SalesBillDtl.Dr,0)<>1 ", inSalesBillID);
            return DataAccess.GetDataTableBySQL(sqlGet);
        }

        public DataTable GetStorageOutBillInfoDtl(int sysNo)
        {
            // This reads CK_StorageOutBillDtl rather than this class's table, returning the goods
            // and pricing of the outbound line with this SysNo.
            string sqlGet = string.Format(
             @"SELECT    v_Base_Goods.GoodsID, v_Base_Goods.GoodsName,  CK_StorageOutBillDtl.Quantity, CK_StorageOutBillDtl.Price, CK_StorageOutBillDtl.Discount, CK_StorageOutBillDtl.DiscountPrice, CK_StorageOutBillDtl.TaxRate, CK_StorageOutBillDtl.TaxMoney, CK_StorageOutBillDtl.TotalMoney FROM         CK_StorageOutBillDtl INNER JOIN v_Base_Goods ON CK_StorageOutBillDtl.InGoodsID = v_Base_Goods.InGoodsID  where sysNo={0} and isnull(CK_StorageOutBillDtl.Dr,0)<>1", sysNo);
            return DataAccess.GetDataTableBySQL(sqlGet);
        }

        public object GetObjectValue(string columnName, int sysNo)
        {
            // The column name is wrapped in brackets with any ']' doubled, so it is read as a
            // single identifier. The result is the first column of the first row returned.
            string sql = string.Format("select [{0}] from XS_SalesBillDtl where sysNo={1}", columnName == null ? null : columnName.Replace("]", "]]"), sysNo);
            return DataAccess.GetObject(sql);
        }

        /// <summary>
        /// 获取产品供应商信息
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetSupplierInfo(int inGoodsID, int inSupplierID)
        {
            // The INNER JOINs to Base_GoodsSupplier and Base_Supplier keep only lines whose goods
            // are linked to the given supplier, although no supplier column is selected.
            string sqlGet = string.Format(
              @"SELECT     XS_SalesBill.SalesBillID, XS_SalesBill.InClientID, v_Base_Client.ClientName, XS_SalesBillDtl.InGoodsID, v_Base_Goods.GoodsName, XS_SalesBillDtl.Quantity FROM         XS_SalesBillDtl INNER JOIN v_Base_Goods ON XS_SalesBillDtl.InGoodsID = v_Base_Goods.InGoodsID INNER JOIN XS_SalesBill ON XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID INNER JOIN v_Base_Client ON XS_SalesBill.InClientID = v_Base_Client.InClientID INNER JOIN Base_GoodsSupplier ON v_Base_Goods.InGoodsID = Base_GoodsSupplier.InGoodsID INNER JOIN Base_Supplier ON Base_GoodsSupplier.InSupplierID = Base_Supplier.InSupplierID  where XS_SalesBillDtl.inGoodsID={0} and Base_GoodsSupplier.inSupplierID={1} and isNull(XS_SalesBillDtl.Dr,0)<>1", inGoodsID, inSupplierID);
            return DataAccess.GetDataTableBySQL(sqlGet);
        }

        public DataTable GetManuBatchNo(string salesBillID)
        {
            // Lines are matched by the bill number, not the internal ID. Single quotes are doubled
            // and a null number becomes ''.
            string sqlGet = string.Format(
              @"SELECT     XS_SalesBill.SalesBillID, Base_Client.InClientID, Base_Client.ClientName, XS_SalesBillDtl.InGoodsID, v_Base_Goods.GoodsName, XS_SalesBillDtl.Quantity FROM         XS_SalesBillDtl INNER JOIN v_Base_Goods ON XS_SalesBillDtl.InGoodsID = v_Base_Goods.InGoodsID INNER JOIN XS_SalesBill ON XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID INNER JOIN Base_Client ON XS_SalesBill.InClientID = Base_Client.InClientID  where XS_SalesBill.SalesBillID='{0}' and isNull(XS_SalesBillDtl.Dr,0)<>1 ", salesBillID == null ? null : salesBillID.Replace("'", "''"));
            return DataAccess.GetDataTableBySQL(sqlGet);
        }
    }
}
