/*
 * Manages work-operation records, each a single SC_WorkOperation row with no detail table. NewBill
 * prepares a row with fresh internal and readable IDs in a caller's DataSet and points Record at
 * it. SaveBill writes Record inside a transaction and then accepts or rejects the DataSet's
 * changes. LoadDataByInObjectIDSql fills the caller's DataSet with one row by key, and the
 * DeleteByInObjectID overloads run the Dr=1 update for one ID, for the current row or for several
 * IDs.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{


	/// <summary>
	/// Summary description for SCWorkOperation.
	/// </summary>
	public class SC_WorkOperation:DataObjectBase
	{
		#region table's fields define
		/// <summary>
		///表名:工序
		/// </summary>
		public const string  TABLENAME="SC_WorkOperation";
		///<summary>
		///表的主键:工序
		///</summary>
		public const string   PRIMARYKEY="InWorkOperationID";
		///<summary>
		///表的对象主键.注意:命名规则如果不一致出错.
		///</summary>
		public const string  INObjectID="InWorkOperationID";
		///<summary>
		///字符对象ID号.注意:命名规则如果不一致出错.
		///</summary>
		public const string  ObjectID="WorkOperationID";
		///<summary>
		///通过INObjectID查询语句名称.
		///</summary>
		public const string  SELECT_BY_INBillID="select * from SC_WorkOperation where InWorkOperationID = @InWorkOperationID";
		///<summary>
		///通过INObjectID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_WorkOperation  set Dr=1   where InWorkOperationID = @InWorkOperationID";
		#endregion

		#region 返回记录集
		/// <summary>
		/// 查询全部单据记录.
		/// </summary>
		/// <returns>返回记录集.</returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		#endregion

		#region New Bill
		/// <summary>
		/// 新建工序.
		/// </summary>
		/// <param name="dsSC_WorkOperation"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_WorkOperation)
		{
			//清空数据
			foreach(DataTable dt in dsSC_WorkOperation.Tables)
			{
				// All tables are emptied, so the DataSet ends up holding only the new row.
				dt.Rows.Clear();
			}
			
			DataRow row;
			
			row = dsSC_WorkOperation.Tables[SC_WorkOperation.TABLENAME].NewRow();
			
			//赋缺省值
			row[SC_WorkOperation.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(SC_WorkOperation.TABLENAME);
			// The readable ID is generated from the internal ID assigned just before, so these two
			// lines must stay in this order.
			row[SC_WorkOperation.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(SC_WorkOperation.TABLENAME, row[SC_WorkOperation.INObjectID]); ;
			row["DoBillUser"] = UserInfo.InUserID;
			// Stored as text in SysParameter.DateFormat.
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			
			
			dsSC_WorkOperation.Tables[SC_WorkOperation.TABLENAME].Rows.Add(row);
			
			// SaveBill saves this Record and uses Record.DataSet, so it must be set before saving.
			this.Record = dsSC_WorkOperation.Tables[SC_WorkOperation.TABLENAME];
			
			return true;
		}
		#endregion


		#region Save bill
		/// <summary>
		/// 保存工序(聚合对象).
		/// </summary>
		/// <returns>保存成功返回大于0的整数,否则返回0.</returns>
		public virtual int SaveBill()
		{
			int saved=0;
			try
			{
				BeginTransaction();
				saved = this.Save();

				// Changes are accepted only after Commit; on failure RejectChanges undoes
				// in-memory edits and the transaction is rolled back before the exception is
				// rethrown.
				Commit();
				//提交成功后，确认修改过的DATASET
				this.Record.DataSet.AcceptChanges();
				return saved;
			}
			catch(Exception e)
			{
				//保存失败后，撤销DataSet
				this.Record.DataSet.RejectChanges();
				Rollback();
				throw e;
			}
		}
		#endregion

		/// <summary>
		/// No Foreignkey is set, because the record is found by its own InWorkOperationID.
		/// </summary>
		public SC_WorkOperation()
		{
			//构造对象关系
						
			DataObjectRelation relSC_WorkOperation = new DataObjectRelation();

			relSC_WorkOperation.TableName= TABLENAME;
			relSC_WorkOperation.BillID= ObjectID;

			relSC_WorkOperation.RelParam=INObjectID;
			relSC_WorkOperation.PrimaryKey=PRIMARYKEY;
			relSC_WorkOperation.LoadData_By_RelSql = SC_WorkOperation.SELECT_BY_INBillID;
			relSC_WorkOperation.Delete_By_RelSql=SC_WorkOperation.DELETE_BY_INBillID;
			this.DORelation = relSC_WorkOperation;
		}
	

		#region Load bill's detail by primirykey

		/// <summary>
		/// 读取单据.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Fills the table named TABLENAME in the caller's DataSet using SELECT_BY_INBillID.
			this.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue ,new string[]{TABLENAME}, dsSource);
			
			this.Record = dsSource.Tables[SC_WorkOperation.TABLENAME];
			
			// Marking the loaded row unchanged means the next SaveBill writes only edits made
			// afterwards.
			dsSource.AcceptChanges();
		}
		#endregion 
		
		
		#region Delete bill by primirykey
		/// <summary>
		/// 删除单据.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int deleted=0;
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

			return deleted;
			
		}

		/// <summary>
		/// 删除当前单据.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int deleted=0;

			// With no loaded row, 0 is returned without a database call; otherwise the ID comes
			// from the first row.
			if(Record.Rows.Count==0)
				return 0;

			deleted = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InWorkOperationID"]));

			return deleted;
		}
		
		/// <summary>
		/// 删除某些单据.
		/// </summary>
		/// <param name="deleteBill">单据ID</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill) 
		{
			if(deleteBill == null)
				return 0;
			int result = 0;
			// A null list returns 0; each element goes through QConvert.ToInt32 and the counts are
			// summed.
			foreach(Object o in deleteBill)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return result;

		}

		public int DeleteByInObjectID(int[] inObjectIDValues) 
		{
			int result = 0;
			// Each ID runs the same delete text, and the counts are summed.
			foreach(Object o in inObjectIDValues)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return result;

		}
		#endregion 

	}
}
