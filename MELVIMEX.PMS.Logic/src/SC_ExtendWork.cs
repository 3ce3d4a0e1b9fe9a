/*
 * Creates, loads, saves and soft-deletes extend-work bills, one main row per bill in the
 * SC_ExtendWork table, on top of DataObjectBase. NewBill or LoadDataByInObjectIDSql must run
 * first, because each of them points the shared Record field at the DataSet table that SaveBill
 * and the parameterless delete later read. The constructor hands the table name, key column and
 * SQL to the base class through a DataObjectRelation. Deletion never removes rows: it sets Dr=1 on
 * the bill and on its Sys_Ratify rows.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;


namespace MELVIMEX.PMS.Logic
{
	
	/// <summary>
	/// SC_ExtendWork 的摘要说明。 
	/// </summary>	
	public class SC_ExtendWork : DataObjectBase
	{
	    /// <summary>
	    /// Serves both as the database table name and as the name used to look the table up in the
	    /// caller's DataSet, so the DataSet must contain a table with exactly this name.
	    /// </summary>
	    public const string TABLENAME = "SC_ExtendWork";
        public const string PRIMARYKEY = "InExtendWorkID";
        /// <summary> 
        /// INObjectID 内码主键
        /// </summary>
        public const string INObjectID = "InExtendWorkID";
        /// <summary>
        /// ObjectID 单据号
        /// </summary>
        public const string ObjectID = "ExtendWorkID";   
        /// <summary>
        /// SELECT_BY_INBillID 查询SQL
        /// </summary>
        public const string  SELECT_BY_INBillID = @"select * from SC_ExtendWork where InExtendWorkID = @InExtendWorkID";
        /// <summary>
        /// DELETE_BY_INBillID 删除SQL
        /// </summary>
        public const string  DELETE_BY_INBillID = @"update SC_ExtendWork  set Dr=1   where InExtendWorkID = @InExtendWorkID update Sys_Ratify set Dr=1 where TableName='SC_ExtendWork' and KeyColumnName='InExtendWorkID' and KeyColumnValue=@InExtendWorkID";     
        
		/// <summary>
		/// 获取所有的SC_ExtendWork
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
		
		/// <summary>
		/// 创建新的SC_ExtendWork
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_ExtendWork)
		{
            // A null DataSet returns false before anything is cleared or assigned, so Record keeps
            // its previous value.
            if (dsSC_ExtendWork == null)
            {
                return false;
            }
            
            // Every table in the DataSet is emptied, not just the main one. Rows.Clear removes the
            // rows outright rather than marking them Deleted, so nothing left over from a previous
            // bill is queued for deletion on the next save.
            foreach(DataTable dt in dsSC_ExtendWork.Tables)
            {
                dt.Rows.Clear();
            }
            
            DataRow dr = dsSC_ExtendWork.Tables[TABLENAME].NewRow();
            dr["InExtendWorkID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // The bill number is built from the inner ID assigned just above, so these two lines
            // must stay in this order.
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InExtendWorkID"]);
            dr["DoBillUser"] = UserInfo.InUserID;
            // The dates are stored as strings formatted with SysParameter.DateFormat, and the
            // making, process, finish and bill dates all start at the current time.
            dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dr["ProcessTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dr["FinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dr["ExtendWorkDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dr["RatifyState"]=1;
            dr ["InComID"] = UserInfo.InCompanyID;
            dr ["OperationUser"] = UserInfo.InUserID;
            dr ["InDeptID"] = UserInfo.InDeptID;
            dr["ProcessQuantity"] = 0;
            dr ["FinishQuantity"] = 0;
            dsSC_ExtendWork.Tables[TABLENAME].Rows.Add(dr);

            // From here on, SaveBill and the parameterless DeleteByInObjectID work on this table.
            Record = dsSC_ExtendWork.Tables[TABLENAME];
               
             return true;
		}
		/// <summary>
		/// 保存数据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
		    int iReturn = 0;
		    // If neither NewBill nor a load has run, Record is null and the method returns 0
		    // without opening a transaction.
		    if(Record == null)
            {
                return 0;
            }
            
            if(Record.Rows == null)
            {
                return 0;
            }
            
            try
            {
                BeginTransaction();
                iReturn = Save();
                Commit();
                // AcceptChanges runs only after Commit succeeds, so saved rows become Unchanged
                // and are not sent again on the next save.
                Record.DataSet.AcceptChanges();
                
                return iReturn;
            }
            catch(Exception ex)
            {
                // RejectChanges drops rows still in the Added state, so a failed save of a fresh
                // bill from NewBill also removes that new row. The exception is then rethrown to
                // the caller.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
		}
        /// <summary>
        /// GetSC_ExtendWorkNOFinish 获取未完成的记录
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetSC_ExtendWorkNOFinish(string filter)
        {
            // The filter string is passed as the procedure's only argument.
            return DataAccess.GetDataTableByProc("[proc_GetSC_ExtendWorkNOFinish]", new string[]{filter});
        }
		/// <summary>
		/// 构造函数
		/// </summary>
		public SC_ExtendWork()
		{
			// The base class gets its table name, bill-number column, key column and the load and
			// delete SQL from this relation object.
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = ObjectID;
			doRelation.RelParam = INObjectID;
			doRelation.PrimaryKey = INObjectID;
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRelation;
		}
		/// <summary>
		/// 通过载入主键等于inObjectIDValue的记录
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource">载入的DataSet</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{		
			// A null DataSet returns silently and leaves Record unchanged.
			if (dsSource == null)
			{
				return;
			}
			string strSql = SELECT_BY_INBillID;
			base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[]{TABLENAME}, dsSource);
			Record = dsSource.Tables[TABLENAME];
			// Loaded rows are marked Unchanged so the next SaveBill does not treat them as new.
			dsSource.AcceptChanges();
		}						
		
		
		/// <summary>
		/// 通过InObjectIDValue值删除本数据库及服务器的数据
		/// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iReturn = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
			return iReturn;
		}					
		
		/// <summary>
		/// 删除当前的SC_ExtendWork
		/// </summary>
		public override int DeleteByInObjectID()
		{
			if(Record == null)
			{
				return 0;
			}
			if(Record.Rows == null)
			{
				return 0;
			}
			if(Record.Rows.Count <= 0)
			{
				return 0;
			}	
			int iReturn = 0;
			// The key is read from the first row of Record. A missing Record or an empty table
			// returns 0 without touching the database.
			iReturn = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InExtendWorkID"]));
			return iReturn;
		}
		
		/// <summary>
		/// 删除InObjectID属性在ArrayList数组中的SC_ExtendWork
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			int iReturn = 0;
			// Each ID is converted with QConvert.ToInt32 and deleted in its own call. The method
			// returns the sum of the per-ID results, and 0 for an empty list.
			foreach (object objValue in deleteBill)
			{
				iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objValue));
			}
			return iReturn;
		}
		/// <summary>
		/// 删除InObjectID属性在数组中的SC_ExtendWork
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int iReturn = 0;
			// Each int is boxed into object and converted back, then deleted and summed in the
			// same way as the ArrayList overload.
			foreach (object objValue in inObjectIDValues)
			{
				iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objValue));
			}
			return iReturn;
		}
	}
}
