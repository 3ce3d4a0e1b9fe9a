/*
 * Keeps the Right_FT_Function table of function entries, each with its description, parent
 * function, sequence, visibility, library, class name, shortcut key and main table name. The
 * constructor registers the table, key and select/delete SQL in a DataObjectRelation, which the
 * base-class load and delete helpers use. Grid edits go through Save(DataTable), which sends each
 * changed row to Save(DataRow); that method picks update or insert by checking whether the
 * FunctionID already exists. Single-record editing uses NewBill or LoadDataByInObjectIDSql to set
 * Record, then SaveBill to write it inside a transaction.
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
	/// 权限设置
	/// </summary>
	public class Right_FT_Function :DataObjectBase 
	{
		#region 字段常量定义
		/// <summary>
		/// Right_FT_Function数据库表名
		/// </summary>
		public const string  TABLENAME = "Right_FT_Function";
		/// <summary>
		/// Right_FT_Function数据库表主键
		/// </summary>
		public const string  PRIMARYKEY = "FunctionID";
		/// <summary>
		/// Right_FT_Function数据库表整型主键
		/// </summary>
        public const string INObjectID = "FunctionID";
        ///<summary>
        ///Right_FT_Function数据库表字符串主键
        ///</summary>
        public const string ObjectID = "FunctionID";
		/// <summary>
		/// 查询语句-SELECT * FROM Right_FT_Function where FunctionID =@FunctionID 
		/// </summary>
		public const string  SELECT_BY_INBillID = "select * from Right_FT_Function where FunctionID = @FunctionID";
		/// <summary>
		/// 删除语句-DELETE FROM Right_FT_Function where FunctionID =@FunctionID 
		/// </summary>
		public const string  DELETE_BY_INBillID = "delete from Right_FT_Function where FunctionID = @FunctionID";

		#endregion 字段常量定义



        public override int Save(DataTable dtSource)
        {
            // GetChanges returns null when nothing is added, modified or deleted, so the loop is
            // skipped in that case.
            DataTable changes = dtSource.GetChanges();
            if (changes != null)
            {
                foreach (DataRow dr in changes.Rows)
                {
                    this.Save(dr);
                }
            }
            // Runs even when there were no changes; after it, deleted rows leave the table and the
            // remaining rows become Unchanged, so a second call writes nothing.
            dtSource.AcceptChanges();
            return 1;
        }

        /// <summary>
        /// Returns true only when the update branch affects rows; the insert and delete branches
        /// leave result at 0 and return false.
        /// </summary>
        public bool Save(DataRow row)
        {
            int result = 0;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
            {
                // The choice between update and insert comes from this count, not from RowState,
                // so an Added row whose FunctionID already exists is updated. Each text value has
                // its single quotes doubled, so ab'c is written as 'ab''c'.
                object result1 = this.DataAccess.GetObject(string.Format("select count(*) from Right_FT_Function where FunctionID = '{0}'", row["FunctionID"].ToString().Replace("'", "''")));
                if (QConvert.ToInt32(result1) > 0)
                {
                    // Sequence goes in unquoted as a number; Visible is turned into an integer and
                    // then written in quotes.
                    string updateFunction = string.Format("update Right_FT_Function set Description = '{0}',ParentFunctionID = '{1}', Sequence = {2},Visible = '{3}',Library = '{4}',ClassName = '{5}', ShortcutKey='{6}',MainTableName='{7}' where functionID = '{8}'",
                        row["Description"].ToString().Replace("'", "''"), row["ParentFunctionID"].ToString().Replace("'", "''"), row["Sequence"], QConvert.ToInt32(row["Visible"]), row["Library"].ToString().Replace("'", "''"), row["ClassName"].ToString().Replace("'", "''"), row["ShortcutKey"].ToString().Replace("'", "''"), row["MainTableName"].ToString().Replace("'", "''"), row["FunctionID"].ToString().Replace("'", "''"));
                    result = base.DataAccess.ExecuteSql(updateFunction);
                }
                else
                {
                    string insertFunction = string.Format("insert into Right_FT_Function (Description ,ParentFunctionID,Sequence ,Visible,Library ,ClassName ,ShortcutKey,MainTableName,functionID )  values('{0}','{1}',{2},'{3}', '{4}','{5}','{6}','{7}','{8}') ", row["Description"].ToString().Replace("'", "''"), row["ParentFunctionID"].ToString().Replace("'", "''"), row["Sequence"], QConvert.ToInt32(row["Visible"]), row["Library"].ToString().Replace("'", "''"), row["ClassName"].ToString().Replace("'", "''"), row["ShortcutKey"].ToString().Replace("'", "''"), row["MainTableName"].ToString().Replace("'", "''"), row["FunctionID"].ToString().Replace("'", "''"));
                    this.DataAccess.ExecuteSql(insertFunction);
                }
            }
            else if (row.RowState == DataRowState.Deleted)
            {
                // Deleted rows go to the base Delete method instead of a SQL statement built here.
                this.Delete(row);
            }
            return result > 0;
        }

        /// <summary>
        /// 得到功能信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetFunction()
        {
            // Only rows with visible = 1 are returned; GetFunctionForEdit returns every row.
            string sql = "select * from Right_FT_Function where visible = 1 order by Sequence";
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 得到功能信息，编辑界面使用
        /// </summary>
        /// <returns></returns>
        public DataTable GetFunctionForEdit()
        {
            string sql = "select FunctionID,Description,ParentFunctionID,Sequence,Visible,Library,ClassName, ShortcutKey,MainTableName from Right_FT_Function  order by Sequence";
            return DataAccess.GetDataTableBySQL(sql);
        }
		#region IBill 成员

		/// <summary>
		/// 得到所有单据信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		public bool NewBill(DataSet dsRight_FT_Function)
		{
			// Every table in the DataSet is emptied before the new row is added, so any loaded
			// record is dropped.
			foreach(DataTable dt in dsRight_FT_Function.Tables)
			{
				dt.Rows.Clear();
			}
            // The DataSet needs a table named Right_FT_Function with DoBillUser and DoBillDate
            // columns, or these assignments fail.
            DataRow dr = dsRight_FT_Function.Tables[Right_FT_Function.TABLENAME].NewRow();
			dr["FunctionID"]=new IDCreator().GetIdentity();	//产生主健 
			dr["DoBillUser"]=UserInfo.InUserID;
			dr["DoBillDate"]=DateTime.Now.ToString(SysParameter.DateFormat);
            dsRight_FT_Function.Tables[Right_FT_Function.TABLENAME].Rows.Add(dr);
			// Record now points at the table holding only the new row, which SaveBill later saves.
			this.Record=dsRight_FT_Function.Tables[TABLENAME];
			return true;
		}
		/// <summary>
		/// 保存单据，保存成功，返回>0
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill( )
		{
			int res=0;
			try
			{
				// The save and commit run in one transaction; AcceptChanges comes after Commit, so
				// rows keep their changed state until the write has succeeded.
				BeginTransaction();
				res=Save();
				Commit();
				//保存后重置
                Record.DataSet.AcceptChanges();
				return res;
			}
			catch(Exception ex)
			{
                // RejectChanges puts Record back to its last accepted values, matching the
                // database state after the rollback.
                Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}

        public Right_FT_Function()
        {
            // BillID and RelParam are both set to FunctionID, so loads and deletes bind
            // @FunctionID from that column.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = Right_FT_Function.TABLENAME;
            dor.BillID = Right_FT_Function.ObjectID;
            dor.RelParam = Right_FT_Function.ObjectID;
            dor.PrimaryKey = Right_FT_Function.PRIMARYKEY;
            dor.LoadData_By_RelSql = Right_FT_Function.SELECT_BY_INBillID;
            dor.Delete_By_RelSql = Right_FT_Function.DELETE_BY_INBillID;
            this.DORelation = dor;
        }

		/// <summary>
		/// 根据整型关键字获得单据信息到数据源
		/// </summary>
		/// <param name="inObjectValue">整型关键字值</param>
		/// <param name="dsSource">保存数据源</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
			Record = dsSource.Tables[TABLENAME];
			// Accepting the loaded rows marks them Unchanged, so a following save does not write
			// them back.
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
			// An empty Record deletes nothing and returns 0; otherwise only the first row's
			// FunctionID is used, passed as a string.
			if(Record.Rows.Count==0) 
				return 0;
			res=DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToString(Record.Rows[0]["FunctionID"]));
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
			foreach(object id in deleteBill )
			{
                // Each id is converted to a string for the string-key delete overload, and the
                // results are added to give the total.
                res += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToString(id));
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
                // Uses the integer-key overload, unlike the ArrayList version, and adds up each
                // result.
                res += DeleteByInObjectID(DELETE_BY_INBillID, id);
			}
			return res;
		}

		#endregion 
	}

}
