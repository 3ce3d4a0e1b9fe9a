/*
 * Runs SQL against SQL Server CE with caller values bound as parameters. NewCommand builds the
 * command and binds the values; the three public methods run it as a non-query, a table fill or a
 * scalar read. Each catches every exception, calls VerifyAndRepair, then shows ex.Message.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// The non-transactional calls of DB with their values as parameters (@p0, @p1, ... in the
    /// order given): each opens and closes its own connection and, on failure, repairs the file,
    /// shows the message and returns 0 / an empty table, as the calls without parameters do.
    /// </summary>
    public partial class DB
    {
        private SqlCeCommand NewCommand(SqlCeConnection con, string sql, object[] values)
        {
            SqlCeCommand com = new SqlCeCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                com.Parameters.Add(new SqlCeParameter("@p" + i, values[i] ?? DBNull.Value));
            return com;
        }

        public int ExecuteNonQueryWith(string sql, params object[] values)
        {
            // Failure also returns 0, so callers cannot tell it from a statement that matched no
            // rows.
            int result = 0;
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(this.sqlCeCon))
                using (SqlCeCommand com = NewCommand(con, sql, values))
                {
                    con.Open();
                    result = com.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                VerifyAndRepair();
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        public DataTable GetDataWith(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(this.sqlCeCon))
                using (SqlCeDataAdapter da = new SqlCeDataAdapter(NewCommand(con, sql, values)))
                {
                    con.Open();
                    da.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                VerifyAndRepair();
                MessageBox.Show(ex.Message);
            }
            return dt;
        }

        public object GetScalarWith(string sql, params object[] values)
        {
            // Failure yields boxed 0. On success ExecuteScalar returns null when no row comes
            // back, and DBNull.Value when the first column is NULL, so callers must handle all
            // three cases.
            object result = 0;
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(this.sqlCeCon))
                using (SqlCeCommand com = NewCommand(con, sql, values))
                {
                    con.Open();
                    result = com.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                VerifyAndRepair();
                MessageBox.Show(ex.Message);
            }
            return result;
        }
    }
}
