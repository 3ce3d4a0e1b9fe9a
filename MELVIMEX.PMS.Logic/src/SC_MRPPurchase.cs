using System;
using MELVIMEX.DataBaseAccess;
using Owf=MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;

namespace MELVIMEX.PMS.Logic
{
	///<summary>
	///SC_MRPPurchase操作类
	///</summary>
	public class SC_MRPPurchase:DataObject
	{

		///<summary>
		///主表
		///</summary>
		public SC_MRP SC_MRP
		{
			get { return  _SC_MRP;}
			set { _SC_MRP = value;}
		}
		private SC_MRP _SC_MRP = null;
	

		/// <summary>
		/// SC_MRPPurchase - 表名 
		/// </summary>
		public const String TABLENAME = "SC_MRPPurchase";

		/// <summary>
		/// SysNo - 表的主键
		/// </summary>
		public const String PRIMARYKEY = "SysNo";

		/// <summary>
		/// InGoodsID - 子表的外键
		/// </summary>
		public const String FOREIGNKEY = "InGoodsID";

		/// <summary>
		/// InMRPID - 主表的Key
		/// </summary>
		public const String INBillID = "InMRPID";

		/// <summary>
		/// MRPID - 主表的Key
		/// </summary>
		public const String BillID = "MRPID";

		/// <summary>
		/// 通过主键值查询子表条的Sql
		/// </summary>
		public const String SELECT_BY_INBillID = @"select SC_MRPPurchase.* from SC_MRPPurchase  inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID";
		
		/// <summary>
		/// 通过主键值删除子表条的Sql
		/// </summary>
		public const String DELETE_BY_INBillID = @"update SC_MRPPurchase  set Dr=1   from SC_MRPPurchase inner join SC_MRP on SC_MRPPurchase.InMRPID = SC_MRP.InMRPID where  SC_MRP.InMRPID = @InMRPID";


		/// <summary>
		/// The purchase lines link to the MRP master by sharing its InMRPID,
		/// as both statements below do.
		/// </summary>
		public SC_MRPPurchase():base()
		{
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = SC_MRPPurchase.TABLENAME;
			dor.BillID = SC_MRPPurchase.BillID;
			dor.RelParam = SC_MRPPurchase.INBillID;
			dor.PrimaryKey = SC_MRPPurchase.PRIMARYKEY;
			dor.Foreignkey = SC_MRPPurchase.FOREIGNKEY;
			dor.Delete_By_RelSql = SC_MRPPurchase.DELETE_BY_INBillID;
			dor.LoadData_By_RelSql = SC_MRPPurchase.SELECT_BY_INBillID;
			this.DORelation = dor;
		}

	}
}
