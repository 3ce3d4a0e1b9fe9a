/*
 * Keeps single-table workshop records in SC_WorkShop, built the same way as the other single-table
 * objects here. The constructor registers the table, keys and SQL with the base class through
 * DORelation. Loading binds the table to Record, NewBill clears the caller's DataSet and adds one
 * new row, and SaveBill writes it in a transaction. Deleting only sets Dr=1 through
 * DELETE_BY_INBillID.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{

	/// <summary>
	/// WorkShop 的摘要说明。
	/// </summary>
	public class SC_WorkShop : DataObjectBase
	{
		/// <summary>
		///操作的数据表
		/// </summary>
		public const string TABLENAME="SC_WorkShop";
		/// <summary>
		/// 数据表的主键
		/// </summary>
		public const string PRIMARYKEY="InWorkShopID";
		/// <summary>
		/// 单据的流水号
		/// </summary>
		public const string INObjectID="InWorkShopID";
		/// <summary>
		/// 单据的编码
		/// </summary>
		public const string ObjectID="WorkShopID";
		/// <summary>
		/// 按编号查询单据的语句
		/// </summary>
		public const string SELECT_BY_INBillID="select * from SC_WorkShop where InWorkShopID = @InWorkShopID";
		/// <summary>
		/// 按编号删除单据的语句
		/// </summary>		
		public const string DELETE_BY_INBillID="update SC_WorkShop  set Dr=1   where InWorkShopID = @InWorkShopID";
		#region SC_WorkShop 成员
		public System.Data.DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		/// <summary>
		/// The DataSet must not be null and must contain a SC_WorkShop table.
		/// </summary>
		public bool NewBill(System.Data.DataSet dsSC_WorkShop)
		{
			//清空所有的Table
			foreach(DataTable dt in dsSC_WorkShop.Tables)
			{dt.Rows.Clear();}
			// Rows of every table were cleared above, so after the Add below this row is the only
			// one in the DataSet.
			DataRow row=dsSC_WorkShop.Tables[TABLENAME].NewRow();
		
			//部分字段的赋值
			//自动生成一个流水号，这个流水号要保证数据的唯一性
			row["InWorkShopID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//根据流水号RowID，自动生成一个编号(这个编号是用户可见的)
			row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,row["InWorkShopID"]);
			
			//录制人
			row["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
			//录制日期
			row["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

			//保存新单据，设置新单据为当前单据
			dsSC_WorkShop.Tables[TABLENAME].Rows.Add(row);
			// The new row becomes the current record that SaveBill writes.
			this.Record=dsSC_WorkShop.Tables[TABLENAME];
			return true;
		}
		public virtual int SaveBill()
		{
			int result=0;
			try
			{
				// The save runs inside a transaction, and row states are accepted only after
				// Commit succeeds.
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
				// and the exception is rethrown.
				this.Record.DataSet.RejectChanges();
				this.Rollback();
				throw ex;
			}
		}
		#endregion


		public SC_WorkShop()
		{
			DataObjectRelation relation=new DataObjectRelation();
			relation.TableName=TABLENAME;
			// The key settings point at InWorkShopID through both INObjectID and PRIMARYKEY, which
			// hold the same name.
			relation.BillID=ObjectID;relation.RelParam=INObjectID;relation.PrimaryKey=PRIMARYKEY;
			relation.LoadData_By_RelSql=SELECT_BY_INBillID;
			relation.Delete_By_RelSql=DELETE_BY_INBillID;
			this.DORelation=relation;
		}

		#region 实现基类的抽象方法
		/// <summary>
		/// 按流水号从数据库加载
		/// </summary>
		/// <param name="inObjectIDValue">单据的流水号</param>
		/// <param name="dsSource">存储数据的对象</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Only one table name is passed because the select returns a single result set.
			this.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,
				new string[]{TABLENAME},dsSource);

			this.Record=dsSource.Tables[TABLENAME];
			// Accepting changes leaves the loaded rows with no pending changes.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 按流水号在数据库中删除
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result=0;
			
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return result;
		}
		/// <summary>
		/// 根据当前表的活动行的流水号，从数据库中删除
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int result=0;
			
			// Record must already be bound by a load or NewBill; only an empty table is checked,
			// and then no database call is made.
			if(this.Record.Rows.Count <=0)
			{
				return 0;
			}
			
			//调用公共的删除实现
			result=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(this.Record.Rows[0]["InWorkShopID"]));
			return result;		
		}
		/// <summary>
		/// 实现批量删除，每次删除一个ArrayList列表中的流水号
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			// A null list returns 0. Otherwise the result adds up the base delete's return for
			// each id converted by QConvert.ToInt32.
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
		/// 批量删除列表中的流水号
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			// There is no null check, so inObjectIDValues must not be null; each int is boxed by
			// the object loop variable and converted back.
			int result=0;
			foreach(object obj in inObjectIDValues)
			{
				result+=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(obj));
			}
			return result;
		}
		#endregion
	}
}
