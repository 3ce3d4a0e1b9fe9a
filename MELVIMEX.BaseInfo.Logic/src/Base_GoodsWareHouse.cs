/*
 * Maps Base_GoodsWareHouse rows, the per-company warehouse entries of one Base_Goods record, keyed
 * by SysNo and tied to the goods through InGoodsID. Its only logic is the constructor, which hands
 * the load and soft-delete queries to the relation object.
 */
using MELVIMEX.ListData;	
using MELVIMEX.SolveZa;
 
namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_GoodsWareHouse : DataObject
	{
		public const string TABLENAME = "Base_GoodsWareHouse";
		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InGoodsID";
		public const string INBillID ="InGoodsID";
		public const string BillID="GoodsID";	
		public const string SELECT_BY_INBillID = 
		"  select Base_GoodsWareHouse.*,Base_Company.CompanyName,Base_WareHouse.WareHouseID ,Base_WareHouse.WareHouseName    "+
		"from Base_GoodsWareHouse         "+
		"inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID        "+
		"inner join Base_WareHouse on Base_GoodsWareHouse.InWareHouseID = Base_WareHouse.InWareHouseID        "+
		"inner join Base_Company on Base_GoodsWareHouse.InCompanyID = Base_Company.InCompanyID    "+
		"where  Base_Goods.InGoodsID = @InGoodsID        "+
		"and (Base_GoodsWareHouse.Dr=0 or Base_GoodsWareHouse.Dr is null)       "+
		"and  Base_GoodsWareHouse.InCompanyID=@inCompanyID  order by Base_GoodsWareHouse.InCompanyID asc";

		/// <summary>
		/// Marks the goods' warehouse rows with Dr=1 for every company, while the load query above
		/// covers only one company.
		/// </summary>
		public const string DELETE_BY_INBillID =
 "update Base_GoodsWareHouse  set Dr=1   from Base_GoodsWareHouse inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID"+ " " +
 "where  Base_Goods.InGoodsID = @InGoodsID";
									
		private Base_Goods _Base_Goods = null;
		public Base_Goods Base_Goods
		{
			get{ return _Base_Goods;}
			set{ _Base_Goods = value;}
		}
									
		public Base_GoodsWareHouse()
		{
			DataObjectRelation doRel = new DataObjectRelation();
			doRel.TableName = TABLENAME;
			doRel.BillID = BillID;
			doRel.RelParam = "InGoodsID";
			doRel.PrimaryKey = PRIMARYKEY;
			doRel.Foreignkey = FOREIGNKEY;		
			doRel.Delete_By_RelSql = DELETE_BY_INBillID;
			doRel.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation = doRel;		
		}
	}
}
