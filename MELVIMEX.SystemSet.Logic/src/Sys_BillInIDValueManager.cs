/*
 * Hands out per-table counter values and passes bill loading, creating, saving and deleting
 * through to one Sys_BillInIDValue object that the constructor creates. The instance methods all
 * act on that shared object. The static methods do not: they use a new object or a data-access
 * object from DALFactory. The list queries send the current user's ID to the pro_Sys_BillInIDValue
 * procedure.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.Logic
{
	public class Sys_BillInIDValueManager
	{
		public Sys_BillInIDValue Sys_BillInIDValue
		{
			get{return _Sys_BillInIDValue;}
		}
		/// <summary>
		/// Set only in the constructor, so the instance methods can use it without null checks.
		/// </summary>
		private Sys_BillInIDValue _Sys_BillInIDValue=null;

		public Sys_BillInIDValueManager()
		{
			_Sys_BillInIDValue = new Sys_BillInIDValue();
		}

		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._Sys_BillInIDValue.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		public void DeleteBill(int  inObjectIDValue) 
		{
			this._Sys_BillInIDValue.DeleteByInObjectID(inObjectIDValue);
		}
    
		public void DeleteBill(int[]  inObjectIDValue) 
		{
			_Sys_BillInIDValue.DeleteByInObjectID(inObjectIDValue);
		}
    
		/// <summary>
		/// Gives true only when the wrapped delete reports more than zero affected rows.
		/// </summary>
		public bool DeleteCurrentBill() 
		{
			return this._Sys_BillInIDValue.DeleteByInObjectID()>0;
		}

		/// <summary>
		/// Uses a new object, so this manager's shared object is left untouched.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills) 
		{
			Sys_BillInIDValue sys_BillInIDValue = new Sys_BillInIDValue();
			int a = sys_BillInIDValue.DeleteByInObjectID(deleteBills);
			return a>0;
		}
		
		public bool NewBill(DataSet dsSys_BillInIDValue) 
		{
			return this._Sys_BillInIDValue.NewBill(dsSys_BillInIDValue);
		}

		public bool SaveBill()
		{
			return this._Sys_BillInIDValue.SaveBill()>0;
		}

		public DataTable LoadDataScalarSet(string addedCon) 
		{
			return this._Sys_BillInIDValue.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition) 
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// The procedure gets three arguments in order: the current user's ID, the caller's
			// condition and an empty string.
			return da.GetDataTableByProc("pro_Sys_BillInIDValue", new object[] { UserInfo.InUserID, condition ,""});
		}

		public static void LoadData(string condition,DataSet dsList) 
		{
        // A null dataset loads nothing. The result goes into the first table by name, so the
        // dataset needs at least one table.
        if (dsList == null) return;
			IDataAccess da = DALFactory.GetDataAccess();
			da.LoadDataTableByProc("pro_Sys_BillInIDValue",dsList,dsList.Tables[0].TableName,new object[]{ UserInfo.InUserID,condition ,""});
		}
    /// <summary>
    /// 得到按指定的ID自增长一次的值
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <returns>自增长一次的值</returns>
		public static int GetBillInIDValue(string tableName)
		{
			int inBillIDValue = 0;
			// A null table name is treated as empty, and quotes are doubled because the name is
			// spliced into the SQL text.
			string safeTableName = (tableName ?? "").Replace("'", "''");
			IDataAccess da = DALFactory.GetDataAccess();
			try
			{
				// The read and the write run in one transaction so the increment and the
				// insert-or-update commit or roll back together.
				da.BeginTransaction();
				object o = da.GetObject(string.Format("Select InBillIDValue from Sys_BillInIDValue Where TableName='{0}'",safeTableName));
				// A table with no counter row starts at 1. Otherwise the stored value is increased
				// by one: a stored 41 is returned and saved as 42.
				if(o == null || o == DBNull.Value)
				{
					inBillIDValue = 1;
					da.ExecuteSql(string.Format("Insert into Sys_BillInIDValue(TableName,InBillIDValue) values('{0}',{1})",safeTableName,inBillIDValue));
				}
				else
				{
					inBillIDValue = QConvert.ToInt32(o) + 1;
					da.ExecuteSql(string.Format("Update  Sys_BillInIDValue Set InBillIDValue={0} Where TableName='{1}'",inBillIDValue,safeTableName));
				}
				da.Commit();
			}
			catch(Exception)
			{
				da.Rollback();
				// The exception is rethrown after the rollback, so a failure never returns a
				// number.
				throw;
			}
			return inBillIDValue;
		}
	}		
}
