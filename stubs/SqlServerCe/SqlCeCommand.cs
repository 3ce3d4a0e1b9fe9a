// Stand-in for SQL Server Compact's SqlCeCommand, SqlCeParameter and SqlCeDataAdapter (not served
// on NuGet): each execution runs the text on the connection's SQLite database through an
// Mono.Data.Sqlite command, with the parameters copied over by name and the few SQL Server Compact
// forms SQLite lacks (GETDATE(), DELETE without FROM) written in SQLite's way.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
            : this()
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; }
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepares nothing in this stub, unlike SQL Server Compact, whose Prepare readies the
        /// command on the data source; here each execution builds a new SQLite command from the
        /// text.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        /// <summary>
        /// An SQLite command for this text, connection, transaction and parameters. A stored
        /// procedure name runs as the text it is, as SQL Server Compact has no procedures either.
        /// </summary>
        private SqliteCommand Build()
        {
            if (connection == null) throw new InvalidOperationException("The command has no connection.");
            if (connection.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            SqliteCommand command = new SqliteCommand(Dialect(CommandText), connection.Inner);
            if (transaction != null) command.Transaction = transaction.Inner;
            if (CommandTimeout > 0) command.CommandTimeout = CommandTimeout;
            foreach (SqlCeParameter p in parameters)
            {
                string name = p.ParameterName ?? "";
                // A name that does not start with @, : or $ gets @ put in front, so a parameter
                // added as "id" is passed on as @id; an empty or null name stays empty.
                if (name.Length > 0 && name[0] != '@' && name[0] != ':' && name[0] != '$') name = "@" + name;
                SqliteParameter sp = new SqliteParameter(name, p.Value ?? DBNull.Value);
                sp.Direction = p.Direction;
                command.Parameters.Add(sp);
            }
            return command;
        }

        /// <summary>
        /// The text with SQL Server Compact's GETDATE() as SQLite's local time and "DELETE table"
        /// as "DELETE FROM table"; everything else as it is.
        /// </summary>
        internal static string Dialect(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            // GETDATE() is matched in any case and with spaces inside the brackets, so "getdate (
            // )" also becomes datetime('now','localtime'), a form SQL Server Compact itself would
            // not need.
            text = Regex.Replace(text, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            // Without the Multiline option ^ marks only the start of the whole text, so only a
            // DELETE that opens it gets FROM: "delete Orders where Id = 1" becomes "delete from
            // Orders where Id = 1", while "DELETE FROM t" stays as it is.
            return Regex.Replace(text, @"^(\s*delete)\s+(?!from\b)", "$1 from ", RegexOptions.IgnoreCase);
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Build().ExecuteReader(behavior);
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public SqlCeParameter(string parameterName, object value)
            : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            items.Add((SqlCeParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values) Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqlCeParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0) throw new IndexOutOfRangeException(parameterName);
            return items[index];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqlCeParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqlCeParameter)value);
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqlCeParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqlCeParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (SqlCeParameter)value;
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
