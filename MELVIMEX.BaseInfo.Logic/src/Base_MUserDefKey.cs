/*
 * Keeps the Base_MUserDefKey records through DataObjectBase. The constructor hands the table name,
 * key columns and the load and soft-delete SQL to the base class. A record reaches Record either
 * by NewBill, which builds one new row in the caller's DataSet, or by LoadDataByInObjectIDSql.
 * SaveBill then stores Record in a transaction. The delete overloads flag rows with Dr=1 by key,
 * by the first loaded row, or by a batch of keys.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	///	此对象可用于设置用户自定义的Key 
	/// </summary>
	public class Base_MUserDefKey : DataObjectBase
	{
		public const string TABLENAME = "Base_MUserDefKey";
		public const string PRIMARYKEY = "InMUserDefKeyID";
		public const string INObjectID = "InMUserDefKeyID";
		public const string ObjectID = "MUserDefKeyID";
		public const string SELECT_BY_INBillID = "select * from Base_MUserDefKey where InMUserDefKeyID = @InMUserDefKeyID";
		/// <summary>
		/// Soft delete: the row remains in the table with Dr set to 1.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_MUserDefKey  set Dr=1   where InMUserDefKeyID = @InMUserDefKeyID";

		public Base_MUserDefKey()
		{
			DataObjectRelation objectRelation = new DataObjectRelation() ;
			objectRelation.TableName = Base_MUserDefKey.TABLENAME ;
			objectRelation.BillID = Base_MUserDefKey.ObjectID ;
			objectRelation.RelParam = Base_MUserDefKey.INObjectID ;
			objectRelation.PrimaryKey = Base_MUserDefKey.PRIMARYKEY ;
			objectRelation.LoadData_By_RelSql = Base_MUserDefKey.SELECT_BY_INBillID ;
			objectRelation.Delete_By_RelSql  = Base_MUserDefKey.DELETE_BY_INBillID ;
			this.DORelation = objectRelation ;
		}

		/// <summary>
		/// 根据内码从类的实体装载数据
		/// </summary>
		/// <param name="inObjectValue">对象内码</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
			LoadDataByInObjectIDSql(Base_MUserDefKey.SELECT_BY_INBillID, inObjectValue, new string[]{Base_MUserDefKey.TABLENAME}, dsSource );
			this.Record = dsSource.Tables[Base_MUserDefKey.TABLENAME] ;
			// Marks all rows of dsSource as Unchanged, so only edits made after loading count as
			// changes for Save.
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
			// Only the first row of Record is targeted; an empty table returns 0 without calling
			// the database.
			if(this.Record.Rows.Count<=0)
				return 0;
			result = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InMUserDefKeyID"]) );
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
			// Null yields 0. Each entry is converted by QConvert.ToInt32, and the base overload's
			// results are summed.
			if(deleteBill == null) return result ; 
			
			foreach(object obj in deleteBill)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的实体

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
			// A null array is not checked and throws in the foreach; an empty array yields 0.
			foreach(object obj in inObjectValues)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的实体
			}
			return result;
		}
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
		/// <param name="dsBase_MUserDefKey">输出DataSet</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_MUserDefKey)
		{
			// Emptying every table leaves the DataSet holding only the new row.
			foreach(DataTable dt in dsBase_MUserDefKey.Tables)
			{
				dt.Rows.Clear() ;
			}
			DataRow dr = dsBase_MUserDefKey.Tables[Base_MUserDefKey.TABLENAME].NewRow() ;
			// The internal ID is generated first because the bill-number rule on the next line is
			// given it.
			dr[Base_MUserDefKey.INObjectID]	= Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[Base_MUserDefKey.ObjectID]		= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME , dr[Base_MUserDefKey.INObjectID]);			// 生成单据编号规则

			dr["DoBillUser"]					= UserInfo.InUserID;				// 制单人内码
			dr["DoBillDate"]					= System.DateTime.Now.ToString(SysParameter.DateFormat);	// 制作日期

			dsBase_MUserDefKey.Tables[Base_MUserDefKey.TABLENAME].Rows.Add(dr) ;
			// SaveBill and the parameterless DeleteByInObjectID act on Record, so it must be set
			// here.
			this.Record = dsBase_MUserDefKey.Tables[Base_MUserDefKey.TABLENAME] ;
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
				// Rows are accepted as Unchanged only after the commit succeeds.
				this.Record.DataSet.AcceptChanges() ;
				return result ;
			}
			catch(Exception ex)
			{
				// RejectChanges restores all tables of the DataSet to their last accepted state,
				// which drops a row added by NewBill, before the rollback and rethrow.
				this.Record.DataSet.RejectChanges();
				this.Rollback() ;
				throw ex;
			}
		}
	}
}
