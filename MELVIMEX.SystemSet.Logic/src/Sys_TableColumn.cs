/*
 * Data object for the Sys_TableColumn table, keyed by the integer SysNo, which serves as primary
 * key, bill id and parameter name alike. Unlike the Dr-flagging tables, its delete statement
 * removes the row. The constructor registers the table and statements with the DataObjectRelation
 * used by the inherited helpers. LoadDataByInObjectIDSql sets Record, which DeleteByInObjectID()
 * and SaveBill work on, and NewBill resets the DataSet to one stamped new row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_TableColumn : DataObjectBase
    {
        public const string TABLENAME = "Sys_TableColumn";
        public const string PRIMARYKEY = "SysNo";
        public const string INObjectID = "SysNo";
        public const string ObjectID = "SysNo";
        public const string SELECT_BY_INBillID="select * from Sys_TableColumn where SysNo = @SysNo";
        public const string DELETE_BY_INBillID="delete from Sys_TableColumn where SysNo = @SysNo";
        #region Other Methods Created By Code Visual
		
		public DataTable GetAllBill() 
		{
			return this.GetDataObjects();
		}
		
		public Boolean NewBill(DataSet dsSys_TableColumn)
		{
			// A null DataSet returns false. Every table is cleared with Rows.Clear, which drops
			// the rows instead of marking them Deleted, so only the new row is left to save.
			if(dsSys_TableColumn == null) return false;
			foreach(DataTable table in dsSys_TableColumn.Tables)
			{
				table.Rows.Clear();
			}								
			// No SysNo is assigned here, only DoBillUser and DoBillDate.
			DataRow drNew = dsSys_TableColumn.Tables[TABLENAME].NewRow();
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsSys_TableColumn.Tables[TABLENAME].Rows.Add(drNew);
			Record = dsSys_TableColumn.Tables[TABLENAME];
			return true;
		}
		
		public virtual int SaveBill()
		{
			int val = 0;
			// With no Record, 0 is returned before BeginTransaction, so no transaction is opened.
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			try
			{
				// Save runs inside the transaction, and AcceptChanges follows Commit so rows stay
				// pending until the database holds them.
				BeginTransaction();
				val = Save();									
				Commit();
				Record.DataSet.AcceptChanges();
				return val;
			}
			catch(Exception ex)
			{
				// On failure the rows revert to their last accepted values, the transaction is
				// rolled back and the same exception object is rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
        
		#endregion
		
		#region public Method
        
        public Sys_TableColumn()
		{			
			  
            DataObjectRelation dr = new DataObjectRelation();
			dr.TableName = TABLENAME;
			dr.BillID = ObjectID;
			dr.RelParam= INObjectID;
			dr.PrimaryKey= PRIMARYKEY; 
			dr.LoadData_By_RelSql= SELECT_BY_INBillID;
			dr.Delete_By_RelSql=DELETE_BY_INBillID;
			base.DORelation = dr;
		}
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet leaves Record as it was.
            if (dsSource == null)
                return;
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue, new string[] { TABLENAME}, dsSource);
            Record = dsSource.Tables[TABLENAME]; 
            // The loaded row is marked Unchanged, so it is not written back on the next save.
            dsSource.AcceptChanges();
            
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int affectedRecords = 0;
            ////////add single--begin//////////////
            base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue); 
			return affectedRecords;
            ////////add single--end//////////////
        }

		public override int DeleteByInObjectID()
		{
			// Returns 0 when nothing is loaded; otherwise the first row's SysNo is deleted.
			if(Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (!(Record.Rows.Count > 0)) return 0;
			int affectedRecords = 0;

            ////////add single--begin//////////////
            affectedRecords = DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["SysNo"])); 
			/////////add single--end//////////////
			return affectedRecords;
			
		}
		
		public int DeleteByInObjectID( ArrayList deleteBill )
		{
			// A null list returns 0; elements go through QConvert.ToInt32 and the per-id results
			// are summed.
			if(deleteBill == null) return 0;
			int affectedRecords = 0;
			foreach(object obj in deleteBill)
			{
                ////////add single--begin//////////////
                affectedRecords += DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(obj));
				/////////add single--end//////////////
			}
			return affectedRecords;
		}
		
		public int DeleteByInObjectID( int [] inObjectIDValues )
		{
			// A null array returns 0; each id runs its own delete, so a duplicate id runs twice.
			if(inObjectIDValues == null) return 0;
			int affectedRecords = 0;
			foreach(int inObjectID in inObjectIDValues)
			{
				////////add single--begin//////////////
                affectedRecords += DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inObjectID));
				/////////add single--end//////////////
			}
			return affectedRecords;
			
		}
        
		#endregion
		
    }
}
