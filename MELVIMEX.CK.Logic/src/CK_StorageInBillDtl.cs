/*
 * Data object for inbound storage bill detail rows, built on DataObject. The constructor hands the
 * base class a relation describing the table, its key, the foreign key to the header, and two SQL
 * texts: one that loads a bill's details with goods, unit, warehouse and supplier names, and one
 * that marks them deleted by setting Dr to 1. Most reads here leave out rows with Dr = 1, so
 * deletion through the relation is a flag, not a row removal. The other methods run ad hoc SQL
 * through base.DataAccess, covering detail lookups, monitor views, related-bill links and
 * outbound-quantity tracking. String inputs are quoted by doubling single quotes, and a null
 * string is treated as empty.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;

using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    ///  入库类
    /// </summary>
    public class CK_StorageInBillDtl : DataObject
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "CK_StorageInBillDtl";

        /// <summary>
        /// 主键列名
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键键名
        /// </summary>
        public const string FOREIGNKEY = "InStorageInBillID";

        /// <summary>
        /// 订单主表主键列名
        /// </summary>
        public const string INBillID = "InStorageInBillID";

        /// <summary>
        /// 订单主表显示列名
        /// </summary>
        public const string BillID = "StorageInBillID";

        /// <summary>
        /// columnName becomes the select list exactly as given, so the caller chooses the column;
        /// the first value GetObject returns comes back untyped.
        /// </summary>
        public object GetObjectValue(string columnName, int sysNo)
        {
            string selectSql = string.Format("select {0} from CK_StorageInBillDtl where sysNo={1}", columnName, sysNo);
            return base.DataAccess.GetObject(selectSql);
        }


        /// <summary>
        /// 按SysNo来更新转储表的可已出库数量
        /// </summary>
        /// <param name="dtCK_StorageInBillDtl"></param>
        /// <param name="isRatify"></param>
        /// <param name="relinBillIDName"></param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtCK_StorageInBillDtl, bool isRatify, string relinBillIDName)
        {
            // The SQL text is built first from the table and the approve flag, then run as one
            // update whose result is returned.
            string str_UpdateCompleted = GetUpdateFinishQuantitySQL(dtCK_StorageInBillDtl, isRatify, relinBillIDName);
            return base.DataAccess.Update(str_UpdateCompleted);
        }


        /// <summary>
        /// 获取入库单明细信息
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlInfo(int sysNo)
        {
            // Left joins keep the row even when its warehouse or goods has no match, and this
            // lookup does not filter on Dr.
            string sql = string.Format("SELECT     CK_StorageInBillDtl.InStorageInBillID, v_Base_Goods.GoodsName ,CK_StorageInBillDtl.Quantity, v_Base_WareHouse.WareHouseName, CK_StorageInBillDtl.PurchaseBatch, CK_StorageInBillDtl.ValidityDate, CK_StorageInBillDtl.ManuDate FROM         CK_StorageInBillDtl Left JOIN v_Base_WareHouse ON CK_StorageInBillDtl.InWareHouseID = v_Base_WareHouse.InWareHouseID Left JOIN v_Base_Goods ON CK_StorageInBillDtl.InGoodsID = v_Base_Goods.InGoodsID  where CK_StorageInBillDtl.SysNo={0}", sysNo);
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获取入库单明细信息
        /// </summary>
        /// <param name="purchaseBatch"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlInfo(string purchaseBatch)
        {
            // Single quotes in the batch number are doubled so the value stays a literal, and null
            // is treated as empty. Only details whose header has inBillTypeID 23 are returned.
            string sql = string.Format("SELECT     CK_StorageInBillDtl.InStorageInBillID, v_Base_Goods.GoodsName ,CK_StorageInBillDtl.Quantity, v_Base_WareHouse.WareHouseName, CK_StorageInBillDtl.PurchaseBatch, CK_StorageInBillDtl.ValidityDate, CK_StorageInBillDtl.ManuDate FROM         CK_StorageInBillDtl Left JOIN v_Base_WareHouse ON CK_StorageInBillDtl.InWareHouseID = v_Base_WareHouse.InWareHouseID Left JOIN  CK_StorageInBill  ON CK_StorageInBill.InStorageInBillID = CK_StorageInBillDtl.InStorageInBillID Left JOIN v_Base_Goods ON CK_StorageInBillDtl.InGoodsID = v_Base_Goods.InGoodsID  where CK_StorageInBillDtl.purchaseBatch='{0}' and  CK_StorageInBill.inBillTypeID=23 ", (purchaseBatch ?? string.Empty).Replace("'", "''"));
            return base.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 获取指定单的产品列表
        /// </summary>
        /// <param name="inStorageInBillID">单据号</param>
        /// <returns></returns>
        public DataTable GetStorageBillDtl(int inStorageInBillID)
        {
            // The inner join to v_Base_Goods drops detail rows whose goods are missing, and rows
            // with Dr = 1 are excluded.
            string sql = string.Format("SELECT CK_StorageInBillDtl.SysNo,CK_StorageInBillDtl.InStorageInBillID, CK_StorageInBillDtl.InGoodsID,v_Base_Goods.GoodsID,v_Base_Goods.GoodsName,v_Base_Goods.Spec, CK_StorageInBillDtl.Quantity , CK_StorageInBillDtl.PurchaseBatch,CK_StorageInBillDtl.ManuDate,CK_StorageInBillDtl.ValidityDate FROM         CK_StorageInBillDtl INNER JOIN v_Base_Goods ON CK_StorageInBillDtl.InGoodsID = v_Base_Goods.InGoodsID where InStorageInBillID=({0})  and isNull(Dr,0)<>1 ", inStorageInBillID);
            return base.DataAccess.GetDataTableBySQL(sql);
        }


        /// <summary>
        /// 获取指定单的产品列表
        /// </summary>
        /// <param name="inStorageInBillID">单据号</param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlForPackingInStorageMonitor(int inStorageInBillID)
        {
            //商品名称,规格，箱包装汇总量，单据汇总量
            string sql = string.Format("SELECT v_Base_Goods.GoodsName, v_Base_Goods.Spec,virtualQuantity,CK_StorageInBillDtl.Quantity  FROM CK_StorageInBillDtl INNER JOIN v_Base_Goods ON CK_StorageInBillDtl.InGoodsID = v_Base_Goods.InGoodsID  LEFT JOIN V_Base_Unit ON CK_StorageInBillDtl.InUnitID=V_Base_Unit.InUnitID  where InStorageInBillID=({0})  and isNull(CK_StorageInBillDtl.Dr,0)<>1 ", inStorageInBillID);
            // virtualQuantity is the column UpdateReBillInfo writes, returned beside the bill's
            // own Quantity.
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获取指定单的序列号(按指定笔数)
        /// </summary>
        /// <param name="inStorageInBillID">单据号</param>
        /// <returns></returns>
        public DataTable GetBarCodeForPackingInStorageMonitor(int inStorageInBillID)
        {
            ////条码名称,规格
            string sql = string.Format("SELECT" + (SysParameter.InStorageMonitorShowCodeCount.Equals(0) ? " " : " top " + SysParameter.InStorageMonitorShowCodeCount.ToString()) + " BarCodeValue,v_Base_Goods.GoodsName,v_Base_Goods.Spec   FROM CK_StorageInBillBarCode left join CK_StorageInBillDtl on ParentSysNo=CK_StorageInBillDtl.SysNo  INNER JOIN v_Base_Goods ON CK_StorageInBillDtl.InGoodsID = v_Base_Goods.InGoodsID  left join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID  where CK_StorageInBillDtl.InStorageInBillID=({0}) and isNull(CK_StorageInBillDtl.Dr,0)<>1 order by CK_StorageInBillBarCode.SysNo desc ", inStorageInBillID);
            // When InStorageMonitorShowCodeCount is 0 there is no TOP clause; for 50 the text
            // becomes "SELECT top 50 BarCodeValue,...". Ordering by serial SysNo descending makes
            // the limit keep the newest serials.
            return base.DataAccess.GetDataTableBySQL(sql);
        }


        /// <summary>
        /// 获取指定单据明细的条码信息
        /// </summary>
        /// <param name="sysNo">单据明细ID</param>
        /// <returns></returns>
        public DataTable GetStorageDtlInfo(int sysNo)
        {
            // Returns every column of the detail row, including rows with Dr = 1.
            string sqlStr = string.Format("select * from CK_StorageInBillDtl where sysNo='{0}'", sysNo);
            return base.DataAccess.GetDataTableBySQL(sqlStr);
        }


        /// <summary>
        /// 更新下位单据信息
        /// </summary>
        /// <param name="inStorageInBillID">单据ID</param>
        /// <param name="sysNo">下位单据行SysNo</param>
        /// <param name="inBillID">下位单据ID</param>
        /// <param name="billID">下位单据号</param>
        /// <param name="tableName">下位单据表名</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="quantity">数量</param>
        public int UpdateReBillInfo(int inStorageInBillID, int sysNo, int inBillID, string billID, string tableName, int inGoodsID, decimal quantity)
        {
            // The placeholders are not in argument order: {4} is the bill ID, {5} the goods ID and
            // {6} the quantity, which is written to virtualQuantity. Every detail row of that bill
            // with that goods is updated, not one row; for bill 10 and goods 7, all such rows get
            // the same Rel values.
            string sql = "update CK_StorageInBillDtl set RelSysNo='{0}',RelInBillID='{1}',RelBillID='{2}',RelBillTableName='{3}', virtualQuantity='{6}'  where inStorageInBillID='{4}' and inGoodsID='{5}'";
            string sqlStr = string.Format(sql, sysNo, inBillID, (billID ?? string.Empty).Replace("'", "''"), (tableName ?? string.Empty).Replace("'", "''"), inStorageInBillID, inGoodsID, quantity);
            return base.DataAccess.ExecuteSql(sqlStr);
        }


        /// <summary>
        /// 获取指定仓库中尚有未出库数量的最早入库明细行
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <returns></returns>

        public int GetFirstSysNo(int inGoodsID, int inWareHouseID)
        {
            // Picks the lowest SysNo among live rows of the goods in that warehouse whose
            // baseQuantity still exceeds OutQuantity, with a NULL OutQuantity counting as 0. For
            // example, rows 5 (10 in, 10 out) and 8 (10 in, 3 out) give 8.
            string sql = string.Format("select min(SysNo) from CK_StorageInBillDtl where inGoodsID={0} and baseQuantity>isnull(OutQuantity,0) and inWareHouseID={1} and isNull(Dr,0)<>1  ", inGoodsID, inWareHouseID);
            object objSysNo = base.DataAccess.GetObject(sql);
            return QConvert.ToInt32(objSysNo);
        }

        /// <summary>
        /// 获取单据的相关信息
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetReBillInfo(int inStorageInBillID)
        {
            // Returns every live detail row of the bill, with all columns.
            string sqlStr = string.Format("select * from CK_StorageInBillDtl where inStorageInBillID={0} and isNull(Dr,0)<>1 ", inStorageInBillID);
            return base.DataAccess.GetDataTableBySQL(sqlStr);
        }

        /// <summary>
        /// 更新出库数量
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="outQuantity"></param>
        /// <returns></returns>
        public int UpdateOutQuantity(int sysNo, decimal outQuantity)
        {
            // The value given replaces outQuantity rather than adding to it, so callers must pass
            // the new running total.
            string selectSql = string.Format("update CK_StorageInBillDtl set outQuantity='{0}' where sysNo={1}", outQuantity, sysNo);
            return base.DataAccess.Update(selectSql);
        }






        /// <summary>
        /// 厂商明细条件
        /// </summary>
        /// <param name="purchaseBatch">采购批次号</param>
        /// <returns></returns>

        public DataTable CK_StorageInBillFactoryCompany(string purchaseBatch)
        {
            // Every join is inner, so a bill missing its dept, sale user or factory company row is
            // dropped; only headers with InBillTypeID 36 and the given batch are returned.
            string sql = string.Format("SELECT     CK_StorageInBill.InStorageInBillID, CK_StorageInBill.StorageInBillID, CK_StorageInBill.StorageBillTime,   Base_FactoryCompany.FactoryCompanyName, Base_FactoryCompany.FactoryCompanyID,CK_StorageInBill.Contacter,CK_StorageInBill.Phone, Base_FactoryCompany.Address FROM         CK_StorageInBillDtl INNER JOIN CK_StorageInBill ON CK_StorageInBill.InStorageInBillID = CK_StorageInBillDtl.InStorageInBillID INNER JOIN Base_Dept ON CK_StorageInBill.InDeptID = Base_Dept.InDeptID INNER JOIN Base_User ON Base_User.InUserID = CK_StorageInBill.SaleUser INNER JOIN Base_FactoryCompany ON CK_StorageInBill.InCompanyID = Base_FactoryCompany.InFactoryCompanyID WHERE     (CK_StorageInBill.InBillTypeID = 36) and  PurchaseBatch='{0}' ", (purchaseBatch ?? string.Empty).Replace("'", "''"));
            return base.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// Holder for the matching header object, set and read by callers; nothing in this class
        /// assigns it.
        /// </summary>
        private CK_StorageInBill _CK_StorageInBill = null;
        /// <summary>
        /// 对应的主表
        /// </summary>
        public CK_StorageInBill CK_StorageInBill
        {
            get
            {
                return _CK_StorageInBill;
            }
            set
            {
                _CK_StorageInBill = value;
            }
        }


        public CK_StorageInBillDtl()
        {
            // The relation tells the base class how to reach this table from a header: rows are
            // tied by InStorageInBillID, loaded with SELECT_BY_INBillID and deleted with
            // DELETE_BY_INBillID, both of which take @InStorageInBillID. The load query's inner
            // joins drop details whose goods or base unit is missing, and the delete only sets Dr
            // to 1.
            DataObjectRelation DORelation = new DataObjectRelation();
            DORelation.TableName = CK_StorageInBillDtl.TABLENAME;
            DORelation.BillID = CK_StorageInBillDtl.BillID;
            DORelation.RelParam = INBillID;
            DORelation.PrimaryKey = CK_StorageInBillDtl.PRIMARYKEY;
            DORelation.Foreignkey = FOREIGNKEY;
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            base.DORelation = DORelation;
        }

        /// <summary>
        /// 主表InStorageInBillID查询相关字表的SQL语句
        /// sql参数 InStorageInBillID
        /// </summary>
        public const string SELECT_BY_INBillID =
       "SELECT CK_StorageInBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName," +
       "        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName," +
       "       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName," +
       "        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12," +
       "        GoodsCustomAName,GoodsCustomBName,v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID FROM CK_StorageInBillDtl" +
       "    INNER JOIN CK_StorageInBill ON CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID" +
       "    INNER JOIN V_Base_Goods_Info ON CK_StorageInBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID" +
       "    LEFT JOIN V_Base_Unit ON CK_StorageInBillDtl.InUnitID=V_Base_Unit.InUnitID" +
       "    LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageInBillDtl.InWareHouseID" +
       "    LEFT JOIN v_Base_Supplier ON CK_StorageInBillDtl.InSupplierID=v_Base_Supplier.InSupplierID" +
       "    left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageInBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo" +
       "     INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID" +
       " WHERE   CK_StorageInBill.InStorageInBillID = @InStorageInBillID " +
       " and (CK_StorageInBillDtl.Dr=0 or CK_StorageInBillDtl.Dr is null)";


        /// <summary>
        /// 主表InStorageInBillID删除相关字表数据的SQL语句
        /// sql参数 InStorageInBillID
        /// </summary>
        public const string DELETE_BY_INBillID =
         "update CK_StorageInBillDtl  set Dr=1  " +
"from CK_StorageInBillDtl " +
"inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID " +

"where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID"

        ;
    }
}
