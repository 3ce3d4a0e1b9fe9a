/*
 * Builds SQL Server connection strings from the SysParameter settings and does the
 * account-database work over ADO.NET: it lists client sessions, attaches and drops databases
 * through master, runs a caller-built statement against a named database, and checks whether a
 * database answers. Every method picks the server the same way. A named instance "server\instance"
 * is used when UseDefaultDBInstance is false and DBInstance is non-empty, and the bare server name
 * when UseDefaultDBInstance is true. In any other case the connection string stays empty and Open
 * fails. SysParameter must therefore be filled in before any call.
 */
using System;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using System.Data;

namespace EvriLia
{
    /// <summary>
    /// 数据控制层
    /// </summary>
    public class DBOpreateion
    {          

        /// <summary>
        /// Sql服务器的连接字符
        /// </summary>
        private string GetMasterConnection()
        {
            // For example, ServerName "HOST" and DBInstance "SQL1" give server=HOST\SQL1, while
            // UseDefaultDBInstance true gives server=HOST. The connection targets master because a
            // database cannot be attached or dropped while it is the connection's own database.
            string strMasterCon = "";
            if ((!SysParameter.UseDefaultDBInstance) && (SysParameter.DBInstance != null) && SysParameter.DBInstance.Length > 0)
                strMasterCon = string.Format("server={0}\\{1};uid=sa;pwd={2};database=master", SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd);
            else if(SysParameter.UseDefaultDBInstance)
                strMasterCon = string.Format("server={0};uid=sa;pwd={1};database=master", SysParameter.ServerName, SysParameter.DBPwd);
            
            return strMasterCon;
        }

        /// <summary>
        /// 查询账套登陆信息
        /// 查询数据库表
        /// </summary>
        /// <param name="dataBaseName"></param>
        public DataTable GetLogonInfo(string dataBaseName)
        {
            string mysqlserver = "";

            if ((!SysParameter.UseDefaultDBInstance) && (SysParameter.DBInstance != null) && SysParameter.DBInstance.Length > 0)
            {
                // The database opened is MetaDB followed by SID, so MetaDB "M" and SID "7" give
                // M7.
                mysqlserver = string.Format("Data Source={0}\\{1};DataBase={2};User=sa;password={3}", SysParameter.ServerName, SysParameter.DBInstance,SysParameter.MetaDB+SysParameter.SID,SysParameter.DBPwd);
            }
            else if (SysParameter.UseDefaultDBInstance)
            {
                mysqlserver = string.Format("Data Source={0};DataBase={1};User=sa;password={2}", SysParameter.ServerName, SysParameter.MetaDB + SysParameter.SID, SysParameter.DBPwd);
            }

            // Reads master..sysprocesses for sessions whose current database is @dbName, whose
            // host name is non-empty and whose program name is the SqlClient default, newest login
            // first. Host names are trimmed so that padded copies collapse under distinct.
            string sqlstr = "select distinct 计算机名=RTRIM(LTRIM(hostname)),IP地址=net_address , 登陆时间=login_time  from master..sysprocesses  where len(hostname)>0   and db_name(dbid)=@dbName and program_name='.Net SqlClient Data Provider' order by login_time desc";

            SqlConnection liston = new SqlConnection(mysqlserver);
            if (liston.State != ConnectionState.Open)
                liston.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sqlstr, liston);
            // A null name is sent as an empty string, which matches no database, so the table
            // comes back with its columns but no rows.
            da.SelectCommand.Parameters.AddWithValue("@dbName", dataBaseName ?? "");
            da.Fill(dt);
            if (liston.State != ConnectionState.Closed)
                liston.Close();
            return dt;
        }

        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="DataName"></param>
        /// <param name="strMdf"></param>
        /// <param name="strLdf"></param>
        public int CreateDataBase(string DataName,string strMdf, string strLdf)
        {
            SqlConnection conn = new SqlConnection(this.GetMasterConnection());
            string strCommandText = null;
            int result = 0;
            try
            {
                strCommandText = " EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1,@filename2=@filename2";
                SqlCommand comm = new SqlCommand(strCommandText, conn);
                comm.Parameters.AddWithValue("@dbname", DataName ?? "");
                comm.Parameters.AddWithValue("@filename1", strMdf ?? "");
                comm.Parameters.AddWithValue("@filename2", strLdf ?? "");
                if (conn.State != System.Data.ConnectionState.Open)
                    conn.Open();
                // The result comes straight from ExecuteNonQuery. When any exception occurs, it is
                // shown in a message box and 0 is returned, which is the value frmNewAccount tests
                // for.
                result = comm.ExecuteNonQuery();
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        /// <param name="DataName"></param>
        public int DropDataBase(string DataName)
        {
            SqlConnection conn = new SqlConnection(this.GetMasterConnection());
            string strCommandText = null;
            int result = 0;
            try
            {
                // The name is wrapped in square brackets with each "]" doubled, so a]b becomes
                // [a]]b] and is read as one identifier.
                strCommandText = string.Format(" Drop database [{0}] ", (DataName ?? "").Replace("]", "]]")
                    );
                SqlCommand comm = new SqlCommand(strCommandText, conn);
                if (conn.State != System.Data.ConnectionState.Open)
                    conn.Open();
                // For DROP DATABASE, ExecuteNonQuery reports -1 on success, so a nonzero result
                // means success and 0 means an error was shown.
                result = comm.ExecuteNonQuery();
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 对账套做出修改
        /// </summary>
        /// <param name="sql">更新语句</param>
        /// <param name="name">数据库名称</param>
        public int ExecteAccountSql(string sql, string name)
        {
            int result = 0;
            try
            {
                string strConnect = "";
                if ((!SysParameter.UseDefaultDBInstance) && (SysParameter.DBInstance != null) && SysParameter.DBInstance.Length > 0)
                    strConnect = string.Format("server={0}\\{1};uid=sa;pwd={2};database={3}", SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd, name);
                else if (SysParameter.UseDefaultDBInstance)
                    strConnect = string.Format("server={0};uid=sa;pwd={1};database={2}", SysParameter.ServerName, SysParameter.DBPwd, name);

                SqlConnection conn = new SqlConnection(strConnect);
                SqlCommand comm = new SqlCommand(sql, conn);
                if (conn.State != System.Data.ConnectionState.Open)
                    conn.Open();
                result = comm.ExecuteNonQuery();
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
            catch (Exception)
            {
                // Any failure, whether in the connection or the statement, returns 0 without a
                // message, which is the same value as a statement that touched no rows.
                return 0;
            }
            return result;
        }

        /// <summary>
        /// select getdate() always yields a value, so true means the connection opened and the
        /// query ran, and any exception gives false.
        /// </summary>
        public bool TestConn(string name)
        {
            try
            {
                string strConnect = "";
                if ((!SysParameter.UseDefaultDBInstance) && (SysParameter.DBInstance != null) && SysParameter.DBInstance.Length > 0)
                    strConnect = string.Format("server={0}\\{1};uid=sa;pwd={2};database={3}", SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd, name);
                else if (SysParameter.UseDefaultDBInstance)
                    strConnect = string.Format("server={0};uid=sa;pwd={1};database={2}", SysParameter.ServerName, SysParameter.DBPwd, name);

                SqlConnection conn = new SqlConnection(strConnect);
                SqlCommand comm = new SqlCommand("select getdate()",conn);
                if (conn.State != System.Data.ConnectionState.Open)
                    conn.Open();
                object result = comm.ExecuteScalar();
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
                if (result != null)
                {
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
