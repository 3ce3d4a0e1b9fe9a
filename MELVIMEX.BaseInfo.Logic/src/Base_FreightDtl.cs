/*
 * Describes the Base_FreightDtl detail table to the DataObject base. SysNo is registered as
 * primary key and InFreightID as foreign key to Base_Freight. The registered SQL loads the details
 * of one freight record, keeping only rows whose Dr is 0 or null, and deletes by setting Dr to 1
 * on every detail with that InFreightID.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 运费费用表明细表
	/// </summary>
	public class Base_FreightDtl : DataObject
	{
        public Base_FreightDtl()
		{
			// RelParam uses the foreign key InFreightID, so both statements are keyed by the
			// parent record and act on all of its details at once.
			DataObjectRelation doRelationInfo = new DataObjectRelation();
			doRelationInfo.TableName = TABLENAME;
			doRelationInfo.BillID = BillID;
			doRelationInfo.RelParam = INBillID;
			doRelationInfo.PrimaryKey = PRIMARYKEY;
			doRelationInfo.Foreignkey = FOREIGNKEY;
			doRelationInfo.Delete_By_RelSql = DELETE_BY_INBillID;
			doRelationInfo.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation = doRelationInfo;
		}
		/// <summary>
		/// 基本信息数据表名
		/// </summary>
        public const string TABLENAME = "Base_FreightDtl";

		/// <summary>
		/// 主键
		/// </summary>
		public const string PRIMARYKEY = "SysNo";

		/// <summary>
		/// 外键
		/// </summary>
		public const string FOREIGNKEY = "InFreightID";

		/// <summary>
		/// 内部单据号(由业务层赋值)
		/// </summary>
		public const string INBillID = "InFreightID";

		/// <summary>
		/// 单据号(由业务层赋值)
		/// </summary>
		public const string BillID = "FreightID";

		/// <summary>
		/// 运费费用表明细表查询语句(查询指定单据的详细信息)【按【内部主键】查询指定单据信息】
		/// 注参数传递内部主键外键一致
		/// </summary>
        public const string SELECT_BY_INBillID = "select Base_FreightDtl.* from Base_FreightDtl  inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID  and (Base_FreightDtl.Dr=0 or Base_FreightDtl.Dr is null)";

		/// <summary>
		/// 注参数传递内部主键外键一致
		/// </summary>
        public const string DELETE_BY_INBillID = "update Base_FreightDtl  set Dr=1   from Base_FreightDtl inner join Base_Freight on Base_FreightDtl.InFreightID = Base_Freight.InFreightID where  Base_Freight.InFreightID = @InFreightID";

		/// <summary>
		/// A Base_Freight reference held for callers; it is null until set.
		/// </summary>
		private Base_Freight _Base_Freight = null;
		public Base_Freight Base_Freight
		{
			get	
			{
				return _Base_Freight;
			}
			set
			{
				_Base_Freight = value;
			}
		}
	}
}
