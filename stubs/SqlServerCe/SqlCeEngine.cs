// Stand-in for SQL Server Compact's SqlCeEngine (not served on NuGet): Verify runs SQLite's
// integrity check on the database file, Repair rebuilds the file (VACUUM).
namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        DeleteCorruptedRows,
        RecoverCorruptedRows,
        RecoverAllPossibleRows,
        RecoverAllOrFail
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string localConnectionString;

        public SqlCeEngine(string connectionString)
        {
            localConnectionString = connectionString;
        }

        /// <summary>
        /// True when the file passes the integrity check.
        /// </summary>
        public bool Verify()
        {
            using (SqlCeConnection connection = new SqlCeConnection(localConnectionString))
            using (SqlCeCommand command = new SqlCeCommand("PRAGMA integrity_check", connection))
            {
                connection.Open();
                return "ok".Equals(Convert.ToString(command.ExecuteScalar()), StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Rebuilds the file in place; a destination connection string other than null is not supported.
        /// </summary>
        public void Repair(string connectionString, RepairOption options)
        {
            if (connectionString != null) throw new NotSupportedException("Repair writes the file in place only.");
            using (SqlCeConnection connection = new SqlCeConnection(localConnectionString))
            using (SqlCeCommand command = new SqlCeCommand("VACUUM", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }
}
