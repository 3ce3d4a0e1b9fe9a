/*
 * Describes the sales plan detail table to its DataObject base: the constants name the table, its
 * keys and two SQL statements, and the constructor packs them into a DataObjectRelation. The load
 * query joins the plan header, goods and unit views and skips rows whose Dr is 1. The delete
 * statement sets Dr to 1 rather than removing rows. The header link is a settable property that
 * stays null until assigned.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.Logic
{
	/// <summary>
	/// 销售计划单表身(新增单别地方添加常量和方法)
	/// </summary>
	public class XS_SalesPlanDtl : DataObject
	{
		#region Property

		/// <summary>
		/// 销售计划单表头
		/// </summary>
		public XS_SalesPlan XS_SalesPlan 
		{
			// Null until a caller assigns the plan header; nothing in this type sets it.
			get 
			{
				return _XS_SalesPlan;
			}
			set 
			{
				_XS_SalesPlan = value;
			}
		}
		#endregion

		#region 自由添加的一部分代码
		private XS_SalesPlan _XS_SalesPlan = null;
		#endregion

		#region 修改后的代码

		/// <summary>
		/// FOREIGNKEY and INBillID hold the same column name: one serves as the foreign key, the
		/// other as the relation parameter.
		/// </summary>
		public const string TABLENAME = "XS_SalesPlanDtl";													//库表名
		public const string PRIMARYKEY = "SysNo";																//主键ID名称
		public const string FOREIGNKEY = "InSalesPlanID";														//与主表关联列,作为Dtl表外键
        public const string INBillID = "InSalesPlanID";													        //INBillID
		public const string BillID = "SalesPlanID";													        //BillID

		/// <summary>
		/// Rows count as live when Dr is 0 or null. The unit join is LEFT, so rows without a unit
		/// are kept.
		/// </summary>
		public const string SELECT_BY_INBillID = 
            "SELECT XS_SalesPlanDtl.*, V_Base_Unit1.UnitName as BaseUnitName, "
			+ "      GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName, "
			+ "       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, "
			+ "       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12, "
			+ "       GoodsCustomAName,GoodsCustomBName,LowerSalePrice " //低价添加
			+ " FROM XS_SalesPlanDtl " 
			+ "   INNER JOIN XS_SalesPlan ON XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID "
			+ "   INNER JOIN V_Base_Goods_Info ON XS_SalesPlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "
			+ "   LEFT JOIN V_Base_Unit ON XS_SalesPlanDtl.InUnitID=V_Base_Unit.InUnitID "
			+ "   INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID "
			+ "WHERE "
			+ "  XS_SalesPlan.InSalesPlanID = @InSalesPlanID"
			+ "  and (XS_SalesPlanDtl.Dr=0 or XS_SalesPlanDtl.Dr is null)";
		/// <summary>
		/// Deletion marks every detail row of the plan with Dr=1, so the load query no longer
		/// returns them.
		/// </summary>
		public const string DELETE_BY_INBillID = 
            "update XS_SalesPlanDtl " 
			+ " set Dr=1 "
			+ "  from XS_SalesPlanDtl " 
			+ "inner join XS_SalesPlan on XS_SalesPlanDtl.InSalesPlanID = " 
			+ "XS_SalesPlan.InSalesPlanID "
			+ "where "
			+ " XS_SalesPlan.InSalesPlanID = @InSalesPlanID";
		#endregion

		#region 构造函数

		public XS_SalesPlanDtl() 
		{
			DataObjectRelation dr = new DataObjectRelation();

			dr.TableName = TABLENAME;
			dr.BillID = BillID;
			dr.RelParam = INBillID;
			dr.PrimaryKey = PRIMARYKEY;
			dr.Foreignkey = FOREIGNKEY;
			dr.Delete_By_RelSql = DELETE_BY_INBillID;
			dr.LoadData_By_RelSql = SELECT_BY_INBillID;

			// The relation is stored in DORelation, which is set only here.
			this.DORelation = dr;
		}
		#endregion
	}
}
