/*
 * Describes the detail rows of a daily receive bill and how they are loaded and deleted by header
 * ID. The constants name the table, its key columns and two SQL statements, and the constructor
 * packs them into DORelation for the DataObject base. The select statement returns only rows whose
 * Dr is 0 or null, joined with goods info and unit names. The delete statement does not remove
 * rows but sets Dr=1 on every detail row of the header. The CK_DailyReceive property holds the
 * header object that a caller assigns; this class never sets it.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 日常领用明细表。
    /// </summary>
    public class CK_DailyReceiveDtl : DataObject
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string TABLENAME = "CK_DailyReceiveDtl";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 外键
        /// </summary>
        public const string FOREIGNKEY = "InDailyReceiveID";
        /// <summary>
        /// 数据库中保存的数据库ID字段
        /// </summary>
        public const string INBillID = "InDailyReceiveID";
        /// <summary>
        /// 数据库中保存的显示ID字段
        /// </summary>
        public const string BillID = "DailyReceiveID";
        /// <summary>
        /// 根据InDailyReceiveID取得CK_DailyReceiveDtl的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT CK_DailyReceiveDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM CK_DailyReceiveDtl
    INNER JOIN CK_DailyReceive ON CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID
    INNER JOIN V_Base_Goods_Info ON CK_DailyReceiveDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CK_DailyReceiveDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE
  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID  and (CK_DailyReceiveDtl.Dr=0 or CK_DailyReceiveDtl.Dr is null)";
        
        
        /// <summary>
        /// 根据InDailyReceiveID删除CK_DailyReceiveDtl的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID"; 

        /// <summary>
        /// 日常领用明细表。
        /// </summary>
        public CK_DailyReceiveDtl()
            : base()
        {
            // Both statements use the @InDailyReceiveID parameter named by RelParam. The unit of
            // the detail row comes from a LEFT JOIN, so a row with no unit still loads with a null
            // UnitName. Goods info and the base unit use INNER JOINs, so a row whose goods or base
            // unit is missing is dropped from the result.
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
        /// 与CK_DailyReceiveDtl发生关系的单据。
        /// </summary>
        public CK_DailyReceive CK_DailyReceive
        {
            get
            {
                return _CK_DailyReceive;
            }
            set
            {
                _CK_DailyReceive = value;
            }
        }
        /// <summary>
        /// 与CK_DailyReceiveDtl发生关系的单据表。
        /// </summary>
        private CK_DailyReceive _CK_DailyReceive = null;
    }
}
