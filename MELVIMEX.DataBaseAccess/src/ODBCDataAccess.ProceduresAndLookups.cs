/*
 * Holds the stored-procedure, parameter-building, existence-check and single-column lookup
 * signatures of the partial ODBCDataAccess class. Every body throws a plain System.Exception
 * before reading its arguments. No overload opens a connection, builds a command or checks its
 * input, such as a null procedure name or an empty array. The thrown type is Exception itself and
 * not NotImplementedException, so only a general Exception handler catches it.
 */
using System;
using System.Data;
using System.Data.Common;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// The IDataAccess members ODBCDataAccess.cs lacks; like the rest of the class each one throws.
    /// </summary>
    public partial class ODBCDataAccess
    {
        /// <summary>
        /// None of the arguments are read. Callers get the exception instead of a DbParameter, so
        /// this method never yields a parameter for the ExecuteProc overloads below.
        /// </summary>
        public DbParameter CreateParam(string parameterName, object value, ParameterDirection direction, DbType dbType)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The params array takes procedure arguments by position; with none supplied it is empty,
        /// and the method throws either way.
        /// </summary>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsExistColumnValue(string columnName, string tableName, string columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Shares its parameter list with the string IsExistColumnValue overload and, like it, only
        /// throws.
        /// </summary>
        public bool IsExistColumnValue2(string columnName, string tableName, string columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsExistColumnValue(string columnName, string tableName, int columnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Object GetColumnValueObject(string keyColumnName, string keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public Object GetColumnValueObject(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This overload and the next differ only in taking one select column name or an array of
        /// them; neither builds a DataTable.
        /// </summary>
        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string[] selectColumnName, string selectTableName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int InsertScalar(string sqlInsert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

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
        /// rowsAffected is never assigned, which C# accepts only because the method always leaves
        /// by throwing.
        /// </summary>
        public int ExecuteProcedure(string storedProcedureName, IDataParameter[] dbpsNameAndValue, out int rowsAffected)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public DataSet ExecuteProcDataSet(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Unlike the other ExecuteProc overloads, this one returns void. A call with only a
        /// procedure name binds to ExecuteProc(string) instead of this params form, and a single
        /// DbParameter argument binds to the DbParameter overload.
        /// </summary>
        public void ExecuteProc(string storedProcedureName, params object[] parameterValues)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Throws before any return value could be taken from dbpsNameAndValue.
        /// </summary>
        public object ExecuteProcRetValue(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
