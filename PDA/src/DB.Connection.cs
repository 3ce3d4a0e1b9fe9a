using System;
using System.Data;
#if PDA
using System.Data.SqlServerCe;
#else
using System.Data.SqlClient;
#endif

namespace PDA
{
    public partial class DB
    {
		#region 内部变量

#if PDA
        private SqlCeConnection _Conn;
#else
        private SqlConnection _Conn;
#endif
		private string _TableName;
		#endregion
       

		#region 属性

		public string TableName
		{
			set { this._TableName = value; }
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public DB()
		{
 
#if PDA
           
            _Conn = new SqlCeConnection(GetWebConfig.ConnectionStringSqlCeCompact());
#else
            _Conn = new SqlConnection(GetWebConfig.ConnectionStringSqlServer());
#endif
        }

#if PDA
        public DBResult ExecuteProceduresRVInt(string sql, SqlCeParameter[] param)
        {
            DBResult result = new DBResult();
            System.Int32 intResult = 0;
         
            bool connOpen = this.Open();

            if (connOpen)
            {
                SqlCeCommand cmd = new SqlCeCommand();

                try
                {
                    cmd.Connection = this._Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = sql;

                    AddParameters(cmd, param);
                    intResult = cmd.ExecuteNonQuery();
                    result.IntResult  = intResult;
                    result.Result = true;
                    result.Message = "操作成功";

                }
                catch (Exception ex)
                {
                    result.Result = false;
                    result.Message = "操作失败" + ex.Message;
                }
            }
            else
            {
                result.Message = "数据库打开失败";
                result.Result = false;
            }
            return result;
        }
        /// <summary>
        /// 执行存储过程  返回一个整型
        /// </summary>
        /// <param name="sql">存储过程</param>
        /// <param name="param">存储过程参数</param>
        /// <returns>执行存储过程结果 整型</returns>
        public Int32 ExecuteProceduresRVInt(string sql, SqlCeParameter[] param,ref string ErrorMessage)
        {
            Int32 result = 0;
            bool connOpen = this.Open();

            if (connOpen)
            {
                SqlCeCommand cmd = new SqlCeCommand();

                try
                {
                    cmd.Connection = this._Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = sql;

                    AddParameters(cmd, param);
                    result = cmd.ExecuteNonQuery();
                    ErrorMessage = "";
                   
                }
                catch (Exception ex)
                {
                   ErrorMessage = ex.Message;
                }
            }
            return result;
        }
#endif

        /// <summary>
        /// 执行Sql  DDL DML语句
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns>执行Sql DDL语句结果 bool</returns>
        public bool ExecuteSql(string sql)
        {
            bool result = false;
            bool blOpen = this.Open();


            if (blOpen)
            {
                result = this.Command(sql);
            }

            return result;
        }

        /// <summary>
        ///  执行Sql  DDL DML语句
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <param name="ErrorMessage">操作结果消息</param>
        /// <returns>执行结果 bool </returns>
        public bool ExecuteSql(string sql, ref string ErrorMessage)
        {
            bool result = false;
            bool connOpen = this.Open();

            if (connOpen)
            {
                result = this.Command(sql,ref ErrorMessage);
            }

            return result;
        }

        /// <summary>
        /// 获取DataTable
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <param name="param">参数</param>
        /// <returns>结果 DataTable</returns>
		public DataTable GetData(string sql, string param)
		{
			DataTable result = new DataTable();
            bool connOpen = this.Open();

            if (connOpen)
			{
			    result = this.Select(sql + param);
			}
		

			return result;
		}

        #region Connection

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        /// <returns>打开数据库连接结果</returns>
       
        public bool Open()
        {
            bool result = false;

            try
            {
                if (this._Conn.State == ConnectionState.Closed || this._Conn.State == ConnectionState.Broken)
                {
                    try
                    {
#if PDA
                        this._Conn.Open();
#else
                        _Conn.Open();
#endif
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        /// <returns>关闭数据库连接结果</returns>
        public bool Close()
        {
            bool result = true;

            try
            {
#if PDA
                this._Conn.Close();
                


#else
				_Conn.Close();
#endif
			}
            catch(Exception ex)
            {
                result=false;
            }
           
			return result;
		}

		#endregion

		#region SqlCommand

        /// <summary>
        /// 执行SQLCommand  DML DDL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>执行SqlCommand 结果 bool</returns>
        public bool Command(string sql)
        {
            bool result = true;
#if PDA
            SqlCeCommand comCommand;
#else
			SqlCommand comCommand;
#endif
			try
			{
#if PDA
                comCommand = new SqlCeCommand(sql, this._Conn);
					comCommand.ExecuteNonQuery();
#else
				comCommand = new SqlCommand(sql, _Conn);
				comCommand.ExecuteNonQuery();
#endif
			}
            catch (Exception ex)
            {
                
               result = false;
             
            }
            
            
			return result;
		}

     /// <summary>
     /// 执行SQLCommand  DML DDL语句
     /// </summary>
     /// <param name="sql">SQL语句</param>
     /// <param name="ErrorMessage">操作结果</param>
     /// <returns>执行SqlCommand 结果 bool</returns>
        public bool Command(string sql, ref string ErrorMessage)
        {
            bool result = true;
#if PDA
            SqlCeCommand comCommand;
#else
            SqlCommand comCommand;
#endif
            try
            {
#if PDA
                comCommand = new SqlCeCommand(sql, this._Conn);
                comCommand.ExecuteNonQuery();
#else
                comCommand = new SqlCommand(sql, _Conn);
                comCommand.ExecuteNonQuery();
#endif
            }
            catch (Exception ex)
            {

                result = false;
                ErrorMessage = ex.Message;

            }


            return result;
        }


		#endregion

		#region SqlDataAdapter
        /// <summary>
        /// 获取DataTable 没有查询条件
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>获取DataTable 结果 </returns>
        public DataTable Select(string sql)
        {
            DataTable dt = new DataTable();
#if PDA
            SqlCeDataAdapter da = new SqlCeDataAdapter(sql, this._Conn);
#else
            SqlDataAdapter da = new SqlDataAdapter(sql, _Conn);
#endif
            if (this.Open())
            {
                try
                {
                    da.Fill(dt);
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    da.Dispose();
                    this.Close();
                }
            }
            else
            {
                this.Dispose();
            }
            return dt;

        }
        /// <summary>
        /// 关闭连接 释放资源
        /// </summary>
        public void Dispose()
        {
            this.Close();
            _Conn.Dispose();
            GC.SuppressFinalize(this);
        }

		#endregion

		#region Private Methods

#if PDA
		private void AddParameters(SqlCeCommand cmd, SqlCeParameter[] parameters)
        {
            if (parameters != null)
            {
                foreach (SqlCeParameter parameter in parameters)
                {
                    if (parameter != null)
                        cmd.Parameters.Add(parameter);
                }
            }
        }
#else
		private void AddParameters(SqlCommand cmd, SqlParameter[] parameters)
		{
			if (parameters != null)
			{
				foreach (SqlParameter parameter in parameters)
				{
					if (parameter != null)
						cmd.Parameters.Add(parameter);
				}
			}
		}
#endif
		#endregion

	}
}
