/*
 * Describes the detail rows of a promotion plan to the data-object layer. The constructor packs
 * the table name, key column names and two parameterised SQL statements into one relation object.
 * Those statements load, and soft-delete, all details of a single plan by its internal ID.
 */
using System.Data.OleDb;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.Logic
{
    ///<summary> 
    ///促销计划详细 
    ///</summary>
    public class XS_PromotionSetDtl : DataObject
    {
        public const string TABLENAME = "XS_PromotionSetDtl";

        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "SysNo";

        public const string FOREIGNKEY =  "InPromotionSetID";
		
		public const string INBillID = "InPromotionSetID";

        public const string BillID = "PromotionSetID";

        /// <summary>
        /// Returns the plan's live detail rows joined with goods data. The inner join to
        /// V_Base_Goods_Info drops details whose goods are not in that view. The unit join is a
        /// left join, so a missing unit only leaves UnitName null. Rows with Dr=1 are excluded.
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT XS_PromotionSetDtl.*,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM XS_PromotionSetDtl
    INNER JOIN XS_PromotionSet ON XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID
    INNER JOIN V_Base_Goods_Info ON XS_PromotionSetDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
  LEFT JOIN V_Base_Unit ON XS_PromotionSetDtl.InUnitID=V_Base_Unit.InUnitID
WHERE   XS_PromotionSet.InPromotionSetID = @InPromotionSetID  and (XS_PromotionSetDtl.Dr=0 or XS_PromotionSetDtl.Dr is null)";

        /// <summary>
        /// Soft-deletes every detail of one plan by setting Dr=1 instead of removing rows, so the
        /// select above stops returning them.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update XS_PromotionSetDtl  set Dr=1   from XS_PromotionSetDtl
inner join XS_PromotionSet on XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID
where  XS_PromotionSet.InPromotionSetID = @InPromotionSetID";

        public XS_PromotionSet XS_PromotionSet
        {
            get { return _XS_PromotionSet; }
            set { _XS_PromotionSet = value; }
        }
        private XS_PromotionSet _XS_PromotionSet = null;
		
		public XS_PromotionSetDtl():base()
		{
			DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = BillID;
            doRelation.RelParam = INBillID;
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.Foreignkey = FOREIGNKEY;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            DORelation = doRelation;
		}
		

    }
}
