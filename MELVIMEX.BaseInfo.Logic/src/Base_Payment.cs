/*
 * Keeps the Base_Payment records through DataObjectBase. The constructor registers the table, its
 * key columns and the SQL for loading one row and for soft-deleting it. NewBill or
 * LoadDataByInObjectIDSql sets Record to the Base_Payment table of the caller's DataSet, and
 * SaveBill writes it within one transaction. Deleting flags a row with Dr=1, and it also changes
 * UploadStatus and OldID.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	///	付款方式设置
	///Base_Payment 
	/// </summary>
	public class Base_Payment : DataObjectBase
	{
		#region static
		public const string TABLENAME = "Base_Payment";
		public const string PRIMARYKEY = "InPaymentID";
		public const string INObjectID = "InPaymentID";
		public const string ObjectID = "PaymentID";
		public const string SELECT_BY_INBillID = "select * from Base_Payment where InPaymentID = @InPaymentID";
		/// <summary>
		/// This is a soft delete: Dr becomes 1, UploadStatus is set to a fixed marker text and
		/// OldID is emptied, all in one update.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_Payment  set Dr=1,UploadStatus='删除后同步',OldID='' where InPaymentID = @InPaymentID";
		#endregion
		#region 构造器
		public Base_Payment()
		{
			DataObjectRelation objectRelation = new DataObjectRelation() ;
			objectRelation.TableName = Base_Payment.TABLENAME ;
			objectRelation.BillID = Base_Payment.ObjectID ;
			objectRelation.RelParam = Base_Payment.INObjectID ;
			objectRelation.PrimaryKey = Base_Payment.PRIMARYKEY ;
			objectRelation.LoadData_By_RelSql = Base_Payment.SELECT_BY_INBillID ;
			objectRelation.Delete_By_RelSql  = Base_Payment.DELETE_BY_INBillID ;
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
			LoadDataByInObjectIDSql(Base_Payment.SELECT_BY_INBillID, inObjectValue, new string[]{Base_Payment.TABLENAME}, dsSource );
			this.Record = dsSource.Tables[Base_Payment.TABLENAME] ;
			// Every row of dsSource ends up Unchanged, so a later Save only picks up edits made
			// after loading.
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
			// Only the first row of Record is deleted; with an empty Record the result is 0 and no
			// SQL runs.
			if(this.Record.Rows.Count<=0)
				return 0;
			result = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InPaymentID"]) );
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
			// A null list returns 0. Each item is turned into an int by QConvert.ToInt32, and the
			// base overload's results are totalled.
			if(deleteBill == null) return result ; 
			
			foreach(object obj in deleteBill)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的付款方式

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
			// A null array is not guarded, so the foreach throws; an empty array returns 0.
			foreach(object obj in inObjectValues)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的付款方式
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
		/// <param name="dsBase_Payment">输出DataSet</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_Payment)
		{
			// Clearing every table means the DataSet afterwards holds just the new row.
			foreach(DataTable dt in dsBase_Payment.Tables)
			{
				dt.Rows.Clear() ;
			}
			DataRow dr = dsBase_Payment.Tables[Base_Payment.TABLENAME].NewRow() ;
			// The internal ID is needed first, since the bill-number rule on the next line takes
			// it as input.
			dr[Base_Payment.INObjectID]		= Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[Base_Payment.ObjectID]		= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME , dr[Base_Payment.INObjectID]);			// 生成单据编号规则

			dr["DoBillUser"]					= UserInfo.InUserID;				// 制单人内码
			dr["DoBillDate"]					= System.DateTime.Now.ToString(SysParameter.DateFormat);	// 制作日期

			dsBase_Payment.Tables[Base_Payment.TABLENAME].Rows.Add(dr) ;
			// Record has to point here before SaveBill or the parameterless delete is used.
			this.Record = dsBase_Payment.Tables[Base_Payment.TABLENAME] ;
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
				// AcceptChanges runs only after Commit, so rows are marked Unchanged only once the
				// data is stored.
				this.Record.DataSet.AcceptChanges() ;
				return result ;
			}
			catch(Exception ex)
			{
				// All tables of the DataSet return to their last accepted state, including removal
				// of a row added by NewBill, before the rollback and rethrow.
				this.Record.DataSet.RejectChanges();
				this.Rollback() ;
				throw ex;
			}
		}
		#endregion
	}
}
