// Stand-in for Enterprise Library Data's Database (the real library is not served on NuGet):
// only the members MELVIMEX.DataBaseAccess calls. Each call opens its own connection from
// ConnectionString and closes it again, unless a transaction is given, whose connection is used.
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// How UpdateDataSet treats a failing row: Standard stops, Continue goes on with the other rows,
    /// Transactional stops and rolls back every row of the call.
    /// </summary>
    public enum UpdateBehavior
    {
        Standard,
        Continue,
        Transactional
    }

    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory dbProviderFactory;

        /// <summary>
        /// A null factory is accepted here and only fails later, with a NullReferenceException, at
        /// the first call that creates a connection, command or adapter; Enterprise Library's
        /// Database throws ArgumentNullException for it in the constructor.
        /// </summary>
        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("The connection string is empty.", "connectionString");
            this.connectionString = connectionString;
            this.dbProviderFactory = dbProviderFactory;
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public DbProviderFactory DbProviderFactory
        {
            get { return dbProviderFactory; }
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = dbProviderFactory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            if (string.IsNullOrEmpty(query)) throw new ArgumentException("The query is empty.", "query");
            DbCommand command = dbProviderFactory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            if (string.IsNullOrEmpty(storedProcedureName)) throw new ArgumentException("The procedure name is empty.", "storedProcedureName");
            DbCommand command = dbProviderFactory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        /// <summary>
        /// The values go to the procedure's parameters in their declared order. The real library
        /// finds the parameter names first; here the call is written positionally
        /// (EXEC name @p0, @p1, ...), which the server binds in the same order.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            if (parameterValues == null || parameterValues.Length == 0) return GetStoredProcCommand(storedProcedureName);
            StringBuilder text = new StringBuilder("EXEC ").Append(storedProcedureName);
            DbCommand command = dbProviderFactory.CreateCommand();
            for (int i = 0; i < parameterValues.Length; i++)
            {
                DbParameter parameter = dbProviderFactory.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = parameterValues[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
                text.Append(i == 0 ? " " : ", ").Append(parameter.ParameterName);
            }
            command.CommandType = CommandType.Text;
            command.CommandText = text.ToString();
            return command;
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            dataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;
            LoadDataSet(command, dataSet, "Table");
            return dataSet;
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            LoadDataSet(command, dataSet, new string[] { tableName });
        }

        /// <summary>
        /// The command's result sets fill the tables named, in order (first result to tableNames[0]).
        /// </summary>
        public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            if (tableNames == null || tableNames.Length == 0) throw new ArgumentException("No table name given.", "tableNames");
            if (dataSet == null) throw new ArgumentNullException("dataSet");
            using (DbConnection connection = CreateConnection())
            {
                command.Connection = connection;
                connection.Open();
                using (DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    string systemTable = "Table";
                    for (int i = 0; i < tableNames.Length; i++)
                    {
                        adapter.TableMappings.Add(i == 0 ? systemTable : systemTable + i, tableNames[i]);
                    }
                    adapter.Fill(dataSet);
                }
            }
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                command.Connection = connection;
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            using (DbCommand command = dbProviderFactory.CreateCommand())
            {
                command.CommandType = commandType;
                command.CommandText = commandText;
                return ExecuteScalar(command);
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                command.Connection = connection;
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
                                 DbCommand deleteCommand, UpdateBehavior updateBehavior)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                if (updateBehavior != UpdateBehavior.Transactional)
                    return DoUpdate(dataSet, tableName, insertCommand, updateCommand, deleteCommand, connection, null,
                                    updateBehavior == UpdateBehavior.Continue);
                DbTransaction transaction = connection.BeginTransaction();
                try
                {
                    int rows = DoUpdate(dataSet, tableName, insertCommand, updateCommand, deleteCommand, connection, transaction, false);
                    transaction.Commit();
                    return rows;
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs inside the caller's transaction, on its connection; commit and rollback stay with the caller.
        /// </summary>
        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
                                 DbCommand deleteCommand, DbTransaction transaction)
        {
            return DoUpdate(dataSet, tableName, insertCommand, updateCommand, deleteCommand, transaction.Connection, transaction, false);
        }

        private int DoUpdate(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
                             DbCommand deleteCommand, DbConnection connection, DbTransaction transaction, bool continueOnError)
        {
            if (string.IsNullOrEmpty(tableName)) throw new ArgumentException("The table name is empty.", "tableName");
            if (insertCommand == null && updateCommand == null && deleteCommand == null)
                throw new ArgumentException("At least one command is needed.");
            using (DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter())
            {
                adapter.InsertCommand = Prepare(insertCommand, connection, transaction);
                adapter.UpdateCommand = Prepare(updateCommand, connection, transaction);
                adapter.DeleteCommand = Prepare(deleteCommand, connection, transaction);
                adapter.ContinueUpdateOnError = continueOnError;
                return adapter.Update(dataSet.Tables[tableName]);
            }
        }

        private static DbCommand Prepare(DbCommand command, DbConnection connection, DbTransaction transaction)
        {
            if (command == null) return null;
            command.Connection = connection;
            command.Transaction = transaction;
            return command;
        }
    }
}
