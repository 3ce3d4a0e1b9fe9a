/*
 * Describes the detail rows of a CK_AssDisembly bill to the DataObject base class. It names the
 * table, its SysNo key and its InAssDisemblyID parent link, and holds the SQL that loads or
 * soft-deletes every detail row of one parent bill. The constructor packs these constants into a
 * DataObjectRelation. The CK_AssDisembly property can carry a reference to the parent bill object.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 	组装拆卸单明细表
    /// </summary>
    public class CK_AssDisemblyDtl : DataObject
    {
        /// <summary>
        /// 组装拆卸单明细表
        /// </summary>
        public const string TABLENAME = "CK_AssDisemblyDtl";
        /// <summary>
        /// CK_AssDisemblyDtl表的键值 
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// CK_AssDisemblyDtl表的外键 
        /// </summary>
        public const string FOREIGNKEY = "InAssDisemblyID";


        /// <summary>
        /// 出库单内部单号,指向CK_AssDisembly表中对应的行
        /// </summary>
        public const string INBillID = "InAssDisemblyID";
        /// <summary>
        /// 出库单单据ID
        /// </summary>
        public const string BillID = "AssDisemblyID";

        /// <summary>
        /// 根据出入库单内部单号查询它的明细
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT CK_AssDisemblyDtl.*,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName  FROM CK_AssDisemblyDtl  INNER JOIN CK_AssDisembly ON CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID  INNER JOIN V_Base_Goods_Info ON CK_AssDisemblyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID  LEFT JOIN V_Base_Unit ON CK_AssDisemblyDtl.InUnitID=V_Base_Unit.InUnitID  LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_AssDisemblyDtl.InWareHouseID  WHERE   CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID  and (CK_AssDisemblyDtl.Dr=0 or CK_AssDisemblyDtl.Dr is null)";
        /// <summary>
        /// 根据出库单内部单号删除它的明细
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl "
                                                    + "inner join CK_AssDisembly "
                                                    + "on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID "
                                                    + "where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID";




        /// <summary>
        /// 存储关联的组装拆卸单
        /// </summary>
        private CK_AssDisembly _CK_AssDisembly = null;

        /// <summary>
        ///  存储关联的组装拆卸单 
        /// </summary>
        public CK_AssDisembly CK_AssDisembly
        {
            // The setter only stores the reference. The constructor never assigns it, so it stays
            // null until a caller sets it.
            set { _CK_AssDisembly = value; }
            get { return _CK_AssDisembly; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_AssDisemblyDtl()
        {
            // Both SQL texts use the parameter @InAssDisemblyID, the same name given as RelParam.
            // Delete_By_RelSql only sets Dr=1, and the load query keeps rows whose Dr is 0 or
            // null, so deleted rows stay in the table but stop loading. The inner join to
            // V_Base_Goods_Info drops rows whose InGoodsID has no match there. A missing unit or
            // warehouse only leaves UnitName or WareHouseName null.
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
    }
}
