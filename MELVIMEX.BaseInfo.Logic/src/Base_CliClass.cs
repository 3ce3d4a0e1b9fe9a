/*
 * Keeps the Base_CliClass records. The constructor gives DataObjectBase the table name, the key
 * columns and the load and soft-delete SQL, and the methods below reuse the same constants.
 * NewBill or LoadDataByInObjectIDSql points Record at the Base_CliClass table of the caller's
 * DataSet, and SaveBill then writes Record inside one transaction. Deletes never remove rows: they
 * set Dr=1 for one key, for the first row of Record, or for each key of a batch.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	///	客户分类设置 O 发送后同步  
	///Base_CliClass 
	/// </summary>
	public class Base_CliClass : DataObjectBase
	{
		#region static
		public const string TABLENAME = "Base_CliClass";
		public const string PRIMARYKEY = "InCliClassID";
		public const string INObjectID = "InCliClassID";
		public const string ObjectID = "CliClassID";
		public const string SELECT_BY_INBillID = "select * from Base_CliClass where InCliClassID = @InCliClassID";
		/// <summary>
		/// Soft delete: the row stays in the table and only Dr becomes 1.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_CliClass  set Dr=1   where InCliClassID = @InCliClassID";
		#endregion
		#region 外部方法

		/// <summary>
		/// 查询所有的数据
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects() ;
		}

		/// <summary>
		///新建单据
		/// </summary>
		/// <param name="dsBase_CliClass">输出DataSet</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_CliClass)
		{
			// Every table of the DataSet is emptied, so afterwards it holds just the one new row.
			foreach(DataTable dt in dsBase_CliClass.Tables)
			{
				dt.Rows.Clear() ;
			}
			DataRow dr = dsBase_CliClass.Tables[Base_CliClass.TABLENAME].NewRow() ;
			// The internal ID is produced first because the bill-number rule on the next line
			// takes it as input.
			dr[Base_CliClass.INObjectID]	= Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[Base_CliClass.ObjectID]		= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME , dr[Base_CliClass.INObjectID]);			// 生成单据编号规则

			dr["DoBillUser"]					= UserInfo.InUserID;				// 制单人内码
			dr["DoBillDate"]					= System.DateTime.Now.ToString(SysParameter.DateFormat);	// 制作日期

			dsBase_CliClass.Tables[Base_CliClass.TABLENAME].Rows.Add(dr) ;
			// SaveBill and the parameterless DeleteByInObjectID both act on Record, so it must be
			// set before either runs.
			this.Record = dsBase_CliClass.Tables[Base_CliClass.TABLENAME] ;
			return true ;
		}
		/// <summary>
		/// 保存单据数据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int result = 0 ;
			try
			{
				this.BeginTransaction() ;
				
				result = this.Save();
				
				this.Commit() ;
				// Rows are marked Unchanged only after Commit has succeeded.
				this.Record.DataSet.AcceptChanges() ;
				return result ;
			}
			catch(Exception ex)
			{
				// RejectChanges returns every table of the DataSet to its last accepted state,
				// which also drops a row added by NewBill; then the transaction is rolled back and
				// the exception rethrown.
				this.Record.DataSet.RejectChanges();
				this.Rollback() ;
				throw ex;
			}
		}
		#endregion
		#region 构造器
		public Base_CliClass()
		{
			DataObjectRelation objectRelation = new DataObjectRelation() ;
			objectRelation.TableName = Base_CliClass.TABLENAME ;
			objectRelation.BillID = Base_CliClass.ObjectID ;
			objectRelation.RelParam = Base_CliClass.INObjectID ;
			objectRelation.PrimaryKey = Base_CliClass.PRIMARYKEY ;
			objectRelation.LoadData_By_RelSql = Base_CliClass.SELECT_BY_INBillID ;
			objectRelation.Delete_By_RelSql  = Base_CliClass.DELETE_BY_INBillID ;
			this.DORelation = objectRelation ;
		}
		#endregion
		#region 通用内部方法
        
		/// <summary>
		/// 根据内码从类的实体装载数据
		/// </summary>
		/// <param name="inObjectValue">对象内码</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
			LoadDataByInObjectIDSql(Base_CliClass.SELECT_BY_INBillID, inObjectValue, new string[]{Base_CliClass.TABLENAME}, dsSource );
			this.Record = dsSource.Tables[Base_CliClass.TABLENAME] ;
			// Marks every row of dsSource as Unchanged, not just this table's rows, so a later
			// Save sees only edits made after loading.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据内码删除类的实体数据
		/// </summary>
		/// <param name="inObjectValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int result = 0;
			DeleteByInObjectID( DELETE_BY_INBillID, inObjectValue);
			return result ;
		}
		public override int DeleteByInObjectID()
		{
			int result = 0;
			// Only the first row of Record is deleted; an empty Record returns 0 with no database
			// call.
			if(this.Record.Rows.Count<=0)
				return 0;
			result = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InCliClassID"]) );
			return result ;
		}
		/// <summary>
		/// 根据一批主键删除一批实体
		/// </summary>
		/// <param name="deleteBill">一批主键</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int result = 0;
			// A null list returns 0. Otherwise each element is converted with QConvert.ToInt32,
			// and the results of the base overload are summed.
			if(deleteBill == null) return result ; 
			
			foreach(object obj in deleteBill)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的客户分类

			}
			return result;
		}
		/// <summary>
		/// 根据一批主键删除一批实体
		/// </summary>
		/// <param name="inObjectValues">一批主键</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int result = 0;
			// There is no null check here: a null array makes the foreach throw, while an empty
			// one returns 0.
			foreach(object obj in inObjectValues)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的客户分类
			}
			return result;
		}
		#endregion
	}
}
