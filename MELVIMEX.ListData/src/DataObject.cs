using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.ListData
{
    /// <summary>
    /// 数据对象: one table of a bill (the head or a level of details). It holds the rows being
    /// edited (Record), the relation that names its table, key and SQL (DORelation), the objects
    /// above and below it (HigherUp, LowerLever), and the database access all its work goes
    /// through. Loads fill a caller's DataSet; saves write the added, changed and deleted rows of a
    /// table through IDataAccess.Save, inside the transaction opened by BeginTransaction.
    /// </summary>
    public class DataObject
    {
        #region 成员变量
        /// <summary>
        /// Connection string given to the constructor; null means the business database of
        /// DALFactory, read when the access object is first needed (after login has set it).
        /// </summary>
        private string _ConnectionString = null;
        private IDataAccess _DataAccess = null;
        private DataTable _Record = null;
        private Dictionary<string, DataObject> _LowerLever = new Dictionary<string, DataObject>();
        private Dictionary<string, DataObject> _HigherUp = new Dictionary<string, DataObject>();
        #endregion

        #region 构造
        public DataObject()
        {
        }

        /// <summary>
        /// 使用指定的数据库连接（例如元数据库）
        /// </summary>
        public DataObject(string conn)
        {
            _ConnectionString = conn;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 数据库访问对象. One per data object, so its transaction is this object's own.
        /// </summary>
        public IDataAccess DataAccess
        {
            get
            {
                if (_DataAccess == null)
                    _DataAccess = CreateDataAccess();
                return _DataAccess;
            }
        }

        /// <summary>
        /// 当前记录: the table this object loads into and saves from.
        /// </summary>
        public DataTable Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        /// <summary>
        /// 数据对象关系. A field, not a property: subclasses fill it in place
        /// (DORelation.TableName = ...) as well as assigning a whole relation.
        /// </summary>
        public DataObjectRelation DORelation;

        /// <summary>
        /// 下级数据对象, keyed by name (the managers use the table name).
        /// </summary>
        public Dictionary<string, DataObject> LowerLever
        {
            get { return _LowerLever; }
        }

        /// <summary>
        /// 上级数据对象, keyed by name.
        /// </summary>
        public Dictionary<string, DataObject> HigherUp
        {
            get { return _HigherUp; }
        }
        #endregion

        #region 事务
        /// <summary>
        /// BeginTransaction calls made while this object's transaction is already open (a SaveBill
        /// that calls a Save which opens one of its own): they join the open transaction, and only
        /// the outermost Commit commits it.
        /// </summary>
        private int _TransactionLevel = 0;

        public DbTransaction BeginTransaction()
        {
            if (_TransactionLevel > 0 && InTransaction)
            {
                _TransactionLevel++;
                return DataAccess.Transaction;
            }
            _TransactionLevel = 1;
            return DataAccess.BeginTransaction();
        }

        public void Commit()
        {
            if (--_TransactionLevel > 0)
                return;
            _TransactionLevel = 0;
            // After a rollback inside a nested level nothing is left to commit.
            if (InTransaction)
                DataAccess.Commit();
        }

        /// <summary>
        /// Rolls back the whole open transaction, whichever level asks. Callers roll back in their
        /// catch blocks, which also catch failures before BeginTransaction or after Commit: with no
        /// open transaction there is nothing to undo, and the caller's own exception is the one
        /// that goes on.
        /// </summary>
        public void Rollback()
        {
            _TransactionLevel = 0;
            if (InTransaction)
                DataAccess.Rollback();
        }

        private bool InTransaction
        {
            get
            {
                DbTransaction transaction = DataAccess.Transaction;
                return transaction != null && transaction.Connection != null;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存当前记录（新增、修改、删除的行）, only this object's table; the detail levels are
        /// saved by the caller once their keys are set.
        /// </summary>
        public int Save()
        {
            return Save(Record);
        }

        /// <summary>
        /// 保存一个表的新增、修改、删除行, in the open transaction if there is one. Returns the
        /// number of rows written; a table without changes writes nothing and returns 0.
        /// </summary>
        public virtual int Save(DataTable dtSource)
        {
            if (dtSource == null)
                return 0;
            return DataAccess.Save(dtSource);
        }

        /// <summary>
        /// 新增一行: inserts the row (in the Added state) into its table's database table at once.
        /// </summary>
        public int Add(DataRow drAdd)
        {
            return DataAccess.Insert(drAdd);
        }

        /// <summary>
        /// 修改一行: writes the changed row (in the Modified state) by its key at once.
        /// </summary>
        public int Modify(DataRow drModify)
        {
            return DataAccess.Update(drModify);
        }

        /// <summary>
        /// 删除一行: deletes the row by the key values it was loaded with (its original version).
        /// </summary>
        public int Delete(DataRow drDelete)
        {
            return DataAccess.Delete(drDelete);
        }

        /// <summary>
        /// 删除多行; returns the sum of rows deleted.
        /// </summary>
        public int Delete(DataRow[] drDelete)
        {
            int count = 0;
            if (drDelete == null)
                return 0;
            foreach (DataRow dr in drDelete)
                count += Delete(dr);
            return count;
        }
        #endregion

        #region 读取
        /// <summary>
        /// 根据内部单号读取数据: the generic load runs the relation's statement into the table of
        /// the relation's name, makes it the current record, then lets every lower level load
        /// itself with the same id (their statements take the head's id as well).
        /// </summary>
        public virtual void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
                return;
            LoadDataByInObjectIDSql(DORelation.LoadData_By_RelSql, inObjectIDValue, new string[] { DORelation.TableName }, dsSource);
            Record = dsSource.Tables[DORelation.TableName];
            foreach (DataObject lower in LowerLever.Values)
                lower.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 执行语句读取数据: the statement's result sets fill the named tables of dsSource in
        /// order; its parameter @RelParam takes inObjectIDValue.
        /// </summary>
        public void LoadDataByInObjectIDSql(string sql, int inObjectIDValue, string[] tableNames, DataSet dsSource)
        {
            DataAccess.LoadDataSetBySQL(sql, tableNames, CreateRelParam(inObjectIDValue), dsSource);
        }

        /// <summary>
        /// Same as above with the id first, as some callers write it.
        /// </summary>
        public void LoadDataByInObjectIDSql(int inObjectIDValue, string sql, string[] tableNames, DataSet dsSource)
        {
            LoadDataByInObjectIDSql(sql, inObjectIDValue, tableNames, dsSource);
        }

        /// <summary>
        /// 加载单据列表: the stored procedure pro_&lt;table name&gt; with the user's id, the added
        /// condition and an empty third argument, the same call the managers' LoadData make, so the
        /// rows are limited to what the user may see.
        /// </summary>
        public DataTable LoadDataScalarSet(int inUserID, string addedCon)
        {
            return DataAccess.GetDataTableByProc("pro_" + DORelation.TableName, inUserID, addedCon, "");
        }

        /// <summary>
        /// 取得表中全部记录
        /// </summary>
        public DataTable GetDataObjects()
        {
            return DataAccess.GetDataTableByTableOrViewName(DORelation.TableName);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 根据内部单号删除: the lower levels first, then this table, each by its relation's delete
        /// statement. Returns the rows affected.
        /// </summary>
        public virtual int DeleteByInObjectID(int inObjectIDValue)
        {
            int count = 0;
            foreach (DataObject lower in LowerLever.Values)
                count += lower.DeleteByInObjectID(inObjectIDValue);
            return count + DeleteByInObjectID(DORelation.Delete_By_RelSql, inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据: the id is read from the first row of the current record; with no row
        /// nothing is deleted and 0 is returned.
        /// </summary>
        public virtual int DeleteByInObjectID()
        {
            if (Record == null || Record.Rows.Count <= 0)
                return 0;
            DataRow dr = Record.Rows[0];
            DataRowVersion version = dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            return DeleteByInObjectID(QConvert.ToInt32(dr[DORelation.RelParam, version]));
        }

        /// <summary>
        /// 执行删除语句, its parameter @RelParam taking inObjectIDValue. Returns the rows affected.
        /// </summary>
        public int DeleteByInObjectID(string sql, int inObjectIDValue)
        {
            return DataAccess.ExecuteSql(sql, CreateRelParam(inObjectIDValue));
        }

        /// <summary>
        /// The same for a table keyed by text (a table name, a FunctionID): @RelParam is bound as a string.
        /// </summary>
        public int DeleteByInObjectID(string sql, string objectIDValue)
        {
            return DataAccess.ExecuteSql(sql, DataAccess.CreateParam(DORelation.RelParam, objectIDValue, ParameterDirection.Input, DbType.String));
        }
        #endregion

        #region 编号
        /// <summary>
        /// 取得明细的系统编号(SysNo): the next value of the table's counter in Sys_BillInIDValue,
        /// the counter the bill heads' internal ids come from. It runs on an access object of its
        /// own, so it does not disturb the transaction this object may have open, and the counter is
        /// raised before it is read, so two users never get the same number.
        /// </summary>
        public int GetBillSysNoValue(string tableName)
        {
            IDataAccess da = CreateDataAccess();
            DbParameter p = da.CreateParam("TableName", tableName, ParameterDirection.Input, DbType.String);
            if (da.ExecuteSql("update Sys_BillInIDValue set InBillIDValue=InBillIDValue+1 where TableName=@TableName", p) <= 0)
                da.ExecuteSql("insert into Sys_BillInIDValue(TableName,InBillIDValue) values(@TableName,1)", p);
            return QConvert.ToInt32(da.GetObject("select InBillIDValue from Sys_BillInIDValue where TableName=@TableName", p));
        }
        #endregion

        #region 完成数量
        /// <summary>
        /// 更新来源单据完成数量的语句, counting every live line of this bill kind.
        /// </summary>
        public string GetUpdateFinishQuantitySQL(DataTable dtSource)
        {
            return GetUpdateFinishQuantitySQL(dtSource, false, "");
        }

        /// <summary>
        /// 更新来源单据完成数量的语句. Detail lines made from another bill carry that bill's table
        /// (RelBillTableName), its internal id (RelInBillID) and the source line (RelSysNo). For
        /// every source line met in dtSource (deleted lines too, by their loaded values) the
        /// statement sets the line's FinishQuantity to the Quantity of all live lines of this
        /// detail table made from it; with isRatify (called while approving) only lines of
        /// approved bills (RatifyState 3) count. With relinBillIDName, the name of the source
        /// head's internal id column, the source head's TotalFinishQuantity is summed again as
        /// well. Returns "" when dtSource holds no source lines.
        /// </summary>
        public string GetUpdateFinishQuantitySQL(DataTable dtSource, bool isRatify, string relinBillIDName)
        {
            StringBuilder sbSql = new StringBuilder();
            StringBuilder sbHeadSql = new StringBuilder();
            if (dtSource == null || !dtSource.Columns.Contains("RelSysNo") || !dtSource.Columns.Contains("RelBillTableName"))
                return "";
            string tableName = dtSource.TableName;
            string ratifyCondition = "";
            if (isRatify && tableName.EndsWith("Dtl") && IsSqlName(DORelation.Foreignkey))
                ratifyCondition = string.Format(" and {0} in (select {0} from {1} where RatifyState=3)",
                    DORelation.Foreignkey, tableName.Substring(0, tableName.Length - 3));
            bool sumHead = IsSqlName(relinBillIDName) && dtSource.Columns.Contains("RelInBillID");
            List<string> done = new List<string>();
            foreach (DataRow dr in dtSource.Rows)
            {
                DataRowVersion version = dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                string relTable = QConvert.ToString(dr["RelBillTableName", version]).Trim();
                int relSysNo = QConvert.ToInt32(dr["RelSysNo", version]);
                if (relSysNo <= 0 || !IsSqlName(relTable) || done.Contains(relTable + "." + relSysNo))
                    continue;
                done.Add(relTable + "." + relSysNo);
                sbSql.AppendFormat("update {0}Dtl set FinishQuantity=(select isnull(sum(Quantity),0) from {1} where RelBillTableName='{0}' and RelSysNo={2} and isnull(Dr,0)=0{3}) where SysNo={2} ",
                    relTable, tableName, relSysNo, ratifyCondition);
                int relInBillID = sumHead ? QConvert.ToInt32(dr["RelInBillID", version]) : 0;
                if (relInBillID <= 0 || done.Contains(relTable + "#" + relInBillID))
                    continue;
                done.Add(relTable + "#" + relInBillID);
                sbHeadSql.AppendFormat("update {0} set TotalFinishQuantity=(select isnull(sum(FinishQuantity),0) from {0}Dtl where {1}={2} and isnull(Dr,0)=0) where {1}={2} ",
                    relTable, relinBillIDName, relInBillID);
            }
            // The heads are summed after all their lines are updated.
            return sbSql.Append(sbHeadSql.ToString()).ToString();
        }

        /// <summary>
        /// Names that go into the statement as table or column names: letters, digits and _ only.
        /// </summary>
        private static bool IsSqlName(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }
        #endregion

        #region 私有方法
        private IDataAccess CreateDataAccess()
        {
            if (_ConnectionString == null)
                return DALFactory.GetDataAccess();
            return DALFactory.GetDataAccess(_ConnectionString);
        }

        /// <summary>
        /// The parameter of the relation's statements, named after RelParam.
        /// </summary>
        private DbParameter CreateRelParam(int inObjectIDValue)
        {
            return DataAccess.CreateParam(DORelation.RelParam, inObjectIDValue, ParameterDirection.Input, DbType.Int32);
        }
        #endregion
    }
}
