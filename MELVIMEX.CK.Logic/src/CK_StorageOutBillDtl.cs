/*
 * Describes CK_StorageOutBillDtl detail rows to the DataObject base class. It gives the table
 * name, the SysNo key, the InStorageOutBillID parent link, and the SQL that loads or soft-deletes
 * all details of one outgoing bill. Other methods build SQL text directly and run it through the
 * inherited DataAccess, for single-column lookups, finish-quantity updates, related-bill fields
 * and batch searches. Text values pass through EscapeSqlText and column names through
 * QuoteIdentifier before being formatted in. Integer ids are formatted in as numbers.
 */
using System;
using System.Data;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 	出库单明细表
    /// </summary>
    public class CK_StorageOutBillDtl : DataObject
    {
        /// <summary>
        /// 出库单明细表
        /// </summary>
        public const string TABLENAME = "CK_StorageOutBillDtl";
        /// <summary>
        /// CK_StorageOutBillDtl表的键值 
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// CK_StorageOutBillDtl表的外键 
        /// </summary>
        public const string FOREIGNKEY = "InStorageOutBillID";


        /// <summary>
        /// 出库单内部单号,指向CK_StorageOutBill表中对应的行
        /// </summary>
        public const string INBillID = "InStorageOutBillID";
        /// <summary>
        /// 出库单单据ID
        /// </summary>
        public const string BillID = "StorageOutBillID";

        /// <summary>
        /// 根据出入库单内部单号查询它的明细
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT CK_StorageOutBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName,LowerSalePrice,
                                            v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID FROM CK_StorageOutBillDtl 
                                              INNER JOIN CK_StorageOutBill ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID
                                              INNER JOIN V_Base_Goods_Info ON CK_StorageOutBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
                                              LEFT JOIN V_Base_Unit ON CK_StorageOutBillDtl.InUnitID=V_Base_Unit.InUnitID
                                              LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageOutBillDtl.InWareHouseID
                                              LEFT JOIN v_Base_Supplier ON CK_StorageOutBillDtl.InSupplierID=v_Base_Supplier.InSupplierID
                                              left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageOutBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo 
                                                INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID  and (CK_StorageOutBillDtl.Dr=0 or CK_StorageOutBillDtl.Dr is null)";
        /// <summary>
        /// 根据出库单内部单号删除它的明细
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_StorageOutBillDtl  set Dr=1   from CK_StorageOutBillDtl "
                                                    + "inner join CK_StorageOutBill "
                                                    + "on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID "
                                                    + "where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID";




        /// <summary>
        /// 存储关联的出库单
        /// </summary>
        private CK_StorageOutBill _CK_StorageOutBill = null;

        /// <summary>
        ///  存储关联的出库单 
        /// </summary>
        public CK_StorageOutBill CK_StorageOutBill
        {
            set { _CK_StorageOutBill = value; }
            // Returns null until a caller assigns a parent, because the constructor never sets it.
            get { return _CK_StorageOutBill; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StorageOutBillDtl()
        {
            // @InStorageOutBillID in both SQL texts matches the RelParam name. Deleting sets Dr=1,
            // and loading keeps Dr 0 or null. The load's inner joins to goods and to the goods'
            // base unit (aliased V_Base_Unit1) drop lines lacking either. The left joins to unit,
            // warehouse, supplier and the stock-in detail view only leave those columns null.
            DORelation = new DataObjectRelation
            {
                TableName = TABLENAME,
                BillID = BillID,
                RelParam = INBillID,
                PrimaryKey = PRIMARYKEY,
                Foreignkey = FOREIGNKEY,
                Delete_By_RelSql = DELETE_BY_INBillID,
                LoadData_By_RelSql = SELECT_BY_INBillID
            };
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles every single quote so the text stays inside a quoted SQL literal. For
            // example, A'B becomes A''B. Null stays null, which string.Format then renders as an
            // empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将列名包装为SQL标识符
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteIdentifier(string name)
        {
            // An empty or null name would produce a bare [] in the SQL, so it is rejected first.
            if (string.IsNullOrEmpty(name))
            {
                // The message text is the literal word columnName, not the value passed in.
                throw new ArgumentException("columnName");
            }
            // Closing brackets are doubled so the name cannot end the identifier early. For
            // example, Qty]x becomes [Qty]]x].
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 根据主键查询Sql得到特定的列对象值
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public Object GetObjectValue(string columnName, int sysNo)
        {
            // sysNo is an int, so it is formatted in unquoted. The column name always arrives
            // bracketed.
            string sql = string.Format("select {0} from CK_StorageOutBillDtl where sysNo={1}", QuoteIdentifier(columnName), sysNo);
            return (Object)(DataAccess.GetObject(sql));
        }

        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtCK_StorageOutBillDtl"></param>
        /// <param name="isRatify">true为更新，false为取消应收款</param>
        /// <param name="relinBillIDName">找到订单的关联内部单号的列名</param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtCK_StorageOutBillDtl, bool isRatify, string relinBillIDName)
        {
            // The SQL comes from GetUpdateFinishQuantitySQL, which is not part of this class.
            string sql = GetUpdateFinishQuantitySQL(dtCK_StorageOutBillDtl, isRatify, relinBillIDName);
            // Returns whatever count or status DataAccess.Update gives for that SQL.
            return DataAccess.Update(sql);
        }

        /// <summary>
        /// 根据出库单内部单号得到出库单据中的信息
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlInfo(int sysNo)
        {
            // Filters on the detail row's own SysNo, so at most one detail row matches. The left
            // joins keep it even when its warehouse or goods are not found, with those names null.
            string sql = string.Format(@"SELECT     CK_StorageOutBillDtl.InStorageOutBillID, v_Base_Goods.GoodsName ,CK_StorageOutBillDtl.Quantity, v_Base_WareHouse.WareHouseName, CK_StorageOutBillDtl.PurchaseBatch, CK_StorageOutBillDtl.ValidityDate, CK_StorageOutBillDtl.ManuDate 
                                        FROM         CK_StorageOutBillDtl Left JOIN
                                        v_Base_WareHouse ON CK_StorageOutBillDtl.InWareHouseID = v_Base_WareHouse.InWareHouseID Left JOIN
                                        v_Base_Goods ON CK_StorageOutBillDtl.InGoodsID = v_Base_Goods.InGoodsID 
                                          where CK_StorageOutBillDtl.SysNo={0}", sysNo);

            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 得到出库单据的明细信息
        /// </summary>
        /// <param name="inStorageOutBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtl(int inStorageOutBillID)
        {
            // Selects every detail line of the bill except those with Dr=1, where a null Dr counts
            // as 0. The inner join also leaves out lines whose goods are missing from
            // v_Base_Goods.
            string sql = string.Format(@"SELECT     CK_StorageOutBillDtl.SysNo,CK_StorageOutBillDtl.InGoodsID, CK_StorageOutBillDtl.Quantity, v_Base_Goods.GoodsName
FROM         CK_StorageOutBillDtl INNER JOIN
                      v_Base_Goods ON CK_StorageOutBillDtl.InGoodsID = v_Base_Goods.InGoodsID where InStorageOutBillID=({0})  and isNull(Dr,0)<>1 ", inStorageOutBillID);

            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 得到某一行的基本单位数量，成本单价，成本金额，关联单号
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetInfoBySysNo(int sysNo)
        {
            // Returns at most the single row with this SysNo, limited to four columns.
            string sql = string.Format("select baseQuantity,CostPrice,CostMoney,ReBillStr from CK_StorageOUtBillDtl where SysNo='{0}'", sysNo);
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 更新出库单的成本单价、成本金额、 入库单的关联单据Id
        /// </summary>
        /// <param name="inStorageOutBillID"></param>
        /// <param name="sysNo"></param>
        /// <param name="inBillID"></param>
        /// <param name="billID"></param>
        /// <param name="tableName"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="quantity"></param> 
        /// <returns></returns>
        public int UpdateReBillInfo(int inStorageOutBillID, int sysNo, int inBillID, string billID, string tableName, int inGoodsID, Decimal quantity)
        {
            // The placeholders map as follows: {0} sysNo goes into RelSysNo, {4} and {5} select
            // the rows, and {6} quantity goes into virtualQuantity. The WHERE clause uses the bill
            // id and goods id, not a SysNo, so every line of that bill with the same goods is
            // updated.
            string sql = "update CK_StorageOutBillDtl set RelSysNo='{0}',RelInBillID='{1}',RelBillID='{2}',RelBillTableName='{3}', virtualQuantity='{6}' where inStorageOutBillID='{4}' and inGoodsID='{5}'";
            // Only the two text arguments are escaped, because the others are ints or a decimal.
            // For example, sysNo 7 and quantity 2.5 set RelSysNo='7' and virtualQuantity='2.5'.
            sql = string.Format(sql, sysNo, inBillID, EscapeSqlText(billID), EscapeSqlText(tableName), inStorageOutBillID, inGoodsID, quantity);
            // Returns the result of DataAccess.ExecuteSql for the UPDATE.
            return DataAccess.ExecuteSql(sql);
        }

        /// <summary>
        /// 得到出库单据的关联相应的入库单数据
        /// </summary>
        /// <param name="inStorageOutBillID"></param>
        /// <returns></returns>
        public DataTable GetReBillInfo(int inStorageOutBillID)
        {
            // Returns all columns of the bill's detail lines, leaving out only rows with Dr=1.
            string sql = string.Format("select * from CK_StorageOutBillDtl where inStorageOutBillID={0} and isNull(Dr,0)<>1", inStorageOutBillID);
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 根据领料批次得到领料单
        /// </summary>
        /// <param name="purchaseBatch"></param>
        /// <returns></returns>
        public DataTable StorageOutBillByPurchaseBatch(string purchaseBatch)
        {
            // Only bills whose InBillTypeID is 56 qualify. The inner joins to Base_Dept and
            // Base_User drop bills lacking either. There is one result row per matching detail
            // line, so a bill with two lines in the batch appears twice.
            string sql = string.Format(@"SELECT     CK_StorageOutBill.InStorageOutBillID, CK_StorageOutBill.StorageOutBillID, CK_StorageOutBill.StorageBillTime, CK_StorageOutBill.RelBillID, Base_User.UserName, Base_Dept.DeptName
FROM         CK_StorageOutBillDtl INNER JOIN
                      CK_StorageOutBill ON CK_StorageOutBill.InStorageOutBillID = CK_StorageOutBillDtl.InStorageOutBillID INNER JOIN 
                      Base_Dept ON CK_StorageOutBill.InDeptID = Base_Dept.InDeptID 
                       INNER JOIN Base_User ON Base_User.InUserID = CK_StorageOutBill.SaleUser
WHERE     (CK_StorageOutBill.InBillTypeID = 56) and  PurchaseBatch='{0}' ", EscapeSqlText(purchaseBatch));
            return DataAccess.GetDataTableBySQL(sql);
        }
    }
}
