using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SC_MRPManufacture.
	/// </summary>
	public class SC_MRPManufacture:DataObject
	{
		#region table's fields define
		/// <summary>
		///表名:MRP生产
		/// </summary>
		public const string  TABLENAME="SC_MRPManufacture";
		///<summary>
		///表的主键:MRP生产
		///</summary>
		public const string   PRIMARYKEY="SysNo";
		///<summary>
		///表的外键:MRP生产
		///</summary>
		public const string  FOREIGNKEY="InGoodsID";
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
		public const string  SELECT_BY_INBillID="select SC_MRPManufacture.* from SC_MRPManufacture " 
												+" inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID " 
												+" where " 
												+" SC_MRP.InMRPID = @InMRPID"
												+" and isnull(SC_MRPManufacture.Dr,0) <> 1";
		///<summary>
		///通过INBillID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_MRPManufacture  set Dr=1   " 
												+" from SC_MRPManufacture " 
												+" inner join SC_MRP on SC_MRPManufacture.InMRPID = SC_MRP.InMRPID " 
												+" where " 
												+" SC_MRP.InMRPID = @InMRPID";
		#endregion
		
		#region 业务对象的属性
	
		/// <summary>
		///对象
		/// </summary>
		public SC_MRP SC_MRP
		{
			get{return _SC_MRP;}
			set{_SC_MRP = value;}
		}
		private SC_MRP   _SC_MRP=null;
				
		#endregion


		public SC_MRPManufacture()
		{
			//构造对象关系
			
			DataObjectRelation relation = new DataObjectRelation();

			// The relation ties these rows to the MRP bill through the InMRPID parameter used in
			// both queries.
			relation.TableName= TABLENAME;
			relation.BillID= BillID;

			relation.RelParam=INBillID;
			relation.PrimaryKey=PRIMARYKEY;			
			relation.Foreignkey=SC_MRPManufacture.FOREIGNKEY;
			// The delete is a soft delete setting Dr to 1; the load query skips rows with Dr set to 1.
			relation.Delete_By_RelSql=SC_MRPManufacture.DELETE_BY_INBillID;
			relation.LoadData_By_RelSql = SC_MRPManufacture.SELECT_BY_INBillID;
			this.DORelation = relation;

		}

	}
}
