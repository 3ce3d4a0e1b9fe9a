/*
 * Maps the Base_GoodsPic picture rows that belong to one Base_Goods record, keyed by SysNo and
 * tied to the goods through InGoodsID. The constructor hands the load and soft-delete queries to
 * the relation object. GetGoodsPhoto reads a picture's bytes directly with its own query.
 */
using MELVIMEX.ListData;	
using MELVIMEX.SolveZa;
 
namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_GoodsPic : DataObject
	{
		public const string TABLENAME = "Base_GoodsPic";
		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InGoodsID";
		public const string INBillID ="InGoodsID";
		public const string BillID="GoodsID";	
		/// <summary>
		/// The inner join loads only pictures whose goods row exists, and rows are kept only when
		/// Dr is 0 or null.
		/// </summary>
		public const string SELECT_BY_INBillID = "select Base_GoodsPic.* from Base_GoodsPic  " + 
		"inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID "+
		"where  Base_Goods.InGoodsID = @InGoodsID  "+
		                                                  "and (Base_GoodsPic.Dr=0 or Base_GoodsPic.Dr is null)";
		/// <summary>
		/// Marks every picture of the goods with Dr=1 instead of deleting it.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_GoodsPic  set Dr=1   from Base_GoodsPic "+
		"inner join Base_Goods on Base_GoodsPic.InGoodsID = Base_Goods.InGoodsID "+
			"where  Base_Goods.InGoodsID = @InGoodsID";
		private Base_Goods _Base_Goods = null;
		public Base_Goods Base_Goods
		{
			get{ return _Base_Goods;}
			set{ _Base_Goods = value;}
		}
		
		
		public Base_GoodsPic()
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
		/// <summary>
		/// 根据 inGoodsID 获取
		/// </summary>
		/// <param name="inGoodsID"></param>
		public object  GetGoodsPhoto(int inGoodsID)
		{
			// Matches only pictures flagged IsDefaultPic=1 whose Dr, with null read as 0, is not
			// 1. The bytes come back as a plain object, so the caller has to cast them.
			string strSql = string.Format("select ImageByte from Base_GoodsPic where inGoodsID={0} and isNull(dr,0)<>1 and IsDefaultPic=1", inGoodsID);
			return DataAccess.GetObject(strSql);
		}	
	}
}
