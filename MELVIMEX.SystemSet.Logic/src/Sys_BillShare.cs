/*
 * Keeps the Sys_BillShare table, which records that one user shared a bill, identified by
 * function, table, key column and extra column value, with another user. The constructor hands the
 * base class a DataObjectRelation with the table, key and parameterised load and soft-delete SQL,
 * which the load and delete overrides then use against the Record table. NewBill prepares one new
 * row in the caller's dataset and SaveBill writes pending changes inside a transaction. The share
 * methods at the end bypass Record and run formatted SQL directly through DataAccess.
 */
using System;
using System.Data;
using System.Data.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.Logic
{
	public class Sys_BillShare : DataObjectBase
	{
		public const string TABLENAME      			= "Sys_BillShare";
		public const string PRIMARYKEY     			= "InBillShareID";
    public const string INObjectID       			= "InBillShareID";
    public const string ObjectID                = "BillShareID";

		public const string SELECT_BY_INBillID			=  "select * from Sys_BillShare where InBillShareID = @InBillShareID";
		/// <summary>
		/// Deleting only marks rows with Dr=1; the rows stay in the table.
		/// </summary>
		public const string DELETE_BY_INBillID 			=  "update Sys_BillShare "  +				
																					" set Dr=1  " + 
																					" where InBillShareID = @InBillShareID";

		public Sys_BillShare()
		{
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = TABLENAME;
			dor.BillID = "Sys_BillShareID";
			dor.RelParam = INObjectID;
			dor.PrimaryKey = PRIMARYKEY;
			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			
			base.DORelation = dor;
		}

    #region BillBase
		/// <summary>
		/// 通过对象ID获取得对象数据;
		/// </summary>
		/// <param name="inObjectValue">对象ID</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue,DataSet dsSource) 
		{
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectValue, new string[]{TABLENAME},dsSource);
			// Record points at the loaded table so later deletes and saves work on it;
			// AcceptChanges marks the loaded rows Unchanged, so they do not count as pending
			// changes.
			base.Record = dsSource.Tables[TABLENAME];
      dsSource.AcceptChanges();
		}

		/// <summary>
		/// 删除数据；
		/// </summary>
		/// <param name="inObjectValue">将要删除的对象值</param>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int rtn = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);
			return rtn;
		}

    /// <summary>
    /// 删除当前对象对应的实体数据；
    /// </summary>
    public override int DeleteByInObjectID()
    {
      int rtn = 0;
      // The current object is the first row of Record; with no rows nothing is deleted and zero is
      // returned.
      if(Record.Rows.Count<=0)return 0;
      else rtn = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InBillShareID"]));      

      return rtn;
    }

    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="deleteBill">将要删除的对象值</param>
    public int DeleteByInObjectID(System.Collections.ArrayList deleteBill) 
    {
      // A null list deletes nothing; each element is unboxed as int by the foreach, so other
      // element types throw InvalidCastException.
      if (deleteBill == null) return 0;
      int rt = 0;

      foreach(int i in deleteBill)
      {
        // The returned total is the sum of the rows reported for each ID.
        rt += base.DeleteByInObjectID(DELETE_BY_INBillID,i);
      }
      return rt;
    }

    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="inObjectValues">将要删除的对象值</param>
    public int DeleteByInObjectID(int[] inObjectValues) 
    {
			int rt = 0;			
      foreach(int i in inObjectValues)
      {
				rt += base.DeleteByInObjectID(DELETE_BY_INBillID,i);
      }
			return rt;
		}
      
		/// <summary>
		/// 得到所有的数据;
		/// </summary>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		
    /// <summary>
    /// 新增数据
    /// </summary>
    public bool NewBill(DataSet dsSys_BillShare)
    {
      // Every table in the dataset is emptied first, so after this call the share table holds
      // exactly the one new row.
      foreach(DataTable dt in dsSys_BillShare.Tables)
      {
          dt.Rows.Clear();
      }
      DataRow dr = dsSys_BillShare.Tables[TABLENAME].NewRow();
			// The new row gets a generated BillShareID, the current user as DoBillUser and the
			// current date in the configured date format.
			dr["BillShareID"]=new IDCreator().GetIdentity();
			dr["DoBillUser"]					= UserInfo.InUserID;	
			dr["DoBillDate"]					= DateTime.Now.ToString(SysParameter.DateFormat);
			
      dsSys_BillShare.Tables[TABLENAME].Rows.Add(dr);
			Record = dsSys_BillShare.Tables[TABLENAME];
			return true;

    }
		
    
    /// <summary>
    /// 保存数据到数据库
    /// </summary>
    public virtual int SaveBill()
    {
      int rows = 0;
      // On success, AcceptChanges after commit marks the saved rows Unchanged so they no longer
      // count as pending changes. On failure the in-memory changes are rejected, the transaction
      // rolled back and the exception rethrown.
      try
      {
        base.BeginTransaction();

        rows = base.Save();

        base.Commit();
        //保存成功后将Record的状态作改变
        Record.DataSet.AcceptChanges();

        return rows;										
      }
      catch (Exception ex)
      {
        Record.DataSet.RejectChanges();
        base.Rollback();
        throw ex;
      }
    }
		#endregion


		#region 单据分享数据表的维护		

		private static string EscapeSql(string value)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL literal; null stays
			// null and is formatted as an empty string.
			return value == null ? null : value.Replace("'","''");
		}

		/// <summary>
		/// 指定相关参数，查询此单据指定的用户是否存在共享设置记录
		/// </summary>
		/// <param name="functionID">功能ID号</param>
		/// <param name="tableName">单据所在的表名</param>
		/// <param name="keyColumnName">单据所在表的ID列名</param>
		/// <param name="keyColumnValue">单据所在表的ID列名的值</param>
		/// <param name="outColumnValue">单据所在表的非ID列名的其他列的值,主要用于补充单据的唯一性</param>
		/// <param name="shareUser">共享用户的ID号</param>
		/// <returns>true 表示已有记录,false表示没有</returns>
		public bool IsExistShare(string functionID,string tableName,string keyColumnName,int keyColumnValue,string outColumnValue,int shareUser)
		{
			string selectStr="Select InBillShareID from Sys_BillShare where FunctionID='{0}' and TableName = '{1}' " +
				" and  KeyColumnName ='{2}' and KeyColumnValue={3} and OutColumnValue='{4}' and DoBillUser={5} " +
				" and ShareToUser={6}";

			// The match also requires DoBillUser to be the current user, so the same share made by
			// another user is not found.
			string sql=string.Format(selectStr,EscapeSql(functionID),EscapeSql(tableName),EscapeSql(keyColumnName),keyColumnValue,outColumnValue.Replace("'","''"),UserInfo.InUserID,shareUser);
			object obj = this.DataAccess.GetObject(sql);
			// Any non-null first column of a matching row means a share exists.
			if (obj == null || obj == DBNull.Value)
				return false;
			return true;

		}


		/// <summary>
		/// 根据传入的参数值，新增一条单据分享记录到单据分享表中
		/// </summary>
		/// <param name="functionID">功能ID号</param>
		/// <param name="tableName">单据所在的表名</param>
		/// <param name="keyColumnName">单据所在表的ID列名</param>
		/// <param name="keyColumnValue">单据所在表的ID列名的值</param>
		/// <param name="outColumnValue">单据所在表的非ID列名的其他列的值,主要用于补充单据的唯一性</param>
		/// <param name="shareUser">共享用户的ID号</param>
		/// <returns>1表示新建共享记录成功,负数表示新建共享记录失败</returns>
		public int AddBillShare(string functionID,string tableName,string keyColumnName,int keyColumnValue,string outColumnValue,int shareUser)
		{
			// 生成唯一编号
			MELVIMEX.SolveZa.IDCreator idp=new IDCreator();
			string id=idp.GetIdentity();

			string insertStr="Insert into Sys_BillShare (BillShareID,FunctionID, "+
				"TableName,KeyColumnName,KeyColumnValue,OutColumnValue,DoBillUser,ShareToUser,DoBillDate,ShareFromUser)   "+
				"Values('{0}','{1}','{2}','{3}',{4},'{5}',{6},{7},'{8}',{9}) ";
			// DoBillUser and ShareFromUser are both set to the current user; the date is written
			// with the invariant culture in a fixed year-month-day format, independent of the
			// machine's locale. The return value is whatever ExecuteSql reports.
			string sql=string.Format(insertStr,id,EscapeSql(functionID),EscapeSql(tableName),EscapeSql(keyColumnName),keyColumnValue,outColumnValue.Replace("'","''"),UserInfo.InUserID,shareUser,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",System.Globalization.CultureInfo.InvariantCulture),UserInfo.InUserID);
			return this.DataAccess.ExecuteSql(sql);
		}
		

		/// <summary>
		/// 根据传入的参数值，查询单据的分享的所有用户信息
		/// </summary>
		/// <param name="functionID">功能ID号</param>
		/// <param name="tableName">单据所在的表名</param>
		/// <param name="keyColumnName">单据所在表的ID列名</param>
		/// <param name="keyColumnValue">单据所在表的ID列名的值</param>
		/// <param name="outColumnValue">单据所在表的非ID列名的其他列的值,主要用于补充单据的唯一性</param>
		/// <returns>共享单据的数据集</returns>
		public DataTable SelectBillShareUser(string functionID,string tableName,string keyColumnName,int keyColumnValue,string outColumnValue)
		{
			// The inner join drops shares whose ShareToUser has no row in v_Base_User; unlike
			// IsExistShare, shares made by any user are listed, and rows marked Dr=1 are not
			// filtered out.
			string selectStr="select ShareToUser,v_Base_User.UserName as ShareToUserName from Sys_BillShare " +
				" inner join v_Base_User on Sys_BillShare.ShareToUser =v_Base_User.InUserID " + 
				" Where FunctionID = '{0}'"+
				"and TableName='{1}' and KeyColumnName='{2}' and  " +
				" KeyColumnValue={3} and OutColumnValue='{4}'" ;
			string sql=string.Format(selectStr,EscapeSql(functionID),EscapeSql(tableName),EscapeSql(keyColumnName),keyColumnValue,EscapeSql(outColumnValue));
			return this.DataAccess.GetDataTableBySQL(sql);
		}

		/// <summary>
		/// 根据传入的参数值，删除单据指定的分享的用户信息
		/// </summary>
		/// <param name="functionID">功能ID号</param>
		/// <param name="tableName">单据所在的表名</param>
		/// <param name="keyColumnName">单据所在表的ID列名</param>
		/// <param name="keyColumnValue">单据所在表的ID列名的值</param>
		/// <param name="outColumnValue">单据所在表的非ID列名的其他列的值,主要用于补充单据的唯一性</param>
		/// <param name="shareToUser">被共享的用户ID号</param>
		/// <returns>受影响的行数</returns>
		public int DeleteBillShareUser(string functionID,string tableName,string keyColumnName,int keyColumnValue,string outColumnValue,int shareToUser)
		{
			// This removes rows outright rather than setting Dr, and matches shares from every
			// sharing user for the given target user.
			string deleteStr="Delete from Sys_BillShare  " +
				" Where FunctionID = '{0}'"+
				"and TableName='{1}' and KeyColumnName='{2}' and " +
				" KeyColumnValue={3} and OutColumnValue='{4}' and ShareToUser={5}" ;
			string sql=string.Format(deleteStr,EscapeSql(functionID),EscapeSql(tableName),EscapeSql(keyColumnName),keyColumnValue,EscapeSql(outColumnValue),shareToUser);
			return this.DataAccess.ExecuteSql(sql);
		}


		#endregion
	}
}
