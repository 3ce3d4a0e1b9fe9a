/*
 * Keeps the Base_DeliveryTerms records through DataObjectBase. The constructor registers the
 * table, its key columns and its load and soft-delete SQL as a DataObjectRelation.
 * LoadDataByInObjectIDSql or NewBill sets Record to the Base_DeliveryTerms table of a
 * caller-supplied DataSet. SaveBill and the parameterless delete then work on that Record, while
 * the other delete overloads take keys directly. Deleting only flags rows with Dr=1.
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
	///	交货条款信息设置,这个和交易协议,付款方式以及物价协议组合起来,可以产生不同的采购协议,不同协议的特点不一样,单据之间的数据传入传出,帐目处理也会不同。  
	///Base_DeliveryTerms 
	/// </summary>
	public class Base_DeliveryTerms : DataObjectBase
	{
		#region static
		public const string TABLENAME = "Base_DeliveryTerms";
		public const string PRIMARYKEY = "InDeliveryTermsID";
		public const string INObjectID = "InDeliveryTermsID";
		public const string ObjectID = "DeliveryTermsID";
		public const string SELECT_BY_INBillID = "select * from Base_DeliveryTerms where InDeliveryTermsID = @InDeliveryTermsID";
		/// <summary>
		/// The row is not removed; setting Dr to 1 marks it deleted.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_DeliveryTerms  set Dr=1   where InDeliveryTermsID = @InDeliveryTermsID";
		#endregion
		#region 构造器
		public Base_DeliveryTerms()
		{
			DataObjectRelation objectRelation = new DataObjectRelation() ;
			objectRelation.TableName = Base_DeliveryTerms.TABLENAME ;
			objectRelation.BillID = Base_DeliveryTerms.ObjectID ;
			objectRelation.RelParam = Base_DeliveryTerms.INObjectID ;
			objectRelation.PrimaryKey = Base_DeliveryTerms.PRIMARYKEY ;
			objectRelation.LoadData_By_RelSql = Base_DeliveryTerms.SELECT_BY_INBillID ;
			objectRelation.Delete_By_RelSql  = Base_DeliveryTerms.DELETE_BY_INBillID ;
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
			LoadDataByInObjectIDSql(Base_DeliveryTerms.SELECT_BY_INBillID, inObjectValue, new string[]{Base_DeliveryTerms.TABLENAME}, dsSource );
			this.Record = dsSource.Tables[Base_DeliveryTerms.TABLENAME] ;
			// Accepting changes on the whole DataSet leaves every row Unchanged, so the next Save
			// writes only later edits.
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
			// Uses the key of the first row of Record only; with no rows it returns 0 and sends
			// nothing.
			if(this.Record.Rows.Count<=0)
				return 0;
			result = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InDeliveryTermsID"]) );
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
			// A null list gives 0. Each element passes through QConvert.ToInt32, and the per-key
			// results of the base call are added together.
			if(deleteBill == null) return result ; 
			
			foreach(object obj in deleteBill)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的交货条款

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
			// A null array is not guarded and the foreach throws on it; an empty array gives 0.
			foreach(object obj in inObjectValues)
			{
				result += DeleteByInObjectID( DELETE_BY_INBillID , QConvert.ToInt32(obj));	// 删除具体的交货条款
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
		/// <param name="dsBase_DeliveryTerms">输出DataSet</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_DeliveryTerms)
		{
			// All tables of the DataSet are cleared first, leaving only the row created here.
			foreach(DataTable dt in dsBase_DeliveryTerms.Tables)
			{
				dt.Rows.Clear() ;
			}
			DataRow dr = dsBase_DeliveryTerms.Tables[Base_DeliveryTerms.TABLENAME].NewRow() ;
			// The internal ID must exist before the next line, because the bill-number rule
			// receives it.
			dr[Base_DeliveryTerms.INObjectID]	= Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[Base_DeliveryTerms.ObjectID]		= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME , dr[Base_DeliveryTerms.INObjectID]);			// 生成单据编号规则

			dr["DoBillUser"]					= UserInfo.InUserID;				// 制单人内码
			dr["DoBillDate"]					= System.DateTime.Now.ToString(SysParameter.DateFormat);	// 制作日期

			dsBase_DeliveryTerms.Tables[Base_DeliveryTerms.TABLENAME].Rows.Add(dr) ;
			// Record must point here before SaveBill is called, since SaveBill saves Record.
			this.Record = dsBase_DeliveryTerms.Tables[Base_DeliveryTerms.TABLENAME] ;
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
				// AcceptChanges follows Commit, so rows become Unchanged only once the commit has
				// gone through.
				this.Record.DataSet.AcceptChanges() ;
				return result ;
			}
			catch(Exception ex)
			{
				// On failure every table of the DataSet is reverted to its last accepted state,
				// which removes a row added by NewBill; then the transaction is rolled back and
				// the exception passed on.
				this.Record.DataSet.RejectChanges();
				this.Rollback() ;
				throw ex;
			}
		}
		#endregion
	}
}
