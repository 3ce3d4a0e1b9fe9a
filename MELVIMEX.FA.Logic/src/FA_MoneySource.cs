/*
 * Manages a money-source bill kept as a single FA_MoneySource row on top of DataObjectBase. The
 * constructor registers the table, key columns and SQL. NewBill or LoadDataByInObjectIDSql binds
 * base.Record to the caller's DataSet, and SaveBill writes it inside a transaction. Deletes are
 * soft, setting Dr to 1 by internal ID. Callers must pass a non-null DataSet holding the
 * FA_MoneySource table and a non-null ID array, and must create or load a bill before SaveBill or
 * the parameterless delete.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData ;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资金来源单业务实体类
	/// </summary>
	public class FA_MoneySource:DataObjectBase
	{

		#region 类属性
		public const string TABLENAME = "FA_MoneySource" ;
		public const string PRIMARYKEY = "InMoneySourceID" ;
		public const string INObjectID = "InMoneySourceID" ;
		public const string ObjectID   = "MoneySourceID" ;
		public const string SELECT_BY_INBillID = "select * from FA_MoneySource where InMoneySourceID = @InMoneySourceID";
		public const string DELETE_BY_INBillID = "update FA_MoneySource " +
			" set Dr=1  " +
			" where InMoneySourceID = @InMoneySourceID" ;
		#endregion

		#region 类方法


		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 实现业务实体类的添加函数
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_MoneySource)
		{
			// Clears every table first, so the DataSet ends up holding just the new bill row.
			foreach(DataTable dt in dsFA_MoneySource.Tables)
			{
				dt.Rows.Clear();
			}
			
			DataRow newRow;
			
			newRow =  dsFA_MoneySource.Tables[TABLENAME].NewRow();
			// The internal ID is assigned first because the bill number on the next line is
			// derived from it.
			newRow["InMoneySourceID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			
			// 根据编码规则得到本身的单据ID
			newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InMoneySourceID"]);
			// Only the creator and creation date are filled in; other columns take the DataTable
			// column defaults, which are DBNull unless set.
			newRow["DoBillUser"] = UserInfo.InUserID ;
			newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsFA_MoneySource.Tables[TABLENAME].Rows.Add(newRow);
			// Record is what SaveBill and the parameterless delete act on.
			base.Record = dsFA_MoneySource.Tables[TABLENAME];
			return true;
		}


		/// <summary>
		/// 实现业务实体类的保存
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int ret = 0;

			try
			{
				// 开启事物
				base.BeginTransaction() ;
				
				// 保存控制信息
				ret  = base.Save();
				
				// Changes are accepted only after Commit, so on failure the rows keep their
				// pending state.
				base.Commit() ;
				
				base.Record.DataSet.AcceptChanges();
				return ret;
			}
			catch (Exception err)
			{
				// Reverts in-memory edits and rolls back the transaction before rethrowing.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}



		/// <summary>
		/// 构造函数其对数据关系进行定义
		/// </summary>
		public FA_MoneySource()
		{
			// Every base load, save and delete call depends on the relation set up here.
			DataObjectRelation dr = new DataObjectRelation();
			dr.TableName = TABLENAME;			//从表的数据表
			dr.BillID = ObjectID;				//返回ID串
			dr.RelParam = INObjectID;			// 关联表中的关联参数
			dr.PrimaryKey  = INObjectID  ;				// 主数据表中的主键

			dr.LoadData_By_RelSql       = SELECT_BY_INBillID ;	// 加载实体数据的查询语句
			dr.Delete_By_RelSql         = DELETE_BY_INBillID ;	// 删除的SQL语句

			base.DORelation             = dr ;
		}
		/// <summary>
		/// 通过查找代码得到业务对象中的数据
		/// </summary>
		/// <param name="inObjectValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectValue , DataSet dsSource)
		{
			string strSQL = SELECT_BY_INBillID ;
			base.LoadDataByInObjectIDSql(	strSQL,
				inObjectValue,
				new string[] {TABLENAME},
				dsSource) ;
			// Record now points at the loaded table, and AcceptChanges marks it Unchanged so only
			// later edits are saved.
			base.Record = dsSource.Tables[TABLENAME] ;
			dsSource.AcceptChanges() ;

		}
		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="inObjectValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int ret = 0;
			
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);

			return ret;
		}
		public override int DeleteByInObjectID()
		{
			int ret = 0;
			// Record must already be set; with no rows this returns 0, otherwise it deletes the
			// bill whose ID is in the first row.
			if (! (base.Record.Rows.Count > 0))
			{
				return 0 ;
			}
			
			ret = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InMoneySourceID"])) ;
			return ret;
		}

		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int ret = 0;
			
			if (deleteBill == null)
			{
				return ret;
			}
			
			// Sums the base result for each ID; a null list returns 0.
			foreach(object inBillIDValue in deleteBill)
			{
				ret += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inBillIDValue));
			}
			return ret;
		}
		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="inObjectValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int ret = 0;
			// Same summing as the ArrayList overload; the array must not be null.
			foreach(object inObjectValue in inObjectValues)
			{
				ret += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inObjectValue));
			}
			return ret;
		}

				#endregion

	}

}
