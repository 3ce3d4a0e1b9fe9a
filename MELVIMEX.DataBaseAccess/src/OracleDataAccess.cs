/*
 * Supplies the object DALFactory returns when its provider name is "ORACLE", implementing
 * IDataAccess. Every method and both property getters throw a plain System.Exception with the same
 * fixed message. No member returns a value, touches a database or changes state, so any call
 * through this type ends in that exception. Callers that want to handle it must catch Exception
 * itself, since no more specific type is thrown. The class has no fields and no constructor of its
 * own, so creating it, as the factory does, always succeeds.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// Oracle数据库访问类，各方法尚未实现
    /// </summary>
    public class OracleDataAccess : IDataAccess
    {


        #region 抽象成员化

        /// <summary>
        /// Reading this property throws, so even a debugger watch or a property dump of the object
        /// raises the exception.
        /// </summary>
        public Database GetDatabase
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        /// <summary>
        /// No parameter-factory overload returns a DbParameter. Code that builds parameters before
        /// running a command fails here, before any query method is reached.
        /// </summary>
        public DbParameter CreateParam()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// paramCount is not used; the call throws for any count, including zero or negative.
        /// </summary>
        public DbParameter[] CreateParam(int paramCount)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The row is not read, so a null row gets the same Exception rather than a null-argument
        /// error.
        /// </summary>
        public DbParameter[] CreateParam(DataRow drParamNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// As with the row overload, cols is ignored and the result is always the exception.
        /// </summary>
        public DbParameter[] CreateParam(DataColumnCollection cols)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// A call with only the procedure name binds to the one-argument overload below, not to
        /// this one with an empty params array.
        /// </summary>
        public DataTable GetDataTableByProc(string storedProcedureName, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");


        }

        /// <summary>
        /// Throws exactly as the params overload does, so which overload the compiler picks makes
        /// no difference at run time.
        /// </summary>
        public DataTable GetDataTableByProc(string storedProcedureName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The sql text is never parsed or sent, so a malformed statement gets the same exception
        /// as a valid one.
        /// </summary>
        public object GetObject(string sql, DbParameter[] dbps)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object GetObject(string sql, DbParameter dbp)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object GetObject(string sql)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The table or view name is not checked; an empty or null name gets the same exception.
        /// </summary>
        public DataTable GetDataTableByTableOrViewName(string tableNameOrViewName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The six GetDataTableBySQL overloads differ only in the optional table name and
        /// parameters, and all behave the same.
        /// </summary>
        public DataTable GetDataTableBySQL(string sql)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetDataTableBySQL(string sql, DbParameter dbp)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetDataTableBySQL(string sql, DbParameter[] dbps)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetDataTableBySQL(string sql, string tableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter dbp)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter[] dbps)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The DataSet-returning overloads throw before creating a DataSet, so the caller never
        /// gets a partial result.
        /// </summary>
        public DataSet GetDataSetByTableOrViewName(string tableNameOrViewName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataSet GetDataSetBySQL(string sql)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataSet GetDataSetBySQL(string sql, DbParameter dbp)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataSet GetDataSetBySQL(string sql, DbParameter[] dbps)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// dsSource is left exactly as passed in, since the method throws before touching it.
        /// </summary>
        public void LoadDataSetByTableOrViewName(string tableNameOrViewName, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter[] dbps, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The forms taking several table names behave the same; the arrays are not checked against
        /// any result sets.
        /// </summary>
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DbParameter[] dbps, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The target dataSet is not changed and tableName is not checked.
        /// </summary>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No row is inserted and no identity value comes back.
        /// </summary>
        public int InsertScalar(string sqlInsert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No Insert overload returns an affected-row count, so a caller checking the int never
        /// receives one.
        /// </summary>
        public int Insert(DataRow drInsert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The Sharp variant throws in the same way as the plain Insert taking a DataRow.
        /// </summary>
        public int InsertSharp(DataRow drInsert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Insert(string sqlInsert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Insert(string sqlInsert, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Insert(string sqlInsert, DataRow drInsertParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The table is never walked, so even an empty table throws.
        /// </summary>
        public int Insert(string sqlInsert, DataTable dtInsertParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The Update overloads write nothing back, so the passed DataRow's RowState stays as it
        /// was.
        /// </summary>
        public int Update(DataRow drUpdate)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Update(string sqlUpdate)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Update(string sqlUpdate, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Update(string sqlUpdate, DataRow drUpdateParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Update(string sqlUpdate, DataTable dtUpdateParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The Delete overloads run no statement and neither mark nor remove the row.
        /// </summary>
        public int Delete(DataRow drDelete)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Delete(string sqlDelete)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Delete(string sqlDelete, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Delete(string sqlDelete, DbParameter dbpNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Delete(string sqlDelete, DataRow drDeleteParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Delete(string sqlDelete, DataTable dtDeleteParmValue, DbParameter[] dbpsName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The ExecuteSql overloads throw before anything executes, so nothing needs rolling back
        /// afterwards.
        /// </summary>
        public int ExecuteSql(string sql)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ExecuteSql(string sql, DbParameter dbpNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ExecuteSql(string sql, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No Save or SaveSharp overload for a row, table or DataSet calls AcceptChanges, so
        /// pending changes stay pending after the exception.
        /// </summary>
        public int Save(DataRow row)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int SaveSharp(DataRow row)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Save(DataTable dtSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Save(DataSet dsSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int SaveSharp(DataTable dtSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No transaction is ever started, so the Transaction property, Commit and Rollback have no
        /// state to act on and throw as well.
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reading the current transaction throws rather than returning null.
        /// </summary>
        public DbTransaction Transaction
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// A caller that commits in a try and rolls back in its catch gets a second exception from
        /// Rollback.
        /// </summary>
        public void Commit()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Rollback()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The existence checks, including the int overload, never return true or false; they throw
        /// for any column, table or value.
        /// </summary>
        public bool IsExistColumnValue(string columnName, string tableName, string columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsExistColumnValue2(string columnName, string tableName, string columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsExistColumnValue(string columnName, string tableName, int columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The lookups by int or string key return nothing; the exception takes the place of any
        /// result for a missing key.
        /// </summary>
        public object GetColumnValueObject(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object GetColumnValueObject(string keyColumnName, string keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The table forms, including the one taking several column names, throw before any
        /// DataTable is built.
        /// </summary>
        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string[] selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The ExecuteProc overloads, both those returning int and the void params form, throw
        /// before the procedure name is used.
        /// </summary>
        public int ExecuteProc(string storedProcedureName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ExecuteProc(string storedProcedureName, DbParameter dbpNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int ExecuteProc(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The out parameter is never assigned. C# allows this because the method exits only by
        /// throwing.
        /// </summary>
        public int ExecuteProcedure(string storedProcedureName, IDataParameter[] dbpsNameAndValue, out int rowsAffected)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No DataSet is returned, and output parameters in the array are not filled.
        /// </summary>
        public DataSet ExecuteProcDataSet(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void ExecuteProc(string storedProcedureName, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The multi-table loaders mirror the single-table ones and leave dataSet unchanged.
        /// </summary>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Output and return-value parameters in the array keep whatever values the caller gave
        /// them.
        /// </summary>
        public object ExecuteProcRetValue(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This overload receives a name, value, direction and type but builds no parameter from
        /// them.
        /// </summary>
        public DbParameter CreateParam(string parameterName, object value, ParameterDirection direction, DbType dbType)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
