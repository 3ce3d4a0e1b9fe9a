/*
 * Data object for approval records in Sys_Ratify. The constructor registers the table, its key and
 * the select and soft-delete SQL with DataObjectBase through DORelation. The bill methods,
 * DeleteByInObjectID() and SaveBill, use Record, which in this class is set by
 * LoadDataByInObjectIDSql or NewBill. The remaining methods build SQL text directly to insert,
 * update, query and delete approval rows. Those rows are matched on function ID, table name, key
 * column name, key value and approving user, with strings escaped by SqlValue and comma-separated
 * user lists normalized by SqlIdList.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// &lt;summary&gt;
	/// Sys_Ratify 的摘要说明。
	/// &lt;/summary&gt;
	public class Sys_Ratify : DataObjectBase
	{

		#region Sys_Ratify 成员


		public const string TABLENAME="Sys_Ratify";
		public const string PRIMARYKEY="InRatifyID";	
		public const string INObjectID="InRatifyID";
		public const string ObjectID="RatifyID";
		public const string SELECT_BY_INBillID ="select * from Sys_Ratify where InRatifyID = @InRatifyID"; 
		/// <summary>
		/// Deletion is soft: the row stays in the table and its Dr is set to 1.
		/// </summary>
		public const string DELETE_BY_INBillID ="update Sys_Ratify "
			+" set Dr=1 "
			+"  where InRatifyID = @InRatifyID";
		#endregion

		#region 变量属性


		#endregion

		#region 构造函数
		public Sys_Ratify()
		{
			// The relation tells DataObjectBase which table, key column and SQL to use. ObjectID
			// names the RatifyID column, while INObjectID and PRIMARYKEY both name InRatifyID.
			DataObjectRelation objectRelation = new DataObjectRelation();
			objectRelation.TableName = TABLENAME;
			objectRelation.BillID = ObjectID;
			objectRelation.RelParam = INObjectID;
			objectRelation.PrimaryKey = PRIMARYKEY;
			objectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			objectRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = objectRelation;
		}


		#endregion
		#region 填单，修改单据
		/// &lt;summary&gt;
		/// 加载单据，需要修改是使用
		/// &lt;/summary&gt;
		/// &lt;param name="inObjectValue"&gt;单据ID&lt;/param&gt;
		/// &lt;param name="dsSource"&gt;单据数据集&lt;/param&gt;
		public override void LoadDataByInObjectIDSql(int inObjectValue ,DataSet dsSource)
		{
			// Fills the Sys_Ratify table of dsSource and keeps it as Record for later deletes and
			// saves. AcceptChanges then marks the loaded rows unchanged, so a later save sends
			// only edits made after loading.
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue ,new string[]{TABLENAME},dsSource);
			Record = dsSource.Tables[TABLENAME];
			dsSource.AcceptChanges();
		}
		/// &lt;summary&gt;
		/// 删除指定单据
		/// &lt;/summary&gt;
		/// &lt;returns&gt;删除的记录数&lt;/returns&gt;
		public  override int DeleteByInObjectID(int inObjectValue)
		{
			int result = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);
			return result;
		}
		public  override int DeleteByInObjectID()
		{
			int result = 0;
			// With no current row there is nothing to delete, so 0 is returned without a database
			// call.
			if (Record.Rows.Count <= 0)
			{
				return 0;
			}
			// The key comes from the first row of Record, converted to int by QConvert.ToInt32.
			result += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InRatifyID"]));
			return result;						
		}

		/// &lt;summary&gt;
		/// 删除指定列表中的单据
		/// &lt;/summary&gt;
		/// &lt;param name="deleteBill"&gt;单据ID列表&lt;/param&gt;
		/// &lt;returns&gt;删除的记录数&lt;/returns&gt;
		public int DeleteByInObjectID(ArrayList deleteBill)	
		{
			// A null list deletes nothing and returns 0. Every element must be a boxed int,
			// because foreach unboxes each item and throws InvalidCastException for anything else.
			if(deleteBill == null){return 0;}
			int result = 0 ;
			foreach(int id in deleteBill)
			{
				// Each ID gets its own soft-delete call and the counts are summed; for example,
				// IDs 5 and 9 that each update one row give 2.
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,id);
			}
			return result;
			
		}
		/// &lt;summary&gt;
		/// 删除多笔单据
		/// &lt;/summary&gt;
		/// &lt;param name="inObjectValues"&gt;单据ID数组&lt;/param&gt;
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int result = 0;
			// The array must not be null, since foreach over null throws NullReferenceException.
			foreach(int inObjectValue in inObjectValues)
			{
				result += base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);
			}
			return result;
		}
		/// &lt;summary&gt;
		/// 查询单据,如需按条件查询的需在此添加或修改查询参数。
		/// &lt;/summary&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public DataTable GetAllBill()
		{
			return base.GetDataObjects();
		}
		/// &lt;summary&gt;
		/// 新建单据，初始化界面。
		/// &lt;/summary&gt;
		/// &lt;param name="dsSys_Ratify"&gt;单据数据集&lt;/param&gt;
		public bool NewBill(DataSet dsSys_Ratify)
		{
			// Every table in the set is emptied first, so afterwards the set holds only the new
			// row.
			foreach(DataTable dt in dsSys_Ratify.Tables)
			{
				dt.Rows.Clear();
			}
			DataRow row = dsSys_Ratify.Tables[TABLENAME].NewRow();
			// InRatifyID gets a fresh identity from IDCreator; the creating user and today's date,
			// formatted with SysParameter.DateFormat, are filled in as well.
			row["InRatifyID"] = new IDCreator().GetIdentity();
			row["DoBillUser"] = UserInfo.InUserID;
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);	
			dsSys_Ratify.Tables[TABLENAME].Rows.Add(row);
			// Record now points at the table holding the new row, which is what SaveBill later
			// writes.
			this.Record = dsSys_Ratify.Tables[TABLENAME];
			return true;
		}
		/// &lt;summary&gt;
		/// 保存单据
		/// &lt;/summary&gt;
		/// &lt;returns&gt;保存的记录数&lt;/returns&gt;
		public virtual int SaveBill()
		{
			int _affectRows = 0;
			try
			{
				// Save runs inside a transaction, and AcceptChanges is called only after Commit,
				// so rows stay marked as changed until the database has taken them.
				BeginTransaction();

				_affectRows = Save();
				Commit();
				Record.DataSet.AcceptChanges();
				return _affectRows;
			}
			catch (Exception ex)
			{
				// On failure the pending DataSet edits are discarded, which restores the last
				// accepted values. The transaction is then rolled back and the exception passed on
				// to the caller.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
		#endregion
		#region 函数接口


		public int InsertRatify(string functionID, string tableName, string keyColumnName, int KeyColumnValue, string outColumnValue, int ratifyUser)
		{
			// Inserts one approval request: a new RatifyID, the target function, table, key column
			// and key value, and the chosen approver, with the current user as creator.
			IDCreator idCreate = new IDCreator();
			string ratifyID = idCreate.GetIdentity();
			string strSql = "Insert into Sys_Ratify (RatifyID,FunctionID,TableName,KeycolumnName,KeyColumnValue,OutColumnValue,RatifyUser,DoBillUser,DoBillDate) " 
				+" Values('{0}','{1}','{2}','{3}',{4},'{5}',{6},{7},'{8}')";
			// Strings pass through SqlValue, while numbers and DateTime.Now are formatted by
			// string.Format under the current culture, so the date text follows the thread's
			// culture settings.
			strSql = string.Format(strSql, ratifyID,SqlValue(functionID),SqlValue(tableName),SqlValue(keyColumnName), KeyColumnValue, SqlValue(outColumnValue), ratifyUser, UserInfo.InUserID, DateTime.Now);
			return DataAccess.ExecuteSql(strSql);		
		}

		/// &lt;summary&gt;
		/// 插入审核
		/// &lt;/summary&gt;
		/// &lt;param name="functionID"&gt;审核作业ID&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核表名的键名&lt;/param&gt;
		/// &lt;param name="KeyColumnValue"&gt;审核表名的键值&lt;/param&gt;
		/// &lt;param name="outColumnValue"&gt;审核表名的实单唯一值&lt;/param&gt;
		/// &lt;param name="ratifyState"&gt;审核状态&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int InsertRatify(string functionID, string tableName, string keyColumnName, int KeyColumnValue, string outColumnValue, RatifyStatus ratifyState)
		{
			IDCreator idCreate = new IDCreator();
			string ratifyID = idCreate.GetIdentity();
			// This overload records an approval that is already decided. The current user is both
			// approver and creator, RatifyDate and RatifyState are set at once, and ReadState is
			// fixed at 1.
			string strSql = "Insert into Sys_Ratify (RatifyID,FunctionID,TableName,KeycolumnName,KeyColumnValue,OutColumnValue,RatifyUser,DoBillUser,DoBillDate,RatifyDate,RatifyState,ReadState) " 
				+" Values('{0}','{1}','{2}','{3}',{4},'{5}',{6},{7},'{8}','{9}',{10},1)";
			// (int)ratifyState writes the enum's numeric value into RatifyState.
			strSql = string.Format(strSql, ratifyID,SqlValue(functionID),SqlValue(tableName),SqlValue(keyColumnName), KeyColumnValue, SqlValue(outColumnValue), UserInfo.InUserID, UserInfo.InUserID, DateTime.Now,DateTime.Now,(int)ratifyState);
			return DataAccess.ExecuteSql(strSql);		
		}
		/// &lt;summary&gt;
		/// 得到功能审核信息
		/// &lt;/summary&gt;
		/// &lt;param name="functionID"&gt;功能编号&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核保存信息表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核保存信息表的列名&lt;/param&gt;
		/// &lt;param name="keyColumnValue"&gt;值&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public System.Data.DataTable GetFunctionRatifyInfo(string functionID, string tableName, string keyColumnName, int keyColumnValue)
		{
			// Arguments reach pro_FunctionRatifyInfo positionally, in the order shown.
			return this.DataAccess.GetDataTableByProc("pro_FunctionRatifyInfo",functionID, tableName, keyColumnName, keyColumnValue);
		}
		/// &lt;summary&gt;
		/// 修改审核信息
		/// &lt;/summary&gt;
		/// &lt;param name="ratifyState"&gt;审核状态&lt;/param&gt;
		/// &lt;param name="messageInfo"&gt;沟通信息&lt;/param&gt;
		/// &lt;param name="functionID"&gt;作业功能ID&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核表名的键名&lt;/param&gt;
		/// &lt;param name="keyColumnValue"&gt;审核表的键值&lt;/param&gt;
		/// &lt;param name="ratifyUser"&gt;审核人&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int UpdateRatifyInfo(int ratifyState, string messageInfo, string functionID,string tableName, string keyColumnName, int keyColumnValue,int ratifyUser)
		{
			// The inner select picks only the newest matching row by DoBillDate, so repeated
			// requests to the same approver update just the latest one; ReadState is reset to 0.
			string strSql = "Update Sys_Ratify"
				+"\tSet  RatifyDate = '{0}' , RatifyState={1},  MessageInfo = '{2}',ReadState=0 Where InRatifyID in(select top 1 InRatifyID from Sys_Ratify where " 
				+" FunctionID='{3}' and TableName='{4}' and KeycolumnName='{5}' and keyColumnValue={6}"
				+"  and RatifyUser={7} order by DoBillDate desc)";
			// messageInfo has its quotes doubled in place, so it must not be null. ratifyState is
			// written as a plain number.
			strSql = string.Format(strSql, System.DateTime.Now,ratifyState,messageInfo.Replace("'","''"),SqlValue(functionID), SqlValue(tableName), 
				SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			return DataAccess.ExecuteSql(strSql);
		}

		/// &lt;summary&gt;
		/// 查询单据重复审核问题
		/// &lt;/summary&gt;
		/// &lt;param name="functionID"&gt;作业功能ID&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核表名的键名&lt;/param&gt;
		/// &lt;param name="keyColumnValue"&gt;审核表的键值&lt;/param&gt;
		/// &lt;param name="ratifyUser"&gt;审核人&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public DataTable HaveRatifyedInfo(string functionID,string tableName, string keyColumnName,int keyColumnValue,int ratifyUser)
		{
			// The inner join with Base_User adds the approver's name to each row and drops rows
			// whose RatifyUser has no Base_User match.
			string strSql = "Select RatifyDate,RatifyState,MessageInfo,Base_User.UserName "
				+" from Sys_Ratify "					
				+" INNER JOIN Base_User ON Sys_Ratify.RatifyUser=Base_User.InUserID "
				+" Where FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3}"
				+" and RatifyUser={4}";	
			strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			return DataAccess.GetDataTableBySQL(strSql);
		}
		public DataTable HaveRatifyedInfo(string functionID,string tableName, string keyColumnName,int keyColumnValue,string ratifyUsers)
		{
			// ratifyUsers is a comma-separated list of integer IDs, normalized by SqlIdList before
			// it goes inside IN(...).
			ratifyUsers = SqlIdList(ratifyUsers);
			string strSql = "Select * "
				+" from Sys_Ratify "					
				+" Where FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3}"
				+" and RatifyUser in({4})"	;	
			strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUsers);
			return DataAccess.GetDataTableBySQL(strSql);
		}

		/// &lt;summary&gt;
		/// 取消审核
		/// &lt;/summary&gt;
		/// &lt;param name="ratifyState"&gt;审核状态&lt;/param&gt;
		/// &lt;param name="functionID"&gt;作业功能ID&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核表名的键名&lt;/param&gt;
		/// &lt;param name="keyColumnValue"&gt;审核表的键值&lt;/param&gt;
		/// &lt;param name="ratifyUser"&gt;审核人&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int CancelHaveRatify(int ratifyState, string functionID,string tableName, string keyColumnName, int keyColumnValue,int ratifyUser)
		{
			// Like UpdateRatifyInfo, only the newest matching row by DoBillDate is changed, and
			// only its RatifyState.
			string strSql = "Update Sys_Ratify"
				+"\tSet RatifyState = {0} Where InRatifyID in(select top 1 InRatifyID from Sys_Ratify where FunctionID='{1}' and TableName='{2}'"
				+" and KeycolumnName='{3}' and keyColumnValue={4} and RatifyUser={5} order by DoBillDate desc)";
			strSql = string.Format(strSql,ratifyState,SqlValue(functionID),SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			return DataAccess.ExecuteSql(strSql);
		}

		/// &lt;summary&gt;
		/// 删除审核信息
		/// &lt;/summary&gt;
		/// &lt;param name="functionID"&gt;作业功能ID&lt;/param&gt;
		/// &lt;param name="tableName"&gt;审核表名&lt;/param&gt;
		/// &lt;param name="keyColumnName"&gt;审核表名的键名&lt;/param&gt;
		/// &lt;param name="keyColumnValue"&gt;审核表的键值&lt;/param&gt;
		/// &lt;param name="ratifyUser"&gt;审核人&lt;/param&gt;
		/// &lt;param name="isWhereAddNullRatify"&gt;是否只删除未审核的记录&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int DeleteRatify(string functionID,string tableName, string keyColumnName, int keyColumnValue,int ratifyUser,bool isWhereAddNullRatify)
		{
			string strSql="";
			// When isWhereAddNullRatify is true, only matching rows whose RatifyState is NULL are
			// deleted; otherwise every matching row for that approver is deleted.
			if(!isWhereAddNullRatify)
			{
				strSql="Delete Sys_Ratify"
					+"  Where  FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3}"
					+" and RatifyUser={4}";
				strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			}
			else
			{
				strSql="Delete Sys_Ratify"
					+"  Where  FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3}"
					+" and RatifyUser={4} and RatifyState is NULL";
				strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			}
			return DataAccess.ExecuteSql(strSql);
		}


		/// <summary>
		/// Deletes the same rows as the six-argument overload does when isWhereAddNullRatify is
		/// false.
		/// </summary>
		public int DeleteRatify(string functionID,string tableName, string keyColumnName, int keyColumnValue,int ratifyUser)
		{
			string strSql="Delete Sys_Ratify"
				+"  Where  FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3}"
				+" and RatifyUser={4} ";
			strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUser);
			return DataAccess.ExecuteSql(strSql);
		}

		public int DeleteRatify(string functionID,string tableName, string keyColumnName, int keyColumnValue,string ratifyUsers,bool isWhereAddNullRatify)
		{
			// The list is normalized first, so a non-numeric entry throws before any SQL is built
			// or run.
			ratifyUsers = SqlIdList(ratifyUsers);
			string strSql="";
			if(!isWhereAddNullRatify)
			{
				strSql="Delete Sys_Ratify"
					+"  Where  FunctionID='{0}' and TableName='{1}' " 
					+" and KeycolumnName='{2}' and keyColumnValue={3}"
					+" and RatifyUser in({4})";
				strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUsers);
			}
			else
			{
				strSql="Delete Sys_Ratify"
					+"  Where  FunctionID='{0}' and TableName='{1}'" 
					+" and KeycolumnName='{2}' and keyColumnValue={3}"
					+" and RatifyUser in({4}) and RatifyState is NULL";
				strSql = string.Format(strSql,SqlValue(functionID), SqlValue(tableName), SqlValue(keyColumnName), keyColumnValue,ratifyUsers);
			}
			return DataAccess.ExecuteSql(strSql);
		}

		public DataTable GetNeedRatify(int inUserID)
		{
			// Uses the inUserID passed in, not the logged-in user from UserInfo.
			return DataAccess.GetDataTableByProc("proc_NeedRatify",inUserID);
		}

		public DataTable GetTipRatify(int inUserID)
		{
			return DataAccess.GetDataTableByProc("proc_RatifyTip",inUserID);
		}

		public int UpdateReadState(int inRatifyID)
		{
			// Sets ReadState to 1 on one row chosen by InRatifyID and returns the affected count,
			// which is 0 when no such row exists.
			string strSql =string.Format("update Sys_Ratify set ReadState=1 where inRatifyId={0}",inRatifyID);
			return DataAccess.ExecuteSql(strSql);
		}

		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Parses each comma-separated part as an int using the invariant culture and writes it
		/// back, so " 3, 12" becomes "3,12". An empty or non-numeric part makes int.Parse throw,
		/// and null returns null.
		/// </summary>
		private static string SqlIdList(string ids)
		{
			if (ids == null) { return null; }
			string[] parts = ids.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = int.Parse(parts[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", parts);
		}
		#endregion
	}
}
