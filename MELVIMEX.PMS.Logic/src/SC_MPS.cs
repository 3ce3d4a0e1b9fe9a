/*
 * Manages master production schedule bills held as single rows in SC_MPS. NewBill clears a
 * caller's DataSet and seeds one row with fresh internal and display IDs, the current user,
 * company and department, today's dates and zero quantities. SaveBill then writes Record inside a
 * transaction. LoadDataByInObjectIDSql fills the DataSet and binds Record, which the parameterless
 * delete reads to find its key. Every delete path sets Dr=1 on the bill and on its Sys_Ratify rows
 * in one batch, and the list overloads run that batch once per key.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using Owf=MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using System.Collections;
using MELVIMEX.ListData;

namespace MELVIMEX.PMS.Logic
{
	///<summary>
	///SC_MPS操作类
	///</summary>
	public class SC_MPS:DataObjectBase
	{
		/// <summary>
		/// SC_MPS - 表名 
		/// </summary>
		public const String TABLENAME = "SC_MPS";

		/// <summary>
		/// InMPSID - 表的主键
		/// </summary>
		public const String PRIMARYKEY = "InMPSID";

		public const String INObjectID = "InMPSID";

		/// <summary>
		/// NewBill derives the value for this column from the internal key through
		/// Sys_BillIDRuleManager.
		/// </summary>
		public const String ObjectID = "MPSID";


		public const String SELECT_BY_INBillID = @"select * from SC_MPS where InMPSID = @InMPSID";

		public const String DELETE_BY_INBillID = @"update SC_MPS  set Dr=1   where InMPSID = @InMPSID update Sys_Ratify set Dr=1 where TableName='SC_MPS' and KeyColumnName='InMPSID' and KeyColumnValue=@InMPSID";
		
		public SC_MPS():base()
		{

			// RelParam is the primary key itself, because SC_MPS is loaded and deleted by its own
			// key rather than through a parent.
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = SC_MPS.TABLENAME;
			dor.BillID = SC_MPS.ObjectID;
			dor.RelParam = SC_MPS.PRIMARYKEY;
			dor.PrimaryKey = SC_MPS.PRIMARYKEY;
			dor.LoadData_By_RelSql = SC_MPS.SELECT_BY_INBillID;
			dor.Delete_By_RelSql = SC_MPS.DELETE_BY_INBillID;
			this.DORelation = dor;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			
			// The single-table query loads into dsSource under the SC_MPS name. AcceptChanges
			// afterwards leaves the loaded rows Unchanged, so a later Save sends only edits.
			base.LoadDataByInObjectIDSql(SC_MPS.SELECT_BY_INBillID, inObjectIDValue, new String[] {SC_MPS.TABLENAME
				 }, dsSource);
			this.Record = dsSource.Tables[SC_MPS.TABLENAME];
			dsSource.AcceptChanges();
		}

		///<summary>
		///这个方法不建议多用，请在事务打开的不得已情况下使用
		///</summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int count = 0;
			base.DeleteByInObjectID(SC_MPS.DELETE_BY_INBillID, inObjectIDValue);
			return count;
		}

		///<summary>
		///这个方法不建议多用，请在事务打开的不得已情况下使用
		///</summary>
		public override int DeleteByInObjectID()
		{
			int count = 0;
			// An empty Record deletes nothing. Otherwise only the first row's InMPSID is used.
			if (this.Record.Rows.Count <= 0)
			{
				return 0;
			}
			count = base.DeleteByInObjectID(SC_MPS.DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InMPSID"]));
			return count;
		}

		/// <summary>
		/// 根据主键值数据删除数据
		/// </summary>
		/// <param name="deleteBill"> 主键值</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int count = 0;
			
			// Each element is converted with QConvert.ToInt32 and deleted in its own call, and
			// count sums what the base returns. For example, three keys each returning 2 give 6.
			foreach(object keyValue in deleteBill)
			{
				
				count += base.DeleteByInObjectID(SC_MPS.DELETE_BY_INBillID, QConvert.ToInt32(keyValue));
			}
			return count;
		}

		/// <summary>
		/// 根据主键值数据删除数据
		/// </summary>
		/// <param name="inObjectIDValues">主键值</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int count = 0;
			// Each int is boxed and goes through the same QConvert.ToInt32 path as the ArrayList
			// overload.
			foreach(object keyValue in inObjectIDValues)
			{
				
				count += base.DeleteByInObjectID(SC_MPS.DELETE_BY_INBillID, QConvert.ToInt32(keyValue));
			}
			return count;
		}
		
		///<summary>
		///得到所有的单据
		///</summary>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_MPS)
		{
			// Clearing every table first leaves the DataSet holding only the new row, and any
			// unsaved rows already in it are discarded.
			foreach (DataTable table in dsSC_MPS.Tables)
			{
				table.Rows.Clear();
			}
			DataRow newRow = dsSC_MPS.Tables[SC_MPS.TABLENAME].NewRow();
			// The internal ID is fetched first because the bill number rule takes it as input.
			newRow[SC_MPS.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(SC_MPS.TABLENAME);
			newRow[SC_MPS.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(SC_MPS.TABLENAME, newRow[SC_MPS.INObjectID]);
			newRow["DoBillUser"] = UserInfo.InUserID;
			// Dates are stored as text in SysParameter.DateFormat, so the bill, start, finish and
			// MPS dates all begin on the same day.
			newRow["DoBillDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["StartDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["FinishDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["MPSDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["InComID"] = UserInfo.InCompanyID;
			newRow["RatifyState"] = 1;
            newRow["Quantity"] = 0;
            // ReleasedQuantity starts at 0. SC_Processing.UpdateMPSQuantity later adds to it or
            // subtracts from it.
            newRow["ReleasedQuantity"] = 0;
            newRow["InUserID"] = UserInfo.InUserID;
            newRow["InDeptID"] = UserInfo.InDeptID;

			dsSC_MPS.Tables[SC_MPS.TABLENAME].Rows.Add(newRow);
			// Record must point at this table for SaveBill to find the new row.
			this.Record = dsSC_MPS.Tables[SC_MPS.TABLENAME];
			
			return true;
		}

		/// <summary>
		///保存记录
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int count = 0;
			try
			{
				// Commit comes before AcceptChanges, so row states stay Added or Modified until
				// the database write has succeeded.
				this.BeginTransaction();

				//保存
				count = this.Save();

				this.Commit();

				this.Record.DataSet.AcceptChanges();

				return count;
			}
			catch(Exception e)
			{
				// Edits are rejected before the rollback, so the DataSet returns to its last
				// accepted state. A NewBill row that was never accepted is removed. The exception
				// then propagates.
				this.Record.DataSet.RejectChanges();
				this.Rollback();

				throw e;
			}
		}

        public DataTable GetSC_MPSNoFinish(string filter)
        {
            // The filter text and SysParameter.BeforeSCDay are passed as the procedure's two
            // arguments, in that order.
            return this.DataAccess.GetDataTableByProc("[proc_GetSC_MPSNOFinish]", new object[] { filter, SysParameter.BeforeSCDay });
        }

	}
}
