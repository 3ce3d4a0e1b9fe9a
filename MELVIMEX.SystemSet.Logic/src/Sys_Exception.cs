/*
 * Data object for the Sys_Exception table, keyed by the integer InExceptionID. Its delete
 * statement does not remove rows: it sets Dr=1, so the record stays in the table. The constructor
 * registers the table, keys and both statements with the DataObjectRelation used by the inherited
 * helpers. LoadDataByInObjectIDSql sets Record, which DeleteByInObjectID() and SaveBill then use.
 * NewBill empties the DataSet and adds one stamped row.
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
    public class Sys_Exception : DataObjectBase
    {
        public const string TABLENAME = "Sys_Exception";
        public const string PRIMARYKEY = "InExceptionID";
        public const string INObjectID = "InExceptionID";
        public const string ObjectID = "ExceptionID";
        public const string SELECT_BY_INBillID="select * from Sys_Exception where InExceptionID = @InExceptionID";
        public const string DELETE_BY_INBillID="update Sys_Exception  set Dr=1  where InExceptionID = @InExceptionID";
        #region Other Methods Created By Code Visual
        
        public Sys_Exception()
		{			
            // BillID is the ExceptionID column, while RelParam and PrimaryKey are InExceptionID,
            // matching the @InExceptionID parameter in both statements.
            DataObjectRelation dr = new DataObjectRelation();
			dr.TableName = TABLENAME;
			dr.BillID = ObjectID;
			dr.RelParam= INObjectID;
			dr.PrimaryKey= PRIMARYKEY; 
			dr.LoadData_By_RelSql= SELECT_BY_INBillID;
			dr.Delete_By_RelSql=DELETE_BY_INBillID;
			base.DORelation = dr;
		}
		
		#region public Method
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet returns without loading and leaves Record unchanged.
            if (dsSource == null)
                return;
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue, new string[] { TABLENAME}, dsSource);
            Record = dsSource.Tables[TABLENAME]; 
            // AcceptChanges marks the loaded row Unchanged, so the next save does not write it
            // back.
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
			// Each guard returns 0 when there is no loaded row; otherwise only the first row's
			// InExceptionID is flagged with Dr=1.
			if(Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (!(Record.Rows.Count > 0)) return 0;
			int affectedRecords = 0;

            ////////add single--begin//////////////
            affectedRecords = DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InExceptionID"])); 
			/////////add single--end//////////////
			return affectedRecords;
			
		}
		
		public int DeleteByInObjectID( ArrayList deleteBill )
		{
			// A null list returns 0. Unlike a plain int cast, each element is passed through
			// QConvert.ToInt32 before its row is flagged, and the results are summed.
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
			// A null array returns 0; each id is flagged with its own statement and the results
			// are summed.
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
        public DataTable GetAllBill() 
        {
            return this.GetDataObjects();
        }
        
        public Boolean NewBill(DataSet dsSys_Exception)
        {
            // A null DataSet returns false. Rows.Clear drops existing rows outright, so they are
            // not treated as deletions. Unlike Right_FT_Function.NewBill, no key is assigned to
            // the new row.
            if(dsSys_Exception == null) return false;
            foreach(DataTable table in dsSys_Exception.Tables)
            {
                table.Rows.Clear();
            }								
            DataRow drNew = dsSys_Exception.Tables[TABLENAME].NewRow();
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsSys_Exception.Tables[TABLENAME].Rows.Add(drNew);
            Record = dsSys_Exception.Tables[TABLENAME];
            return true;
        }
        
        public virtual int SaveBill()
        {
            int val = 0;
            // With no Record there is nothing to save, so 0 is returned before any transaction
            // starts.
            if(Record == null) return 0;
            if(Record.Rows == null) return 0;
            try
            {
                BeginTransaction();
                val = Save();									
                Commit();
                Record.DataSet.AcceptChanges();
                return val;
            }
            catch(Exception ex)
            {
                // RejectChanges runs before Rollback, so the in-memory rows go back to their last
                // accepted values along with the database.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
        }
		#endregion
    }
}
