/*
 * Describes purchase-application detail rows to the shared data-object layer. The constructor
 * fills one DataObjectRelation with the table name, the SysNo key, the InPurchaseApplyID link to
 * the header, and two SQL texts, and then assigns it to the inherited DORelation. The load text
 * returns only rows whose Dr is 0 or null. It joins goods and unit views, and the aliased
 * V_Base_Unit1 supplies the goods' own unit as BaseUnitName. The delete text removes nothing: it
 * sets Dr=1 on every detail row of one header, and later loads then skip those rows.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
	/// <summary>
	/// 定义业务数据CG_PurchaseApplyDtl表的明细表，用于访问数据库的。
	/// </summary>

	public class CG_PurchaseApplyDtl:MELVIMEX.ListData.DataObject
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CG_PurchaseApplyDtl";
		/// <summary>
		/// 关键字段名
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 关系表的外键名
		/// </summary>
		public const string FOREIGNKEY = "InPurchaseApplyID";
		/// <summary>
		/// 单据号数据库里的名
		/// </summary>
		public const string INBillID = "InPurchaseApplyID";
		/// <summary>
		/// 单据号在数据库里表的名
		/// </summary>
		public const string BillID = "PurchaseApplyID";		
		//采购申请表头
		private  CG_PurchaseApply _CG_PurchaseApply = null;		
		/// <summary>
		/// 按申请内部编码列取得相关申请明细档案的sql语句
		/// </summary>
		public const string SELECT_BY_INBillID = @"SELECT CG_PurchaseApplyDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseApplyDtl
    INNER JOIN CG_PurchaseApply ON CG_PurchaseApplyDtl.InPurchaseApplyID = CG_PurchaseApply.InPurchaseApplyID
    INNER JOIN V_Base_Goods_Info ON CG_PurchaseApplyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchaseApplyDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE 
  CG_PurchaseApply.InPurchaseApplyID = @InPurchaseApplyID and (CG_PurchaseApplyDtl.Dr=0 or CG_PurchaseApplyDtl.Dr is null)";
		
		/// <summary>
		/// 按申请内部编码列删除申请明细档案的sql语句
		/// </summary>
		public const string DELETE_BY_INBillID = @"update CG_PurchaseApplyDtl  set Dr=1  from CG_PurchaseApplyDtl inner join CG_PurchaseApply on CG_PurchaseApplyDtl.InPurchaseApplyID = CG_PurchaseApply.InPurchaseApplyID where  CG_PurchaseApply.InPurchaseApplyID = @InPurchaseApplyID";

		/// <summary>
		/// 采购申请信息类
		/// </summary>
		public CG_PurchaseApply CG_PurchaseApply
		{
			// Holds whatever header object a caller assigned; nothing in this class fills it, so
			// it stays null until set.
			get{return _CG_PurchaseApply;}
			set{_CG_PurchaseApply=value;}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public CG_PurchaseApplyDtl()
		{
			//设置关系表，
			MELVIMEX.ListData.DataObjectRelation DORelation;
			DORelation=new MELVIMEX.ListData.DataObjectRelation();
			DORelation.TableName=TABLENAME;
			DORelation.BillID=BillID;
			// Kept equal to the @InPurchaseApplyID placeholder that both SQL texts use, so one
			// parameter value serves loading and deleting alike.
			DORelation.RelParam="InPurchaseApplyID";
			DORelation.PrimaryKey=PRIMARYKEY;
			// Detail rows point to their header through InPurchaseApplyID, while each row is
			// identified by SysNo.
			DORelation.Foreignkey=FOREIGNKEY;
			
			DORelation.Delete_By_RelSql=DELETE_BY_INBillID;
			// Because of the inner joins in this SELECT, a detail row whose goods or whose goods'
			// base unit has no match is not loaded; a missing line unit only leaves UnitName null.
			DORelation.LoadData_By_RelSql=SELECT_BY_INBillID;
			// The relation is fully filled before it is assigned, so the base object never sees a
			// partly set relation.
			this.DORelation=DORelation;
		}
	}
}
