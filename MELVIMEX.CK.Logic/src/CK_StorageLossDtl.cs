/*
 * Describes the detail rows of a storage-loss bill to the base DataObject, keyed by SysNo and tied
 * to their header by InStorageLossID. Deleting sets Dr=1 rather than removing rows. Loading skips
 * the flagged rows and adds goods and unit names from the base views. The CK_StorageLoss property
 * holds a parent object, which stays null until assigned.
 */
namespace MELVIMEX.CK.Logic
{
    using MELVIMEX.ListData;

    public class CK_StorageLossDtl : DataObject
    {
        private CK_StorageLoss _CK_StorageLoss = null;
        public const string BillID = "StorageLossID";
        /// <summary>
        /// The join to CK_StorageLoss limits the update to details whose header row exists for the
        /// given id.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID";
        public const string FOREIGNKEY = "InStorageLossID";
        public const string INBillID = "InStorageLossID";
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// Details with Dr=1 are skipped, while Dr=0 and NULL both count as live. BaseUnitName
        /// comes from the goods' own unit and UnitName from the detail's unit. The INNER JOINs drop
        /// a detail whose goods or base unit has no row in the views, and the LEFT JOIN keeps a
        /// detail with no unit of its own, leaving its UnitName null.
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT CK_StorageLossDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CK_StorageLossDtl    INNER JOIN CK_StorageLoss ON CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID    INNER JOIN V_Base_Goods_Info ON CK_StorageLossDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageLossDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StorageLoss.InStorageLossID = @InStorageLossID  and (CK_StorageLossDtl.Dr=0 or CK_StorageLossDtl.Dr is null)";
        public const string TABLENAME = "CK_StorageLossDtl";

        public CK_StorageLoss CK_StorageLoss
        {
            get { return this._CK_StorageLoss; }
            set { this._CK_StorageLoss = value; }
        }

        /// <summary>
        /// Passes the base class the same load and delete statements as the constants above through
        /// DORelation. InStorageLossID serves as both the parameter name and the foreign key.
        /// </summary>
        public CK_StorageLossDtl()
        {
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = "CK_StorageLossDtl";
            relation.BillID = "StorageLossID";
            relation.RelParam = "InStorageLossID";
            relation.PrimaryKey = "SysNo";
            relation.Foreignkey = "InStorageLossID";
            relation.Delete_By_RelSql = "update CK_StorageLossDtl  set Dr=1  from CK_StorageLossDtl inner join CK_StorageLoss on CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID where  CK_StorageLoss.InStorageLossID = @InStorageLossID";
            relation.LoadData_By_RelSql = "SELECT CK_StorageLossDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CK_StorageLossDtl    INNER JOIN CK_StorageLoss ON CK_StorageLossDtl.InStorageLossID = CK_StorageLoss.InStorageLossID    INNER JOIN V_Base_Goods_Info ON CK_StorageLossDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageLossDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StorageLoss.InStorageLossID = @InStorageLossID  and (CK_StorageLossDtl.Dr=0 or CK_StorageLossDtl.Dr is null)";
            base.DORelation = relation;
        }
    }
}
