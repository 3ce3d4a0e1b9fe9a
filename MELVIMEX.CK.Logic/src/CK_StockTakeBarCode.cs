/*
 * Binds a data object to CK_StockTakeBarCode, whose rows have their own SysNo key and point
 * through ParentSysNo to a CK_StockTakeDtl row. Loading and deleting by the stock-take inner ID
 * reach these rows only through that join.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.Logic
{
	public class CK_StockTakeBarCode : DataObject
	{
		#region 数据库基本字段定义

		/// <summary>
		/// 对应的数据库表 CK_StockTakeBarCode
		/// </summary>
		public const string TABLENAME = "CK_StockTakeBarCode";
		/// <summary>
		/// 主键 SysNo
		/// </summary>
		public const string PRIMARYKEY = "SysNo" ;

		/// <summary>
		///外键 ParentSysNo
		/// </summary>
		public const string FOREIGNKEY = "ParentSysNo" ;


		

		/// <summary>
		/// 内单据编号 InStockTakeID
		/// </summary>
		public const string INObjectID = "InStockTakeID" ;

		/// <summary>
		/// 单据编号 StockTakeID
		/// </summary>
		public const string ObjectID = "StockTakeID" ;
		
		/// <summary>
		/// 主、子表查询的SQL
		/// </summary>
		public const string SELECT_BY_INBillID = @"select CK_StockTakeBarCode.* from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID";

		/// <summary>
		/// 数据库中，删除主、子表的SQL;需要自定义
		/// </summary>
		public const string DELETE_BY_INBillID = @"Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID";
		#endregion
		
		#region 构造函数

		/// <summary>
		/// The relation names InStockTakeID as the bill parameter, yet both SQL texts filter on the
		/// detail table's column of that name rather than on this table.
		/// </summary>
		public CK_StockTakeBarCode() 
		{
			DataObjectRelation objRel = new DataObjectRelation();
			objRel.TableName = TABLENAME;
			objRel.BillID = ObjectID;
			objRel.RelParam = INObjectID ;
			objRel.PrimaryKey = PRIMARYKEY;
            objRel.Foreignkey = FOREIGNKEY;
			objRel.LoadData_By_RelSql  = SELECT_BY_INBillID;
			// Deletion removes the rows outright rather than flagging Dr.
			objRel.Delete_By_RelSql = DELETE_BY_INBillID ;
			this.DORelation = objRel;
		}

		#endregion
	}
}
