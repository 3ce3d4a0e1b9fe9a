using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// Implements IDataAccess with every member throwing, so each data call made through this class
    /// fails at run time rather than touching a database.
    /// </summary>
    public partial class ODBCDataAccess : IDataAccess
    {
        /// <summary>
        /// 得到数据库连接
        /// </summary>
        public Database GetDatabase
        {
            // Reading this property throws as well, so no Database object can be taken from this
            // class.
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// 构造1个参数
        /// </summary>
        public DbParameter CreateParam()
        {
            // Throws on every call; no single parameter is ever returned.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 构造n个参数父类函数 构造n个参数
        /// </summary>
        public DbParameter[] CreateParam(int paramCount)
        {
            // Throws whatever paramCount is, zero and negative values included, so no array comes
            // back.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 构造n个参数父类函数 构造n个参数
        /// </summary>
        public DbParameter[] CreateParam(DataRow drParamNameAndValue)
        {
            // Throws before the row is read, so a null row gives the same exception as a filled
            // one.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 构造存储过程参数父类函数【ParameterName是DataTable.ColumnName且ParameterDirection=ParameterDirection.Input】
        /// </summary>
        public DbParameter[] CreateParam(DataColumnCollection cols)
        {
            // Throws whatever columns are passed; no Input parameters are built from the column
            // names.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得DataTable通过存储过程 【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableByProc(string storedProcedureName, params object[] parameterValues)
        {
            // Throws for any procedure name and any number of parameter values, including none.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得DataTable通过存储过程 【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableByProc(string storedProcedureName)
        {
            // Throws; the stored procedure is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// GetObject父类函数
        /// </summary>
        public object GetObject(string sql, DbParameter[] dbps)
        {
            // Throws before the SQL or the parameter array is looked at, so null or empty input
            // gives the same exception.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// GetObject父类函数
        /// </summary>
        public object GetObject(string sql, DbParameter dbp)
        {
            // Throws whatever parameter is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// GetObject父类函数
        /// </summary>
        public object GetObject(string sql)
        {
            // Throws; no scalar value is ever returned.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用表名或字段名形成DataTable父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableByTableOrViewName(string tableNameOrViewName)
        {
            // Throws whatever table or view name is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql)
        {
            // Throws; no DataTable is built from the SQL.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, DbParameter dbp)
        {
            // Throws whatever parameter is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, DbParameter[] dbps)
        {
            // Throws whatever parameter array is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName)
        {
            // Throws; the table name is never used.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter dbp)
        {
            // Throws whatever table name and parameter are passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQl形成DataTable【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter[] dbps)
        {
            // Throws whatever table name and parameter array are passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据表名或字段名形成DataSet父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataSet GetDataSetByTableOrViewName(string tableNameOrViewName)
        {
            // Throws; no DataSet is built.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQL形成DataSet父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataSet GetDataSetBySQL(string sql)
        {
            // Throws; no DataSet is built from the SQL.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQL形成DataSet父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataSet GetDataSetBySQL(string sql, DbParameter dbp)
        {
            // Throws whatever parameter is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 根据SQL形成DataSet父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>
        public DataSet GetDataSetBySQL(string sql, DbParameter[] dbps)
        {
            // Throws whatever parameter array is passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把表名或字段名形成DataTable加入DataSet里去父类函数【publicversion:4.0.0.0 20081027】
        /// </summary>	
        public void LoadDataSetByTableOrViewName(string tableNameOrViewName, DataSet dsSource)
        {
            // Throws; the DataSet passed in is left as it was.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>						
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DataSet dsSource)
        {
            // Throws; nothing is added to the DataSet.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>	
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            // Throws; the DataSet passed in is not changed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>	
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter[] dbps, DataSet dsSource)
        {
            // Throws; the DataSet passed in is not changed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>	
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            // Throws whatever the number of table names is.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>	
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DbParameter[] dbps, DataSet dsSource)
        {
            // Throws whatever table names and parameters are passed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 把SQl形成DataTable加入到DataSet里去【publicversion:4.0.0.0 20081027】
        /// </summary>		
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DataSet dsSource)
        {
            // Throws; no tables are loaded.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得DataSet通过存储过程【publicversion:4.0.0.0 20081027】
        /// </summary>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName, params object[] parameterValues)
        {
            // Throws; the stored procedure is never run and the DataSet is not changed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得DataSet通过存储过程【publicversion:4.0.0.0 20081027】
        /// </summary>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName)
        {
            // Throws; the stored procedure is never run and the DataSet is not changed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 插入一行纪录	返回受影响行数	int RowsAffected 字段个数至少1个
        /// </summary>
        public int Insert(DataRow drInsert)
        {
            // Throws; no row is inserted and no affected-row count is returned.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 插入一行纪录	返回受影响行数	int RowsAffected 字段个数至少1个
        /// </summary>
        public int InsertSharp(DataRow drInsert)
        {
            // Throws; no row is inserted.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用一个INSERT 语句插入纪录并返回受影响行数	返回受影响行数	int RowsAffected
        /// </summary>
        public int Insert(string sqlInsert)
        {
            // Throws; the INSERT statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用一个INSERT 语句插入纪录并返回受影响行数	返回受影响行数	int RowsAffected
        /// </summary>
        public int Insert(string sqlInsert, DbParameter[] dbpsNameAndValue)
        {
            // Throws; the INSERT statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用INSERT SQL语句 插入纪录并返回 返回受影响行数    格式like
        /// </summary> 
        public int Insert(string sqlInsert, DataRow drInsertParmValue, DbParameter[] dbpsName)
        {
            // Throws; neither the row values nor the parameter names are read.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用INSERT SQL语句 插入纪录并返回 返回受影响行数    格式like
        /// </summary> 
        public int Insert(string sqlInsert, DataTable dtInsertParmValue, DbParameter[] dbpsName)
        {
            // Throws whatever the number of rows in the table, zero included.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 更新一行纪录	返回受影响行数	 int RowsAffected
        /// 暂时必须列出所有字段来update
        /// </summary>
        public int Update(DataRow drUpdate)
        {
            // Throws; no row is updated.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 更新  用UPDATE SQL语句  返回受影响行数 格式	update tablename [别名] set name=@name,value=@value where id=@id	
        /// </summary> 
        public int Update(string sqlUpdate)
        {
            // Throws; the UPDATE statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 更新  用UPDATE SQL语句  返回受影响行数 格式	update tablename [别名] set name=@name,value=@value where id=@id	
        /// </summary> 
        public int Update(string sqlUpdate, DbParameter[] dbpsNameAndValue)
        {
            // Throws; the UPDATE statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用UPDATE SQL语句 更新并返回受影响行数 sqlUpdate格式like   update tablename [别名] set @UPDATEName=@UPDATEValue where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Update(string sqlUpdate, DataRow drUpdateParmValue, DbParameter[] dbpsName)
        {
            // Throws; neither the row values nor the parameter names are read.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用UPDATE SQL语句 更新并返回受影响行数 sqlUpdate格式like   update tablename [别名] set @UPDATEName=@UPDATEValue where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Update(string sqlUpdate, DataTable dtUpdateParmValue, DbParameter[] dbpsName)
        {
            // Throws whatever the number of rows in the table.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 删除一行纪录 返回受影响行数 int RowsAffected
        /// 表名必须等于 ConstVariable.SystemPRE+TableBaseName  / 主键列名等于 SystemPRE + TableBaseName + ConstVariable.ColumnIDPost
        /// </summary>
        public int Delete(DataRow drDelete)
        {
            // Throws before any naming rule is checked; no row is deleted.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用DELETE SQL语句 删除并返回受影响行数	sqlDelete格式like   delete FROM TestInfo where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Delete(string sqlDelete)
        {
            // Throws; the DELETE statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用DELETE SQL语句 删除并返回受影响行数	sqlDelete格式like   delete FROM TestInfo where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Delete(string sqlDelete, DbParameter[] dbpsNameAndValue)
        {
            // Throws; the DELETE statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用DELETE SQL语句 删除并返回受影响行数	sqlDelete格式like   delete FROM TestInfo where @WHEREName1=@WHEREValue1
        /// </summary> 
        public int Delete(string sqlDelete, DbParameter dbpNameAndValue)
        {
            // Throws; the DELETE statement is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用DELETE SQL语句 删除并返回受影响行数	sqlDelete格式like   delete FROM TestInfo where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Delete(string sqlDelete, DataRow drDeleteParmValue, DbParameter[] dbpsName)
        {
            // Throws; neither the row values nor the parameter names are read.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用DELETE SQL语句 删除并返回受影响行数	sqlDelete格式like   delete FROM TestInfo where @WHEREName1=@WHEREValue1 and @WHEREName2=@WHEREValue2 and ...
        /// </summary> 
        public int Delete(string sqlDelete, DataTable dtDeleteParmValue, DbParameter[] dbpsName)
        {
            // Throws whatever the number of rows in the table.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用SQL语句ExecuteSql 并返回受影响行数	
        /// </summary> 
        public int ExecuteSql(string sql)
        {
            // Throws; the SQL is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用SQL语句ExecuteSql 并返回受影响行数	
        /// </summary> 
        public int ExecuteSql(string sql, DbParameter dbpNameAndValue)
        {
            // Throws; the SQL is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 用SQL语句ExecuteSql 并返回受影响行数	
        /// </summary> 
        public int ExecuteSql(string sql, DbParameter[] dbpsNameAndValue)
        {
            // Throws; the SQL is never run.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 保存DataSet里面所有DataTable  先判断是新增还是更新  用事务来实现	返回受影响行数
        /// </summary>
        public int Save(DataSet dsSource)
        {
            // Throws; no transaction is opened and no table in the DataSet is saved.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 保存DataTable 先判断是新增还是更新  用事务来实现	返回受影响行数
        /// </summary>
        public int Save(DataTable dtSource)
        {
            // Throws; no table rows are saved.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 保存DataRow 先判断是新增还是更新  
        /// </summary>
        public int Save(DataRow row)
        {
            // Throws; the row is neither inserted nor updated.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 保存DataRow 先判断是新增还是更新  
        /// </summary>
        public int SaveSharp(DataRow row)
        {
            // Throws; the row is neither inserted nor updated.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Throws; no table rows are saved.
        /// </summary>
        public int SaveSharp(DataTable dtSource)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            // Throws; no transaction is ever started, so Commit and Rollback have nothing to act
            // on.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得事务对象 如这个属性没有打开事务或提交事务或回滚事务 就用using开始
        /// </summary>
        public DbTransaction Transaction
        {
            // Throws; no transaction object is returned.
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void Commit()
        {
            // Throws; nothing is committed.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 回滚事务
        /// </summary>	
        public void Rollback()
        {
            // Throws; nothing is rolled back.
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
