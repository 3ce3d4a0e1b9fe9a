/*
 * Describes scrap-bill detail rows to the data-object layer. The constructor registers SC_ScrapDtl
 * with its SysNo key and its InScrapID link to the header. It also registers SQL that loads one
 * bill's details whose Dr is 0 or null, with goods and unit columns, or soft-deletes them. The
 * SC_Scrap property only holds a header reference assigned from outside.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// SC_ScrapDtl 的摘要说明。
	/// </summary>
	public class SC_ScrapDtl : DataObject
	{
		#region  定义常量

		public const string TABLENAME = "SC_ScrapDtl";

		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InScrapID";

		public const string INBillID = "InScrapID";

		public const string BillID = "ScrapID";

		/// <summary>
		/// 根据子项传入表头ID
		/// </summary>
		public const string SELECT_BY_INBillID 
			= "SELECT SC_ScrapDtl.*,  "
			+"  GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,  "
			+"  MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,  "
			+"  UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 FROM SC_ScrapDtl "
			+"   INNER JOIN SC_Scrap ON SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID "
			+"   INNER JOIN V_Base_Goods_Info ON SC_ScrapDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "
			+"   LEFT JOIN V_Base_Unit ON SC_ScrapDtl.InUnitID=V_Base_Unit.InUnitID WHERE "
			+"   SC_Scrap.InScrapID = @InScrapID  and (SC_ScrapDtl.Dr=0 or SC_ScrapDtl.Dr is null)";
	
		/// <summary>
		/// 根据表头ID删除明细记录
		/// </summary>
		public const string DELETE_BY_INBillID 
			= "update SC_ScrapDtl  set Dr=1  "
			+"  from SC_ScrapDtl inner join SC_Scrap on SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID where  "
			+"  SC_Scrap.InScrapID = @InScrapID";




		#endregion

		#region 私有变量
		//父对象
		private SC_Scrap _SC_Scrap = null;

		#endregion

		#region 所属表头对象属性
		/// <summary>
		/// 所属表头对象
		/// </summary>
		public SC_Scrap SC_Scrap
		{
			get{return _SC_Scrap;}
			set {_SC_Scrap = value;}
		}
		#endregion

		#region  构造函数

		public SC_ScrapDtl()
		{
			DataObjectRelation relation = new DataObjectRelation();

			relation.TableName = TABLENAME;
			relation.BillID = BillID;
			relation.RelParam = INBillID;
			relation.PrimaryKey = PRIMARYKEY;
			relation.Foreignkey = FOREIGNKEY;
			// Deleting through this relation only sets Dr=1, and the load SQL's Dr condition then
			// leaves those rows out. The load uses inner joins, so a detail whose goods are
			// missing from V_Base_Goods_Info is not returned.
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			
			DORelation = relation;
		}

		#endregion

	}
}
