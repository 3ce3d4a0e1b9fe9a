/*
 * Keeps single-table production line records in SC_ProductLine with no detail level. The
 * constructor registers the table, keys and SQL with the base class through DORelation. Loading
 * binds the table to Record, NewBill replaces the DataSet's contents with one new row, and
 * SaveBill writes pending changes in a transaction. Deleting is soft: DELETE_BY_INBillID sets Dr=1
 * for the given InProductLineID.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	///操作生产线信息表SC_ProductLine 的类
	/// </summary>
	public class SC_ProductLine : DataObjectBase
	{
		/// <summary>
		/// 操作生产线信息的数据表名
		/// </summary>
		public const string TABLENAME="SC_ProductLine";
		/// <summary>
		/// 对应的主键列
		/// </summary>
		public const string PRIMARYKEY="InProductLineID";
		/// <summary>
		/// 单据流水号
		/// </summary>
		public const string INObjectID="InProductLineID";
		/// <summary>
		/// 单据的编号
		/// </summary>
		public const string ObjectID="ProductLineID";
		/// <summary>
		/// 单据查询语句
		/// </summary>
		public const string SELECT_BY_INBillID="select * from SC_ProductLine where InProductLineID = @InProductLineID";
		/// <summary>
		/// 单据删除语句
		/// </summary>		
		public const string DELETE_BY_INBillID="update SC_ProductLine  set Dr=1   where InProductLineID = @InProductLineID";

		public SC_ProductLine()
		{
			DataObjectRelation relation=new DataObjectRelation();
			relation.TableName=TABLENAME;
			// PrimaryKey comes from PRIMARYKEY here, which holds the same column name as
			// INObjectID.
			relation.BillID=ObjectID;relation.RelParam=INObjectID;relation.PrimaryKey=PRIMARYKEY;
			relation.LoadData_By_RelSql=SELECT_BY_INBillID;
			relation.Delete_By_RelSql=DELETE_BY_INBillID;
			this.DORelation=relation;
		}




		#region 实现基类的抽象方法
		/// <summary>
		/// 按单据的流水号查询单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Only one table name is passed because SELECT_BY_INBillID returns a single result
			// set.
			this.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,
				new string[]{TABLENAME},dsSource);

			this.Record=dsSource.Tables[TABLENAME];
			// Accepting changes leaves the loaded rows with no pending changes, so a following
			// save starts from the database's values.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 按单据的流水号删除指定的单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result=0;
			
			// Passes the id to the base delete with the soft-delete statement.
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return result;
		}
		/// <summary>
		/// 通过当前记录制定的流水号删除指定的单据
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int result=0;
			
			// Record must already be bound by a load or NewBill; only an empty table is checked
			// here, and then no database call is made.
			if(this.Record.Rows.Count <=0)
			{
				return 0;
			}
			
			//调用公共的删除实现
			result=base.DeleteByInObjectID(DELETE_BY_INBillID,
				QConvert.ToInt32(this.Record.Rows[0]["InProductLineID"]));
			// Returns what the base delete reports for the first row's InProductLineID.
			return result;		
		}
		/// <summary>
		/// 批量删除，通过指定的流水号ArrayList
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			// A null list returns 0. Otherwise the result adds up the base delete's return for
			// each element converted by QConvert.ToInt32.
			if(deleteBill==null)
			{return 0;}
			int result=0;
			foreach(object obj in deleteBill)
			{
				result+=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(obj));
			}
			return result;

		}
		/// <summary>
		/// 批量删除，通过指定的流水号数组
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			// There is no null check, so inObjectIDValues must not be null.
			int result=0;
			foreach(object obj in inObjectIDValues)
			{
				result+=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(obj));
			}
			return result;
		}
		#endregion

		#region 其它需要实现的公共方法
		public System.Data.DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		public bool NewBill(System.Data.DataSet dsSC_ProductLine)
		{
			//清空所有的Table
			foreach(DataTable dt in dsSC_ProductLine.Tables)
			{dt.Rows.Clear();}
			// Rows in every table of the DataSet are cleared first, so the new row is the only one
			// left. The DataSet must not be null and must contain a SC_ProductLine table.
			DataRow row=dsSC_ProductLine.Tables[TABLENAME].NewRow();
			
			//部分字段的赋值
			//自动生成一个流水号，这个流水号要保证数据的唯一性
			row["InProductLineID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//根据流水号RowID，自动生成一个编号(这个编号是用户可见的)
			row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,row["InProductLineID"]);
			
			//录制人
			row["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
			//录制日期
			row["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

			//保存新单据，设置新单据为当前单据
			dsSC_ProductLine.Tables[TABLENAME].Rows.Add(row);
			// The new row becomes the current record that SaveBill later writes.
			this.Record=dsSC_ProductLine.Tables[TABLENAME];
			return true;
		}
		public virtual int SaveBill()
		{
			int result=0;
			try
			{
				// The save runs inside a transaction, and AcceptChanges follows only after Commit,
				// so row states stay pending if anything fails.
				base.BeginTransaction();
				result=base.Save();
				base.Commit();
				base.Record.DataSet.AcceptChanges();
				return result;
				//END				
			}
			catch(Exception ex)
			{
				// All pending edits in the DataSet are rejected, the transaction is rolled back,
				// and the exception is rethrown to the caller.
				this.Record.DataSet.RejectChanges();
				this.Rollback();
				throw ex;
			}
		}
		#endregion

	}
}
