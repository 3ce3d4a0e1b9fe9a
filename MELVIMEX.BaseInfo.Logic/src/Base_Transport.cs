/*
 * Manages transport records in the single table Base_Transport, keeping the loaded or new row in
 * Record, which is the caller's own table. NewBill empties the set and adds one row with generated
 * IDs, and SaveBill writes it inside a transaction. The delete methods mark rows with Dr=1 instead
 * of removing them. LoadDataByInObjectIDSql or NewBill has to run first, because the save and the
 * parameterless delete read Record.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_Transport : DataObjectBase
	{
		public const string TABLENAME = "Base_Transport";		
		public const string PRIMARYKEY = "InTransportID";
		public const string INObjectID = PRIMARYKEY;
		public const string ObjectID = "TransportID";
		public const string SELECT_BY_INBillID = "select * from Base_Transport where InTransportID = @InTransportID";
		/// <summary>
		/// This is a soft delete: the row stays in the table with Dr=1.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_Transport  set Dr=1   where InTransportID = @InTransportID";

		public Base_Transport()
		{
			DataObjectRelation doRel = new DataObjectRelation();
			doRel.TableName = TABLENAME;
			doRel.BillID = ObjectID;
			doRel.RelParam = INObjectID;
			doRel.PrimaryKey = PRIMARYKEY;
			doRel.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRel.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRel;		
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
            // Fills only Base_Transport in the given set. AcceptChanges then marks the loaded rows
            // unchanged, so a later save does not treat them as added.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue,new string[] { Base_Transport.TABLENAME},dsSource);
            Record    =   dsSource.Tables[TABLENAME];			
			dsSource.AcceptChanges();
		}
 		
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rtn = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue) ;	
			return rtn;
		}

		public override int DeleteByInObjectID()
		{
			int rtn = 0;
			// With nothing loaded, 0 is returned and no database call is made.
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			rtn = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InTransportID"])) ;	
			return rtn;
		}

		public  int DeleteByInObjectID(ArrayList deleteBill)
		{
			int rtn = 0;
			if (deleteBill == null)
				return rtn;
			foreach(object itemId in deleteBill)
			{ 
				// A null list gives 0. Otherwise the count from each per-ID call is added to the
				// total.
				rtn  +=base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int rtn = 0;			
			foreach(object itemId in inObjectIDValues)
			{ 
				rtn  +=base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(itemId)) ;	
			}
			return rtn;
		}
		
		public DataTable   GetAllBill()
		{
			return GetDataObjects();
		}

		public bool NewBill(DataSet dsBase_Transport)
		{ 
			// All tables are emptied first, so the set ends up holding only the new row.
			foreach(DataTable dt in dsBase_Transport.Tables)
			{
				dt.Rows.Clear();
			}
							
			DataRow row = dsBase_Transport.Tables[TABLENAME].NewRow();
            // The internal ID is fetched first because the bill number on the next line is built
            // from it.
            row["InTransportID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);            
            row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InTransportID"]);   
			
			row["DoBillUser"] = UserInfo.InUserID;
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

			dsBase_Transport.Tables[TABLENAME].Rows.Add(row);
			Record = dsBase_Transport.Tables[TABLENAME];
			return true;
		}
								
		public virtual int SaveBill()
		{
			int rtn = 0;
			try
			{
				// The save runs in a transaction, and Record must already point at a table set by
				// a load or by NewBill.
				BeginTransaction();
				rtn = Save();
				Commit();
				Record.DataSet.AcceptChanges();
				return rtn;
			}
			catch(Exception ex)
			{
				// RejectChanges removes added rows and reverts edited ones before the rollback, so
				// after a failed save of a new bill the row is gone from the set.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
	}
}
