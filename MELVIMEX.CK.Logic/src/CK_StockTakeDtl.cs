/*
 * Describes the stock-take detail table to the DataObject base class: its name, its SysNo key, its
 * InStockTakeID foreign key, and the SQL used to load and soft-delete the details of one stock
 * take.
 */
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
 
namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// 盘点单明细
	/// </summary>
	public class CK_StockTakeDtl :  DataObject
	{
		#region 表名和主键:因对应的配置而异

		/// <summary>
		/// 单据表名
		/// </summary>
		public const string TABLENAME = "CK_StockTakeDtl";
		/// <summary>
		/// 单据表的主键ID
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 外键ID
		/// </summary>
		public const string FOREIGNKEY = "InStockTakeID";
		#endregion

		#region 字段名称：各个单据的关系对应的配置而异
		/// <summary>
		/// 主表单据的主键ID
		/// </summary>
		public const string INBillID = "InStockTakeID";
		/// <summary>
		/// 主表单据的单据编号
		/// </summary>
		public const string BillID = "StockTakeID";
		#endregion

		#region 取单据的SQL语句
		/// <summary>
		/// 获取一张单据的明细表,通过传入的单据ID
		/// </summary>
		public  const string SELECT_BY_INBillID = 
			"SELECT CK_StockTakeDtl.*,V_Base_Unit1.UnitName as BaseUnitName," +
			"       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName," +
			"        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName," +
			"        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12," +
			"        GoodsCustomAName,GoodsCustomBName "+
			"FROM CK_StockTakeDtl  "+ 
		  "  INNER JOIN CK_StockTake ON CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID  "+
          "  INNER JOIN V_Base_Goods_Info ON CK_StockTakeDtl.InGoodsID = V_Base_Goods_Info.InGoodsID  "+
          "  LEFT JOIN V_Base_Unit ON CK_StockTakeDtl.InUnitID=V_Base_Unit.InUnitID  "+
          "  INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "+
            "WHERE "+
			 "  CK_StockTake.InStockTakeID = @InStockTakeID  and (CK_StockTakeDtl.Dr=0 or CK_StockTakeDtl.Dr is null)";

		/// <summary>
		/// 根据ID删除单据的SQL语句
		/// </summary>
		public const string DELETE_BY_INBillID = 
            "update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl " +
			"inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID "+ 
			"where  CK_StockTake.InStockTakeID = @InStockTakeID";
		#endregion
		#region 业务属性
		/// <summary>
		/// 主表引用
		/// </summary>
		public CK_StockTake CK_StockTake
		{
			get
			{return _CK_StockTake;}
			set
			{_CK_StockTake=value;}
		}
		/// <summary>
		/// Stays null until a caller assigns the header through the property; nothing in this class
		/// sets it.
		/// </summary>
		private CK_StockTake _CK_StockTake=null;
		#endregion
		#region 关系定义
		/// <summary>
		/// 构造函数
		/// </summary>
		public CK_StockTakeDtl()
		{
			DataObjectRelation dorTemp = new DataObjectRelation();
			dorTemp.TableName = TABLENAME;
			dorTemp.BillID = BillID;
			// The @InStockTakeID placeholder in both SQL texts matches this parameter name.
			dorTemp.RelParam = "InStockTakeID";
			dorTemp.PrimaryKey = PRIMARYKEY;
			// Unlike the header-only sign-back bill, this relation also names InStockTakeID as the
			// foreign key that ties each row to its header.
			dorTemp.Foreignkey = FOREIGNKEY;
			// The delete SQL sets Dr=1 on every detail row of the given stock take instead of
			// removing the rows.
			dorTemp.Delete_By_RelSql = DELETE_BY_INBillID;
				// The load SQL keeps only rows whose Dr is 0 or null. Its inner joins also drop
				// rows whose goods or base unit are missing from the views. The line unit is
				// left-joined, so a row without a matching InUnitID is still returned.
				dorTemp.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation = dorTemp;
		}
		#endregion
	}
}
