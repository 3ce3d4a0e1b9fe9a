// Stand-in for Enterprise Library Data's SqlDatabase (the real library is not served on NuGet):
// a Database over System.Data.SqlClient.
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, SqlClientFactory.Instance)
        {
        }
    }
}
