/*
 * Registers the SC_MRPWarning table with the DataObject framework as a child of an SC_MRP bill.
 * The constructor fills one DataObjectRelation with the table name, key columns and two SQL texts
 * that both take @InMRPID. The load text joins through SC_MRP and returns the warning rows of that
 * bill. The delete text sets Dr=1 on those rows instead of removing them, and the SC_MRP property
 * only holds a reference to the parent object.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SC_MRPWarning.
	/// </summary>
	public class SC_MRPWarning:DataObject
	{
		#region table's fields define
		/// <summary>
		///表名:MRP预警
		/// </summary>
		public const string  TABLENAME="SC_MRPWarning";
		///<summary>
		///表的主键:MRP预警
		///</summary>
		public const string   PRIMARYKEY="SysNo";
		///<summary>
		///表的外键:MRP预警
		///</summary>
		public const string  FOREIGNKEY="InMRPID";
		///<summary>
		///表的对象主键.注意:命名规则如果不一致出错.
		///</summary>
		public const string  INBillID="InMRPID";
		///<summary>
		///字符对象ID号.注意:命名规则如果不一致出错.
		///</summary>
		public const string  BillID="MRPID";
		///<summary>
		///通过INBillID查询语句名称.
		///</summary>
		public const string  SELECT_BY_INBillID="select SC_MRPWarning.* from SC_MRPWarning " 
				+" inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID " 
				+" where " 
				+" SC_MRP.InMRPID = @InMRPID";
		///<summary>
		///通过INBillID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_MRPWarning  set Dr=1  " 
				+"from SC_MRPWarning " 
				+" inner join SC_MRP on SC_MRPWarning.InMRPID = SC_MRP.InMRPID " 
				+" where " 
				+" SC_MRP.InMRPID = @InMRPID";
		#endregion
		
		#region 业务对象的属性
	
		/// <summary>
		/// 对象
		/// </summary>
		public SC_MRP SC_MRP
		{
			get{return _SC_MRP;}
			set{_SC_MRP = value;}
		}
		private SC_MRP   _SC_MRP=null;
				
		#endregion


		public SC_MRPWarning()
		{
			//构造对象关系
			
			DataObjectRelation relation = new DataObjectRelation();

			relation.TableName= TABLENAME;
			relation.BillID= BillID;

			// RelParam and Foreignkey both name InMRPID, matching the @InMRPID parameter in the
			// load and delete texts, so renaming one means changing the SQL too.
			relation.RelParam="InMRPID";
			relation.PrimaryKey=PRIMARYKEY;			
			relation.Foreignkey="InMRPID";
			relation.Delete_By_RelSql=SC_MRPWarning.DELETE_BY_INBillID;
			relation.LoadData_By_RelSql = SC_MRPWarning.SELECT_BY_INBillID;
			this.DORelation = relation;


		}

	}
}
