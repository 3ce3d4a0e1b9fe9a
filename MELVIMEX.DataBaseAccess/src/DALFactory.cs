/*
 * Holds process-wide connection settings in static fields and hands out IDataAccess objects that
 * match a provider name. GetDataAccess and CreateDataAccess switch on the stored provider name to
 * return a SQL Server or Oracle implementation. The Build methods rewrite the shared MetaDatabase
 * and BusinessDatabase strings from a config file, a data row or SysParameter values. Because
 * these strings are static, whatever a Build call writes is seen by every later reader in the
 * process. BuildDataBaseMSDBConnInfo returns its string instead of storing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELVIMEX.SolveZa;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// 数据库访问抽象类，负责创建具体的数据库访问类
    /// </summary>
    public static class DALFactory
    {
        /// <summary>
        /// Stored in upper case so it matches the case labels below. The setter does not upper-case
        /// its value, so assigning "Oracle" matches no label and falls to the SQL Server default.
        /// </summary>
        private static string _DataBaseType = "System.Data.SqlClient".ToUpper();
        /// <summary>
        /// Computed once during type initialization from SysParameter.DataBase, as a
        /// Windows-authenticated string for the local default server. Later changes to
        /// SysParameter.DataBase reach it only through a Build method or the setter.
        /// </summary>
        private static string _BusinessDatabase = "Data Source=.;Initial Catalog=" + SysParameter.DataBase + ";Integrated Security=True";
        /// <summary>
        /// Same pattern as the business string, built from SysParameter.MetaDB.
        /// </summary>
        private static string _MetaDatabase = "Data Source=.;Initial Catalog=" + SysParameter.MetaDB + ";Integrated Security=True";

        /// <summary>
        /// 数据库类型
        /// </summary>
        public static string DataBaseType
        {
            get
            {
                return _DataBaseType;
            }
            set
            {
                _DataBaseType = value;
            }
        }

        /// <summary>
        /// 数据库链接字符串
        /// </summary>
        public static string BusinessDatabase
        {
            get
            {
                return _BusinessDatabase;
            }
            set
            {
                _BusinessDatabase = value;
            }
        }

        /// <summary>
        /// 数据库链接字符串
        /// </summary>
        public static string MetaDatabase
        {
            get
            {
                return _MetaDatabase;
            }
            set
            {
                _MetaDatabase = value;
            }
        }

        /// <summary>
        /// 创建具体的数据库访问类
        /// </summary>
        /// <returns>数据库访问类</returns>
        public static IDataAccess GetDataAccess()
        {
            // Any other value, including null, goes to the default case, so SQL Server is the
            // fallback provider.
            switch (_DataBaseType)
            {
                case "SYSTEM.DATA.SQLCLIENT":
                    return new SqlDataAccess();
                case "ORACLE":
                    return new OracleDataAccess();
                default:
                    return new SqlDataAccess();
            }
        }
        public static IDataAccess GetDataAccess(string conn)
        {
            // The ORACLE case builds its object without conn; only the SQL Server cases receive
            // it.
            switch (_DataBaseType)
            {
                case "SYSTEM.DATA.SQLCLIENT":
                    return new SqlDataAccess(conn);
                case "ORACLE":
                    return new OracleDataAccess();
                default:
                    return new SqlDataAccess(conn);
            }
        }
        

        /// <summary>
        /// Unlike GetDataAccess, the SQL Server cases call the static SqlDataAccess.CreateDatabase
        /// rather than a constructor.
        /// </summary>
        public static IDataAccess CreateDataAccess()
        {
            switch (_DataBaseType)
            {
                case "SYSTEM.DATA.SQLCLIENT":
                    return SqlDataAccess.CreateDatabase();
                case "ORACLE":
                    return new OracleDataAccess();
                default:
                    return SqlDataAccess.CreateDatabase();
            }
        }

        /// <summary> 
        /// 功能描述 ：生成系统数据库配置信息   
        /// </summary>
        public static void BuildDataBaseMetaConnInfo()
        {
            // Builds a SQL-login string from the serialized config file. If reading throws, the
            // catch rethrows and MetaDatabase keeps its previous value, because the assignment
            // comes last.
            try
            {
                //取得数据库连接信息（从配置文件）
                SerializerManager.FilePath = SysParameter.ConfigFilePath; 
                // Read is called only after FilePath has been set from SysParameter.ConfigFilePath
                // on the line above.
                DataBaseInfo objSerializer = SerializerManager.Read();
                DataBaseAccess.DALFactory.MetaDatabase =
                    string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                        objSerializer.Server, objSerializer.DataBaseName,
                        objSerializer.UserID, objSerializer.Password);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary> 
        /// 功能描述 ：生成系统数据库配置信息   
        /// </summary>
        /// <param name="serverName">服务器名</param>
        /// <returns></returns>
        public static void BuildDataBaseMetaConnInfo(string serverName)
        {
            try
            {
                // An empty serverName leaves MetaDatabase unchanged. A null one passes the != ""
                // test and throws at Length, which the catch rethrows.
                if (serverName != "" && serverName.Length > 0)
                {
                    // A named instance is appended after a backslash, and the catalog is XBMB
                    // followed by the SID. For example, serverName "SRV", DBInstance "INST" and
                    // SID "01" give Data Source=SRV\INST;Initial Catalog=XBMB01, with User ID sa
                    // and SysParameter.DBPwd.
                    if (SysParameter.DBInstance != "" && SysParameter.DBInstance.Length > 0)
                    {
                        DataBaseAccess.DALFactory.MetaDatabase =
                            string.Format("Data Source={0}\\{1};Initial Catalog=XBMB{2};User ID=sa;Password={3}",
                            serverName, SysParameter.DBInstance, SysParameter.SID, SysParameter.DBPwd);
                    }
                    else
                        DataBaseAccess.DALFactory.MetaDatabase =
                            string.Format("Data Source={0};Initial Catalog=XBMB{1};User ID=sa;Password={2}",
                            serverName, SysParameter.SID, SysParameter.DBPwd);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置业务数据库链接
        /// </summary>
        /// <param name="con"></param>
        public static void BuildDataBaseBusinessConnInfo(string con)
        {
            try
            {
                // Only the empty string is skipped; null is not equal to "" and is stored as is.
                if (con != "")
                {
                    DataBaseAccess.DALFactory.BusinessDatabase = con;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置业务数据库链接
        /// </summary>
        /// <param name="rows"></param>
        public static void BuildDataBaseBusinessConnInfo(DataRow[] rows)
        {
            try
            {
                if (rows != null)
                {
                    // Only the first row is read. A null or empty array leaves BusinessDatabase
                    // unchanged.
                    if (rows.Length > 0)
                    {
                        // The row needs Server, DataBaseName, UserID and Password columns, and a
                        // missing one makes the DataRow indexer throw. The stored password goes
                        // through EncryptDecrypt.Decrypt before it enters the string.
                        DataBaseAccess.DALFactory.BusinessDatabase =
                            string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                             rows[0]["Server"], rows[0]["DataBaseName"],
                             rows[0]["UserID"], EncryptDecrypt.Decrypt(rows[0]["Password"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置业务数据库连接
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="dbName"></param>
        public static void BuildDataBaseBusinessConnInfo(string serverName, string dbName)
        {
            try
            {
                // Uses the same empty, null and instance rules as the metadata overload, but
                // dbName is the catalog as given, with no XBMB prefix.
                if (serverName != "" && serverName.Length > 0)
                {
                    if (SysParameter.DBInstance != "" && SysParameter.DBInstance.Length > 0)
                    {
                        DataBaseAccess.DALFactory.BusinessDatabase = 
                            string.Format("Data Source={0}\\{1};Initial Catalog={2};User ID=sa;Password={3}",
                            serverName, SysParameter.DBInstance, dbName, SysParameter.DBPwd);
                    }
                    else
                            DataBaseAccess.DALFactory.BusinessDatabase = 
                                string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password={2}",
                                serverName, dbName, SysParameter.DBPwd);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary> 
        /// 功能描述 ：生成数据库配置信息   
        /// </summary>
        /// <returns>msdb数据库连接字符串</returns>
        public static string BuildDataBaseMSDBConnInfo()
        {
            try
            {
                // Targets msdb on SysParameter.ServerName and adds \DBInstance when an instance
                // name is set. MSDBOperation takes its connection string from here.
                if (SysParameter.DBInstance != "" && SysParameter.DBInstance.Length > 0)
                    return string.Format("Data Source={0}\\{1};Initial Catalog=msdb;User ID=sa;Password={2}",
                            SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd);
                else
                    return string.Format("Data Source={0};Initial Catalog=msdb;User ID=sa;Password={1}",
                            SysParameter.ServerName, SysParameter.DBPwd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
