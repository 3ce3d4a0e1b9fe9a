/*
 * Describes purchase-plan detail rows to the data-object layer. The constructor fills a
 * DataObjectRelation with the SysNo key, the InPurchasePlanID link and two SQL texts and assigns
 * it to DORelation. The load text returns only rows with Dr 0 or null, with goods data and
 * BaseUnitName from the goods' own unit. The delete text sets Dr=1 on every detail row of one
 * plan. CG_PurchasePlan also prefixes this delete text to its own header delete, so both must keep
 * the same @InPurchasePlanID placeholder.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
	/// <summary>
	/// 定义业务数据CG_PurchasePlanDtl表的明细表，用于访问数据库的。
	/// </summary>

	public class CG_PurchasePlanDtl:MELVIMEX.ListData.DataObject
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CG_PurchasePlanDtl";
		/// <summary>
		/// 关键字段名
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 关系表的外键名
		/// </summary>
		public const string FOREIGNKEY = "InPurchasePlanID";
		/// <summary>
		/// 单据号数据库里的名
		/// </summary>
		public const string INBillID = "InPurchasePlanID";
		/// <summary>
		/// 单据号在数据库里表的名
		/// </summary>
		public const string BillID = "PurchasePlanID";		
		//采购计划表头
		private  CG_PurchasePlan _CG_PurchasePlan = null;		
		/// <summary>
		/// 按计划内部编码列取得相关计划明细档案的sql语句
		/// </summary>
		public const string SELECT_BY_INBillID = @"SELECT CG_PurchasePlanDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchasePlanDtl
    INNER JOIN CG_PurchasePlan ON CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID
    INNER JOIN V_Base_Goods_Info ON CG_PurchasePlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchasePlanDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE 
  CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID and (CG_PurchasePlanDtl.Dr=0 or CG_PurchasePlanDtl.Dr is null)";
		
		/// <summary>
		/// 按计划内部编码列删除计划明细档案的sql语句
		/// </summary>
		public const string DELETE_BY_INBillID = @"update CG_PurchasePlanDtl  set Dr=1  from CG_PurchasePlanDtl inner join CG_PurchasePlan on CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID where  CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID";

		/// <summary>
		/// 采购计划信息类
		/// </summary>
		public CG_PurchasePlan CG_PurchasePlan
		{
			// Stays null unless a caller assigns a header object.
			get{return _CG_PurchasePlan;}
			set{_CG_PurchasePlan=value;}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public CG_PurchasePlanDtl()
		{
			MELVIMEX.ListData.DataObjectRelation DORelation;
			DORelation=new MELVIMEX.ListData.DataObjectRelation();
			DORelation.TableName=TABLENAME;
			DORelation.BillID=BillID;
			// Matches the @InPurchasePlanID placeholder in both SQL texts below.
			DORelation.RelParam="InPurchasePlanID";
			DORelation.PrimaryKey=PRIMARYKEY;
			DORelation.Foreignkey=FOREIGNKEY;
			// Besides serving this relation, this text is concatenated ahead of CG_PurchasePlan's
			// delete batch, so changing it also changes how a whole plan is deleted.
			DORelation.Delete_By_RelSql=DELETE_BY_INBillID;
			DORelation.LoadData_By_RelSql=SELECT_BY_INBillID;

			this.DORelation=DORelation;
		}
	}
}
