/*
 * Describes the detail rows of a CK_PlanIn bill to the DataObject base class. It gives the table
 * name, the SysNo key, the InPlanInID parent link, and the SQL that loads or soft-deletes all
 * details of one bill. The constructor bundles these constants into a DataObjectRelation. The
 * CK_PlanIn property can hold the parent bill object.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 	需求计划明细表
    /// </summary>
    public class CK_PlanInDtl : DataObject
    {
        /// <summary>
        /// 需求计划明细表
        /// </summary>
        public const string TABLENAME = "CK_PlanInDtl";
        /// <summary>
        /// CK_PlanInDtl表的键值 
        /// </summary>
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// CK_PlanInDtl表的外键 
        /// </summary>
        public const string FOREIGNKEY = "InPlanInID";


        /// <summary>
        /// 采购计划内部单号,指向CK_PlanIn表中对应的行
        /// </summary>
        public const string INBillID = "InPlanInID";
        /// <summary>
        /// 采购计划单据ID
        /// </summary>
        public const string BillID = "PlanInID";

        /// <summary>
        /// 根据出入库单内部单号查询它的明细
        /// </summary>
        public const string SELECT_BY_INBillID = "SELECT CK_PlanInDtl.*,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName " +
                                                "FROM CK_PlanInDtl " +
                                                "INNER JOIN CK_PlanIn ON CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID " +
                                                "INNER JOIN V_Base_Goods_Info ON CK_PlanInDtl.InGoodsID = V_Base_Goods_Info.InGoodsID " +
                                                "LEFT JOIN V_Base_Unit ON CK_PlanInDtl.InUnitID=V_Base_Unit.InUnitID " +
                                                "WHERE   CK_PlanIn.InPlanInID = @InPlanInID  and (CK_PlanInDtl.Dr=0 or CK_PlanInDtl.Dr is null)";
        /// <summary>
        /// 根据采购计划内部单号删除它的明细
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_PlanInDtl  set Dr=1  from CK_PlanInDtl " +
                                                    "inner join CK_PlanIn on CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID " +
                                                    "where  CK_PlanIn.InPlanInID = @InPlanInID";



        /// <summary>
        /// 存储关联的采购计划单
        /// </summary>
        private CK_PlanIn _CK_PlanIn = null;

        /// <summary>
        ///  存储关联的采购计划单 
        /// </summary>
        public CK_PlanIn CK_PlanIn
        {
            // Stores the reference only. It is null until a caller assigns it, because the
            // constructor leaves it unset.
            set { _CK_PlanIn = value; }
            get { return _CK_PlanIn; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_PlanInDtl()
        {
            // @InPlanInID in both SQL texts matches the RelParam name. Deleting sets Dr=1 on every
            // detail of the bill, and loading keeps only Dr 0 or null, so a deleted plan's lines
            // no longer load but remain in the table. The inner join drops lines whose goods have
            // no V_Base_Goods_Info row. A missing unit leaves UnitName null.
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
