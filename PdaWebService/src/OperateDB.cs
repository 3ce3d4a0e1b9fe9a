/*
 * Wraps a SqlDataAccess created from the configured connection string. Every new OperateDB builds
 * its own, and BLL reaches the database only through the SqlDataAccess property.
 */
using MELVIMEX.DataBaseAccess;
using System.Configuration;

namespace PdaWebService
{
public class OperateDB
{
    private SqlDataAccess _sqlDataAccess = new SqlDataAccess(ConfigurationManager.ConnectionStrings["字符串名称"].ConnectionString);
    /// <summary>
    /// sql操作类
    /// </summary>
    public SqlDataAccess SqlDataAccess
    {
        get { return _sqlDataAccess; }
        set { _sqlDataAccess = value; }
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    public OperateDB()
    {
        if (SqlDataAccess == null)
            SqlDataAccess = new SqlDataAccess(ConfigurationManager.ConnectionStrings["字符串名称"].ConnectionString);
    }
}
}
