/*
 * Wraps access to a SQL Server Compact file named DB.sdf under the application path, and runs a
 * verify-and-repair step after any failed statement. Each non-transaction method opens, uses and
 * closes its own connection per call. On error it shows a message box and returns a default value
 * instead of throwing. The transaction-mode overloads run on a connection the caller supplies and
 * has already opened. On failure they close it, repair the file and rethrow, so the caller's own
 * error handling runs.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace PDA
{
	public partial class DB
	{
		/// <summary>
		/// Rebuilt on every read, so each connection uses the current SysParameter.AppPath; an
		/// AppPath of \Program Files\PDA gives data source=\Program Files\PDA\DB.sdf.
		/// </summary>
		private string sqlCeCon { get { return @"data source=" + SysParameter.AppPath + @"\DB.sdf"; } }

		/// <summary>
		/// 创建/修复SqlCe数据库文件
		/// </summary>
		public bool VerifyAndRepair()
		{
            // Repair runs only when Verify reports a damaged file, and it asks the engine to
            // recover corrupted rows rather than delete them; any error here is shown and reported
            // as false.
            try
            {
                SqlCeEngine en = new SqlCeEngine(sqlCeCon);
                if (!en.Verify())
                {
                    en.Repair(null, RepairOption.RecoverCorruptedRows);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every catch block below calls this method before showing its own message, so a
                // failing repair shows its message first and the caller's second.
                MessageBox.Show(ex.Message);
                return false;
            }
			            
		}
		#region 非事务模式

		/// <summary>
		/// 执行CeSql语句
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public int ExecuteNonQuery(string sql)
		{
			// A failure still returns 0, the same as a statement that affected no rows, so the
			// result alone can't tell the two apart.
			int result = 0;
			SqlCeConnection con = null;
			try
			{
				con = new SqlCeConnection(this.sqlCeCon);
				SqlCeCommand com = new SqlCeCommand(sql, con);
				if (con.State != ConnectionState.Open)
					con.Open();
				result = com.ExecuteNonQuery();
				if (con.State != ConnectionState.Closed)
					con.Close();
			}
			catch (Exception ex)
			{
                // The connection is closed first on this path. The repair runs before the message
                // so the next call finds a checked file.
                if (con != null)
                    con.Dispose();
                VerifyAndRepair(); 
                MessageBox.Show(ex.Message);
			}
			return result;
		}

		/// <summary>
		/// 返回结果集
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public DataTable GetData(string sql)
		{
			// A failed query still returns this table, possibly empty, rather than null, so
			// callers can bind it directly.
			DataTable dt = new DataTable();
			SqlCeConnection con = null;
			SqlCeDataAdapter com = null;
			try
			{
				con = new SqlCeConnection(this.sqlCeCon);
				com = new SqlCeDataAdapter(sql, con);
				if (con.State != ConnectionState.Open)
					con.Open();
				com.Fill(dt);
				if (con.State != ConnectionState.Closed)
					con.Close();
			}
			catch (Exception ex)
			{
                if (com != null)
                    com.Dispose();
                if (con != null)
                    con.Dispose();
                VerifyAndRepair();
                MessageBox.Show(ex.Message);
			}
			return dt;
		}

		/// <summary>
		/// 返回单列
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public object GetScalar(string sql)
		{
			// Boxed 0 comes back on failure, while ExecuteScalar gives null when no row is
			// returned and DBNull for a NULL value, so callers must handle all three.
			object result = 0;
			SqlCeConnection con = null;
			try
			{
				con = new SqlCeConnection(this.sqlCeCon);
				SqlCeCommand com = new SqlCeCommand(sql, con);
				if (con.State != ConnectionState.Open)
					con.Open();
				result = com.ExecuteScalar();
				if (con.State != ConnectionState.Closed)
					con.Close();
			}
			catch (Exception ex)
			{
                if (con != null)
                    con.Dispose();
                VerifyAndRepair();
                MessageBox.Show(ex.Message);
			}
			return result;
		}
		#endregion

		#region 事务模式

		/// <summary>
		/// 事务模式执行CeSql
		/// </summary>
        /// <param name="con"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
        public int ExecuteNonQuery(SqlCeConnection con, string sql)
		{
			int result = 0;
			using (SqlCeCommand com = new SqlCeCommand(sql, con))
			{
				try
				{
					result = com.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					// Closing the caller's connection ends any transaction open on it before the
					// repair; the error is then rethrown instead of being turned into a default
					// value.
					con.Close();
                    VerifyAndRepair();
					throw ex;
				}
			}
			return result;
		}

		/// <summary>
		/// 开启事务模式返回结果集
		/// </summary>
        /// <param name="con"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
        public DataTable GetData(SqlCeConnection con, string sql)
		{
			DataTable dt = new DataTable();
			using (SqlCeDataAdapter com = new SqlCeDataAdapter(sql, con))
			{
				try
				{
					com.Fill(dt);
				}
				catch (Exception ex)
				{
					con.Close();
                    VerifyAndRepair();
					throw ex;
				}
			}
			return dt;
		}

		/// <summary>
		/// 开启事务模式返回单列
		/// </summary>
        /// <param name="con"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
        public object GetScalar(SqlCeConnection con, string sql)
		{
			object result = 0;
			using (SqlCeCommand com = new SqlCeCommand(sql, con))
			{
				try
				{
					result = com.ExecuteScalar();
				}
				catch (Exception ex)
				{
					con.Close();
                    VerifyAndRepair();
					throw ex;
				}
			}
			return result;
		}
		#endregion
	}
}
