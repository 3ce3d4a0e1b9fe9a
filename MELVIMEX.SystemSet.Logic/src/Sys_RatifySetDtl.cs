/*
 * Detail-row data object for approval settings. The constructor registers Sys_RatifySetDtl with
 * its SysNo primary key and InRatifySetID foreign key, plus select and soft-delete SQL that reach
 * detail rows through their Sys_RatifySet header. Two overloads return the approving users for a
 * function from stored procedures, and a settable Sys_RatifySet property holds a header object for
 * the caller.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// Sys_RatifySetDtl 的摘要说明。
	/// </summary>
	public class Sys_RatifySetDtl : DataObject
	{
		#region Sys_RatifySetDtl 成员

		public const string TABLENAME="Sys_RatifySetDtl";
		public const string PRIMARYKEY="SysNo";	
		public const string FOREIGNKEY="InRatifySetID";
		public const string INBillID="InRatifySetID";
		public const string BillID="RatifySetID";
		/// <summary>
		/// Only rows whose Dr is 0 or null are loaded, so rows soft-deleted by DELETE_BY_INBillID
		/// drop out.
		/// </summary>
		public const string SELECT_BY_INBillID ="select Sys_RatifySetDtl.* from Sys_RatifySetDtl "
			+" inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID"
			+" where  Sys_RatifySet.InRatifySetID = @InRatifySetID  and (Sys_RatifySetDtl.Dr=0 or Sys_RatifySetDtl.Dr is null)"; 
		/// <summary>
		/// Sets Dr to 1 on every detail row of the given header instead of removing the rows.
		/// </summary>
		public const string DELETE_BY_INBillID ="update Sys_RatifySetDtl"
			+"  set Dr=1 "
			+"  from Sys_RatifySetDtl inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID"
			+" where  Sys_RatifySet.InRatifySetID = @InRatifySetID";

		#endregion

		#region 函数接口


		public System.Data.DataTable GetFunctionRatifyUser(string functionID)
		{
			return this.DataAccess.GetDataTableByProc("pro_FunctionRatifyUser",functionID);	
		}

		/// <summary>
		/// A second procedure narrows the result by approval set and department; arguments are
		/// passed in the order shown.
		/// </summary>
		public System.Data.DataTable GetFunctionRatifyUser(string functionID ,int inRatifySetID,int inDeptID)
		{
			return this.DataAccess.GetDataTableByProc("pro_FunctionRatifyUserDept",functionID,inRatifySetID,inDeptID);	
		}

		#endregion

		#region 变量属性


		public Sys_RatifySet Sys_RatifySet
		{
			get{return _Sys_RatifySet;}
			set{_Sys_RatifySet = value;}
		}
		private Sys_RatifySet _Sys_RatifySet=null;

		#endregion

		#region 构造函数

		public Sys_RatifySetDtl()
		{
			DataObjectRelation objectRelation = new DataObjectRelation();
			objectRelation.TableName = TABLENAME;
			objectRelation.BillID = BillID;
			objectRelation.RelParam = INBillID;
			objectRelation.PrimaryKey = PRIMARYKEY;
			// Unlike Sys_Ratify, the relation also names a foreign key that ties each detail row
			// to its header.
			objectRelation.Foreignkey = FOREIGNKEY;
			objectRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			objectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			
			this.DORelation = objectRelation;
		}
		#endregion
	}
}
