/*
 * Runs SQL against the SQL Server msdb database, using a connection string fixed once in the
 * constructor from DALFactory.BuildDataBaseMSDBConnInfo. Each method creates its own SqlConnection
 * from that string, so an instance holds no open connection between calls. GetDataSet, Execute,
 * GetScalar and GetReader rewrap failures in a new Exception whose message starts with 操作失败！ and
 * whose inner exception is the original.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace MELVIMEX.DataBaseAccess
{
    public class MSDBOperation
    {
        #region 字段
        /// <summary>
        /// 数据库链接
        /// </summary>
        private String sqlCon;
        #endregion

        #region 构造函数
        public MSDBOperation()
        {
            // The string is read only here, so later SysParameter changes need a new instance.
            sqlCon = DataBaseAccess.DALFactory.BuildDataBaseMSDBConnInfo();  
        }
        #endregion

        #region 方法
        /// <summary>   
        /// 获取连接   
        /// </summary>   
        /// <returns></returns>   
        public SqlConnection GetConn()
        {
            // A new connection always starts Closed, so it is opened here. The caller then owns
            // the open connection and must close or dispose it.
            SqlConnection con = new SqlConnection(sqlCon);
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
            return con;
        }
        /// <summary>   
        /// 执行 Command Text   
        /// </summary>   
        /// <param name="sql"></param>   
        /// <param name="ct"></param>   
        /// <returns></returns>   
        public DataTable ExecuteQuery(String sql, CommandType ct)
        {
            SqlConnection con = GetConn();
            SqlCommand cmd = new SqlCommand(sql, con);
            SqlDataReader sdr = null;
            cmd.CommandType = ct;
            DataTable dt = new DataTable();
            // CloseConnection ties the connection to the reader, so disposing the reader at the
            // end of the using block also closes the connection GetConn opened.
            using (sdr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
            {
                dt.Load(sdr);
            }
            return dt;
        }
        /// <summary>   
        /// 执行 Command Text   
        /// </summary>   
        /// <param name="sql"></param>   
        /// <param name="paras"></param>   
        /// <param name="ct"></param>   
        /// <returns></returns>   
        public DataTable ExecuteQuery(String sql, SqlParameter[] paras, CommandType ct)
        {
            SqlConnection con = GetConn();
            SqlCommand cmd = new SqlCommand(sql, con);
            SqlDataReader sdr = null;
            cmd.CommandType = ct;
            // AddRange throws if paras is null. An SqlParameter still attached to another
            // command's collection cannot be added here.
            cmd.Parameters.AddRange(paras);
            DataTable dt = new DataTable();
            using (sdr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
            {
                dt.Load(sdr);
            }
            return dt;
        }

        #region 创建SQLConnection对象
        /// <summary>
        /// 创建SQLConnection对象
        /// </summary>
        /// <returns>SQLConnection对象</returns>
        public SqlConnection GetConnection()
        {
            // Returned unopened; Execute, GetScalar and GetReader open it themselves.
            return new SqlConnection(sqlCon);
        }
        #endregion

        #region 获取数据集
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="sqlStr">SQL查询语句 </param>
        /// <returns>数据集</returns>
        public DataSet GetDataSet(string sqlStr)
        {
            SqlConnection con = GetConnection();
            SqlDataAdapter da = new SqlDataAdapter(sqlStr, con);
            DataSet ds = new DataSet();
            try
            {
                // Fill opens the closed connection itself and closes it again afterwards, so the
                // finally block usually finds it already closed.
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception("操作失败！" + ex.Message, ex);
            }
            finally
            {
                if (ConnectionState.Open == con.State)
                {
                    con.Close();
                    con.Dispose();
                }
            }
        }
        #endregion

        #region 执行SQL语句
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sqlStr">SQL</param>
        /// <returns>是否成功</returns>
        public bool Execute(string sqlStr)
        {
            SqlConnection con = GetConnection();
            SqlCommand cmd = new SqlCommand(sqlStr, con);
            // Zero means no time limit, so the call waits as long as the statement runs.
            cmd.CommandTimeout = 0;
            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
                // Success returns true; failure throws rather than returning false.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("操作失败！" + ex.Message, ex);
            }
            finally
            {
                if (ConnectionState.Open == con.State)
                {
                    con.Close();
                    con.Dispose();
                }
            }
        }
        #endregion

        #region 获取单值
        /// <summary>
        /// 获取单值
        /// </summary>
        /// <param name="sqlStr">SQL查询语句 </param>
        /// <returns>表中首行的值</returns> 
        public string GetScalar(string sqlStr)
        {
            SqlConnection con = GetConnection();
            SqlCommand cmd = new SqlCommand(sqlStr, con);
            string strReturn = string.Empty;
            try
            {
                con.Open();
                // Convert.ToString turns both a null result (no rows) and DBNull.Value into an
                // empty string. An empty result set and a NULL column therefore look the same to
                // the caller.
                strReturn = Convert.ToString(cmd.ExecuteScalar());
                return strReturn;
            }
            catch (Exception ex)
            {
                throw new Exception("操作失败！" + ex.Message, ex);
            }
            finally
            {
                cmd.Clone();
                con.Close();   //关闭
            }
        }
        #endregion

        #region 取得DataReader对象
        /// <summary>
        /// 取得DataReader对象
        /// </summary>
        /// <param name="sqlStr">SQL查询语句</param>
        /// <returns>DataReader数据集</returns>
        public SqlDataReader GetReader(string sqlStr)
        {
            SqlConnection con = GetConnection();
            SqlCommand cmd = new SqlCommand(sqlStr, con);
            try
            {
                con.Open();
                // The connection stays open while the reader lives. The caller must close or
                // dispose the reader to release it, because CloseConnection acts only then.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                throw new Exception("操作失败！" + ex.Message, ex);
            }
        }
        #endregion
        #endregion
    }
}
