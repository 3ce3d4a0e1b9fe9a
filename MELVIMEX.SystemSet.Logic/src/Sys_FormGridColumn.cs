/*
 * Maps the Sys_FormGridColumn table, keyed by InFormGridColumnID, onto the shared data-object base
 * through the relation built in the constructor. NewBill creates one row with a generated
 * FormGridColumnID and inserts it at once. LoadDataByInObjectIDSql loads a row into a caller's
 * DataSet and sets Record, and SaveBill or Save write pending changes inside a transaction. Two
 * helpers change ColumnUserCaption directly with SQL, and the delete overloads run the registered
 * delete statement per key.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// 单据表头,操作数据库的类
	/// 实现接口，单据定义类及相应的单据操作界面均继承此类使用单据信息操作方法和数据库的操作方法
	/// 该类与数据库表Sys_FormGridColumn一一对应。
	/// </summary>
	public class Sys_FormGridColumn:DataObjectBase
	{
		public Sys_FormGridColumn()
		{
			// The relation's parameter and key both use the integer InFormGridColumnID column,
			// which the select and delete statements bind as @InFormGridColumnID; only the bill ID
			// uses the string FormGridColumnID.
			DataObjectRelation dor=new DataObjectRelation();
			dor.TableName=Sys_FormGridColumn.TABLENAME;
			dor.BillID=Sys_FormGridColumn.ObjectID;
			dor.RelParam = Sys_FormGridColumn.INObjectID;
			dor.PrimaryKey = Sys_FormGridColumn.PRIMARYKEY;
			dor.LoadData_By_RelSql = Sys_FormGridColumn.SELECT_BY_INBillID;
			dor.Delete_By_RelSql = Sys_FormGridColumn.DELETE_BY_INBillID;
			this.DORelation=dor;
		}


		#region 字段常量定义
		/// <summary>
		/// Sys_FormGridColumn数据库表名
		/// </summary>
		public const string  TABLENAME = "Sys_FormGridColumn";
		/// <summary>
		/// Sys_FormGridColumn数据库表主键
		/// </summary>
		public const string  PRIMARYKEY = "InFormGridColumnID";
		/// <summary>
		/// Sys_FormGridColumn数据库表整型主键
		/// </summary>
		public const string  INObjectID = "InFormGridColumnID";
        ///<summary>
        ///Sys_FormGridColumn数据库表字符串主键
        ///</summary>
        public const string  ObjectID = "FormGridColumnID";
		/// <summary>
		/// 查询语句-SELECT * FROM Sys_FormGridColumn where InFormGridColumnID =@InFormGridColumnID 
		/// </summary>
		public const string  SELECT_BY_INBillID = "select * from Sys_FormGridColumn where InFormGridColumnID = @InFormGridColumnID";
		/// <summary>
		/// 删除语句-DELETE FROM Sys_FormGridColumn where InFormGridColumnID =@InFormGridColumnID 
		/// </summary>
		public const string  DELETE_BY_INBillID = "delete from Sys_FormGridColumn where InFormGridColumnID = @InFormGridColumnID";

		#endregion 字段常量定义


#region IBill 成员

		/// <summary>
		/// 得到所有单据信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
    

        public bool NewBill(DataSet dsSys_FormGridColumn)
        {
            // A null DataSet throws here, and every table in it is cleared, not only
            // Sys_FormGridColumn.
            foreach (DataTable dt in dsSys_FormGridColumn.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow dr = dsSys_FormGridColumn.Tables[Sys_FormGridColumn.TABLENAME].NewRow();
            // The string key comes from IDCreator; InFormGridColumnID is not set on the row here.
            dr[Sys_FormGridColumn.ObjectID] = new IDCreator().GetIdentity();    //产生主健 
            dsSys_FormGridColumn.Tables[Sys_FormGridColumn.TABLENAME].Rows.Add(dr);

            Record = dsSys_FormGridColumn.Tables[Sys_FormGridColumn.TABLENAME];
            // Add writes the row straight away and a result above 0 counts as success; either way
            // AcceptChanges then marks the row unchanged in the DataSet.
            if (Add(dr) > 0)
            {
                dsSys_FormGridColumn.AcceptChanges();
                return true;
            }
            else
            {
                dsSys_FormGridColumn.AcceptChanges();
                return false;
            }
        }
		/// <summary>
		/// 保存单据，保存成功，返回>0
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int res=0;
			try
			{
				// Record must already be set by NewBill or LoadDataByInObjectIDSql, because
				// Record.DataSet is used after saving and in the catch block.
				BeginTransaction();
				res=Save();
				Commit();
				//保存后重置
				Record.DataSet.AcceptChanges();
				return res;
			}
			catch(Exception ex)
			{
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}

		/// <summary>
		/// 保存表属性信息（新增、修改、删除）修改Traction
		/// </summary>
		/// <param name="dtSource">要保存的数据源</param>
		/// <returns>保存行数=正常</returns>
		public override int Save(DataTable dtSource)
		{
			int res=0;
			try
			{
				// This override runs its own transaction; an exception is rolled back and reported
				// as a 0 return instead of being rethrown.
				BeginTransaction();
                res = base.Save(dtSource);
				Commit();
			}
	
			catch(Exception)
			{
				Rollback();
			}
			return res;
		}
        /// <summary>
        /// 将所有列的修改用户标题

        /// </summary>
        /// <param name="userCaption"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public int UpdateUserCaption(string userCaption,string columnName)
        {
            // Updates every row whose ColumnName matches, across all forms; a null input becomes
            // an empty string and single quotes are doubled, so the caption Cust's is written as
            // 'Cust''s'.
            string sql = string.Format("update Sys_FormGridColumn set ColumnUserCaption='{0}' where ColumnName='{1}'", (userCaption ?? "").Replace("'", "''"), (columnName ?? "").Replace("'", "''"));
            return DataAccess.ExecuteSql(sql);
        }
        /// <summary>
        /// 清除所有的修改用户标题
        /// </summary>
        /// <returns></returns>
        public int ClearUserCaption()
        {
            // Only columns whose names start with UserDef get an empty caption; all other columns
            // keep theirs.
            string sql = string.Format("update Sys_FormGridColumn set ColumnUserCaption='' where ColumnName like 'UserDef%'");
            return DataAccess.ExecuteSql(sql);
        }
        
        

       
		/// <summary>
		/// 根据整型关键字获得单据信息到数据源
		/// </summary>
		/// <param name="inObjectValue">整型关键字值</param>
		/// <param name="dsSource">保存数据源</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME}, dsSource);
			Record = dsSource.Tables[TABLENAME];
			// Loaded rows are marked unchanged so a later SaveBill sees only edits made after
			// loading.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据整型关键字删除单据信息
		/// </summary>
		/// <param name="inObjectValue">整型关键字值</param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int res=0;
            DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
			return res;
		}
		/// <summary>
		/// 删除当前单据记录
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int res=0;
			if(Record.Rows.Count==0) 
				return 0;
			// Only the first row of Record supplies the key; an empty Record returns 0 without a
			// database call.
			res=DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InFormGridColumnID"]));
			return res;
		}

		/// <summary>
		/// 批量删除Session中的某数据集表数据
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int res=0;
			// Each element is unboxed directly as int, so an ArrayList holding strings or longs
			// throws InvalidCastException instead of being converted.
			foreach(int id in deleteBill )
			{
                res += DeleteByInObjectID(DELETE_BY_INBillID, id);
			}
			return res;
		}
		/// <summary>
		/// 批量删除Session中的某数据集表数据
		/// </summary>
		/// <param name="inObjectValues">主键数组</param>
		/// <returns>成功删除数据条数</returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int res=0;
			foreach(int id in inObjectValues)
			{
                res += DeleteByInObjectID(DELETE_BY_INBillID, id);
			}
			return res;
		}

#endregion 

	}
}
