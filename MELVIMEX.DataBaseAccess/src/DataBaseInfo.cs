/*
 * Holds the settings for a SQL Server connection (server, database, login and password) and tests
 * whether a connection works. Each test builds a connection string, opens it, runs select
 * getdate() and returns true when a value comes back. The parameterless test uses this object's
 * own fields. The overload takes only a server name and reads the rest from SysParameter. Both add
 * a named instance from SysParameter.DBInstance when it is non-empty.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MELVIMEX.SolveZa;

namespace MELVIMEX.DataBaseAccess
{
	/// <summary>
	/// 数据库的相关信息类
	/// </summary>
	[Serializable]
	public class DataBaseInfo
	{
		/// <summary>
		/// Server defaults to ".", which SqlClient reads as the local machine; the other fields
		/// start empty.
		/// </summary>
		private string _Server = ".";
		private string _DataBaseName = "";
		private string _UserID = "";
		private string _Password = "";
		public DataBaseInfo()
		{

		}


		/// <summary>
		/// 数据库服务器名称
		/// </summary>
		public string Server
		{
			set
			{
				_Server = value;
			}
			get
			{
				return _Server;
			}
		}

		/// <summary>
		/// 数据库名称
		/// </summary>
		public string DataBaseName
		{
			set
			{
				_DataBaseName = value;
			}
			get
			{
				return _DataBaseName;
			}
		}
		/// <summary>
		/// 数据库登陆用户名
		/// </summary>
		public string UserID
		{
			set
			{
				_UserID = value;
			}
			get
			{
				return _UserID;
			}
		}
		/// <summary>
		/// 数据库登陆密码
		/// </summary>
		public string Password
		{
			set
			{
				_Password = value;
			}
			get
			{
				return _Password;
			}
		}

		#region 商店连接SQLSERVER测试

		/// <summary>
		/// 商店连接SQLSERVER测试方法
		/// </summary>
		/// <returns>连接正常返回true,异常时会自动抛出异常，应用程序需做异常处理</returns>
		public bool TestConn()
		{
			try
			{
				string strCon = "";
                // With a non-empty DBInstance the data source becomes server\instance, e.g. "."
                // and "INST" give ".\INST".
                if (SysParameter.DBInstance != "" && SysParameter.DBInstance.Length > 0)
                {
                    strCon = string.Format("Data Source={0}\\{1};Initial Catalog={2};User ID={3};password = {4}",
                                                            _Server, SysParameter.DBInstance, _DataBaseName, _UserID, _Password);
                }
                else
                {
                    // The placeholders are reordered here ({3} is the database, {1} and {2} the
                    // login), so the argument order differs from the branch above but the
                    // resulting keys match.
                    strCon = string.Format("Data Source={0};Initial Catalog={3};User ID={1};password = {2}",
                                                            _Server, _UserID, _Password,_DataBaseName);

                }
                SqlConnection sqlCon = new SqlConnection(strCon);
                // getdate() serves only as a probe; any non-null scalar counts as a working
                // connection.
                SqlCommand sqlCom = new SqlCommand("select getdate()", sqlCon);
				if (sqlCon.State != ConnectionState.Open) sqlCon.Open();

				// A bad server or login makes Open or ExecuteScalar throw, so that failure reaches
				// the caller as an exception; false comes back only for a null scalar.
				Object obj=sqlCom.ExecuteScalar();
				if (sqlCon.State != ConnectionState.Closed) sqlCon.Close();
				if (obj!=null)
					return true;//连接成功
				else
					return false;
			}
			catch(Exception ex)
			{
                throw ex;
			}
		}
		#endregion

		#region 总部连接SQLSERVER测试

		/// <summary>
		/// 总部连接SQLSERVER测试方法
		/// </summary>
		/// <param name="serverName">服务器名称</param>
		/// <returns></returns>
		public bool TestConn(string serverName)
		{
			try
			{

				string strCon = "";
                // The login is fixed to sa with SysParameter.DBPwd, and the catalog is XBMB
                // followed by SysParameter.SID, e.g. SID "01" gives XBMB01.
                if (SysParameter.DBInstance != "" && SysParameter.DBInstance.Length > 0)
                {
                    strCon = string.Format("Data Source={0}\\{1};Initial Catalog=XBMB{2};User ID=sa;password ={3}",
                                                            serverName, SysParameter.DBInstance, SysParameter.SID, SysParameter.DBPwd);
                }
                else
                {
					strCon = string.Format("Data Source={0};Initial Catalog=XBMB{1};User ID=sa;password ={2}",
															serverName, SysParameter.SID, SysParameter.DBPwd);

                }

                // None of this object's stored fields are used in this overload; only serverName
                // comes from the caller.
                SqlConnection sqlCon = new SqlConnection(strCon);
                SqlCommand sqlCom = new SqlCommand("select getdate()", sqlCon);
				if(sqlCon.State!=ConnectionState.Open) sqlCon.Open();

				Object obj=sqlCom.ExecuteScalar();
				if (sqlCon.State != ConnectionState.Closed) sqlCon.Close();
				if (obj!=null)
					return true;//连接成功
				else
					return false;
			}
			catch(Exception ex)
			{
                throw ex;
			}
    }
		#endregion
	}
}
