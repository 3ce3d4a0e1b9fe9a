/*
 * Runs fixed read-only SQL queries against the metadata database and returns the results as
 * DataTables covering database accounts, the table list and the column list.
 * DataBaseAccountManager builds a DataBaseAccount on DALFactory.MetaDatabase in its constructor
 * and forwards its two queries to it. DataTableInfo and DataTableInfoDtl each run a single query
 * of their own. Most result columns are aliased to Chinese captions for display, while the
 * visible-database query keeps the raw column names.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CSharp.Metadata.Logic
{
    //数据库账套
    public class DataBaseAccountManager
    {
        private DataBaseAccount _DataBaseAccount;
        public DataBaseAccount DataBaseAccount
        {
            get
            {
                return _DataBaseAccount;
            }
            set
            {
                _DataBaseAccount = value;
            }
        }
        public DataBaseAccountManager()
        {
            // The account is created here, so the property is non-null unless a caller later
            // assigns null through the setter.
            _DataBaseAccount = new DataBaseAccount(DALFactory.MetaDatabase);
        }
        //获取可用数据库，Logic层该方法未用，由其他层调用
        public DataTable GetDataBaseAccount()
        {
            return _DataBaseAccount.GetVisibleDataBase();
        }
        //获取数据库账套
        public DataTable GetDataBase()
        {
            return _DataBaseAccount.GetDataBase();
        }
    }
    //数据表列表
    public class DataTableInfoDtl : DataObject
    {
        public DataTableInfoDtl()
            : base(DALFactory.MetaDatabase)
        {
        }
        public DataTable GetDataTable()
        {
            // The inner join drops detail rows whose TableID matches no DataTableInfo row, and
            // ordering by ColumnName alone interleaves columns from different tables.
            string strSql = "select ColumnName as 列名,DesCn as 中文列名,DataTableInfo.TableName as 表名 from DataTableInfoDtl inner join DataTableInfo on DataTableInfoDtl.TableID = DataTableInfo.TableID order by ColumnName";
            return DataAccess.GetDataTableBySQL(strSql);
        }
    }
    //数据列表信息
    public class DataTableInfo : DataObject
    {
        public DataTableInfo()
            : base(DALFactory.MetaDatabase)
        {            
        
        }
        public DataTable GetDataTable()
        {
            string strSql = "select TableName as 表名,Des as 中文表名,IsGridControl as 网格控件 from DataTableInfo order by TableName";
            return DataAccess.GetDataTableBySQL(strSql);
        }
    }
    //数据库账套
    public class DataBaseAccount : DataObject
    {
        public DataBaseAccount(string conn)
            : base(conn)
        {
            // Records that this object maps to table DataBaseAccount with primary key
            // DataBaseName, assigned to DORelation once per instance.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = "DataBaseAccount";
            doRelation.PrimaryKey = "DataBaseName";

            DORelation = doRelation;
        }
        //获取可用数据库
        public DataTable GetVisibleDataBase()
        {
            string strSql;
            // Only rows with IsVisible = 1 are returned, and the columns keep their raw names,
            // unlike GetDataBase.
            strSql = "select DataBaseName,DataBaseCaption,IsVisible from DataBaseAccount where IsVisible = 1";
            return DataAccess.GetDataTableBySQL(strSql);
        }
        //获取数据库账套
        public DataTable GetDataBase()
        {
            string strSql;
            // No filter is applied, so hidden accounts are included with IsVisible shown under the
            // 启用 caption; without ORDER BY the row order is up to the database.
            strSql = "select DataBaseName as 数据库,DataBaseCaption  as  账套名称,IsVisible as 启用 from DataBaseAccount ";
            return DataAccess.GetDataTableBySQL(strSql);
        }
    }
}
