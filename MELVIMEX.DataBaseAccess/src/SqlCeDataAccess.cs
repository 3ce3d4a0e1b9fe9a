/*
 * Runs SQL against a local SQL Server Compact database file at PDA\DB.sdf under the application
 * path. In the first group of methods, each one opens its own connection from the shared sqlCeCon
 * string, runs one statement and closes it. The second group runs on a connection the caller
 * supplies. Every method handles a failure the same way: it closes the connection, calls
 * VerifyAndRepair to check the file, and then rethrows the original exception, so the caller still
 * sees the error.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using MELVIMEX.SolveZa;
namespace MELVIMEX.DataBaseAccess
{
    public class SqlCeDataAccess
    {
        /// <summary>
        /// sql连接
        /// </summary>
        private String sqlCeCon = @"data source=" + SysParameter.ApplicationPath + @"\PDA\DB.sdf";

        /// <summary>
        /// 验证和修复
        /// </summary>
        public Boolean VerifyAndRepair()
        {
            Boolean tempFlag = false;
            // tempFlag becomes true only when creating the engine, verifying and any needed repair
            // all finish without throwing; any exception yields false instead of propagating.
            try
            {
                SqlCeEngine eng = new SqlCeEngine(sqlCeCon);
                if (!eng.Verify())
                {
                    // Repair runs only when Verify reports a problem, so a healthy file is checked
                    // but not rewritten.
                    eng.Repair(null, RepairOption.RecoverCorruptedRows);
                }
                tempFlag = true;
            }
            catch (Exception)
            {
                return false;
            }

            return tempFlag;
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>受影响的行数</returns>
        public int ExecuteNonQuery(String sql)
        {
            int tempAffectRows = 0;
            using (SqlCeConnection conn = new SqlCeConnection(sqlCeCon))
            {
                try
                {
                    SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                    // The State checks keep Open and Close from running on a connection already in
                    // that state, and the using block disposes the connection even if the closing
                    // line is skipped.
                    if (conn.State != ConnectionState.Open) conn.Open();
                    tempAffectRows = cmd.ExecuteNonQuery();
                    if (conn.State != ConnectionState.Closed) conn.Close();
                }
                catch (System.Exception ex)
                {
                    // The connection is closed before VerifyAndRepair so this method no longer
                    // holds the file while the engine checks it. The exception is still rethrown
                    // afterwards, so a successful repair does not hide the failure.
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return tempAffectRows;
        }

        /// <summary>
        /// 返回Table
        /// </summary>
        /// <param name="sql"></param>
        public DataTable GetData(String sql)
        {
            DataTable table = new DataTable();
            using (SqlCeConnection conn = new SqlCeConnection(sqlCeCon))
            {
                try
                {
                    SqlCeDataAdapter sda = new SqlCeDataAdapter(sql, conn);
                    if (conn.State != ConnectionState.Open) conn.Open();
                    sda.Fill(table);
                    if (conn.State != ConnectionState.Closed) conn.Close();
                }
                catch (System.Exception ex)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return table;
        }

        /// <summary>
        /// 返回Dataset
        /// </summary>
        /// <param name="sql"></param>
        public void GetData(String sql, DataSet ds, string tablename)
        {
            using (SqlCeConnection conn = new SqlCeConnection(sqlCeCon))
            {
                try
                {
                    SqlCeDataAdapter sda = new SqlCeDataAdapter(sql, conn);
                    if (conn.State != ConnectionState.Open) conn.Open();
                    // Fill creates a table named tablename in ds when none exists; otherwise it
                    // loads into the existing table.
                    sda.Fill(ds, tablename);
                    if (conn.State != ConnectionState.Closed) conn.Close();
                }
                catch (System.Exception ex)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 返回单个对象
        /// </summary>
        /// <param name="sql"></param>
        public object GetScalar(String sql)
        {
            // On success this 0 is replaced by ExecuteScalar's result, which is the first column
            // of the first row, or null when the query returns no rows.
            object tempScalar = 0;
            using (SqlCeConnection conn = new SqlCeConnection(sqlCeCon))
            {
                try
                {
                    SqlCeCommand cmd = new SqlCeCommand(sql, conn);
                    if (conn.State != ConnectionState.Open) conn.Open();
                    tempScalar = cmd.ExecuteScalar();
                    if (conn.State != ConnectionState.Closed) conn.Close();
                }
                catch (System.Exception ex)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return tempScalar;
        }




        #region 外部引用比较麻烦.所以不用


        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>受影响的行数</returns>
        public int ExecuteNonQuery(SqlCeConnection con, String sql)
        {
            // The caller's connection must already be open, and the using block disposes only the
            // command, leaving the connection with the caller.
            int tempAffectRows = 0;
            using (SqlCeCommand cmd = new SqlCeCommand(sql, con))
            {
                try
                {
                    tempAffectRows = cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {

                    // A failure closes the caller's connection before the repair check, so the
                    // caller has to reopen it before using it again.
                    con.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return tempAffectRows;
        }

        /// <summary>
        /// 返回Table
        /// </summary>
        /// <param name="sql"></param>
        public DataTable GetData(SqlCeConnection con, String sql)
        {
            DataTable table = new DataTable();
            using (SqlCeDataAdapter sda = new SqlCeDataAdapter(sql, con))
            {
                try
                {
                    // Fill opens a closed connection itself and closes it again afterwards, so
                    // unlike the other two overloads this one also works when con is closed.
                    sda.Fill(table);
                }
                catch (System.Exception ex)
                {
                    con.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return table;
        }

        /// <summary>
        /// 返回单个对象
        /// </summary>
        /// <param name="sql"></param>
        public object GetScalar(SqlCeConnection con, String sql)
        {
            object tempScalar = 0;
            // As in GetScalar(String), the 0 is overwritten on success; the caller's connection
            // must already be open.
            using (SqlCeCommand cmd = new SqlCeCommand(sql, con))
            {
                try
                {
                    tempScalar = cmd.ExecuteScalar();
                }
                catch (System.Exception ex)
                {
                    con.Close();
                    VerifyAndRepair();
                    throw ex;
                }
            }
            return tempScalar;
        }
        #endregion
    }
}
