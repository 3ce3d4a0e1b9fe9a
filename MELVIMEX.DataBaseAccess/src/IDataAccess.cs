using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// Contract for the database layer: transactions, parameter building, queries, loads into
    /// DataSet, existence checks, insert, update, delete and save. Many members are overloads that
    /// differ only in taking one DbParameter or a DbParameter array. So a call such as
    /// GetObject(sql, null) or ExecuteSql(sql, null) does not compile, because a null literal
    /// converts to both types equally well; cast it, for example (DbParameter[])null, to pick one.
    /// ExecuteProc has an overload taking DbParameter[] and one taking params object[]. A
    /// DbParameter array binds to the DbParameter[] overload and returns an int. A single
    /// DbParameter binds to the DbParameter overload. Only loose values or an explicit object[]
    /// reach the params overload, which returns nothing. GetDataTableByProc(name) and
    /// ExecuteProc(name) bind to the overloads without params, because C# prefers a method that
    /// needs no expanded params array. Adding or removing an overload here can silently move
    /// existing callers to a different member.
    /// </summary>
    public interface IDataAccess
    {
        #region //事务
        /// <summary>
        /// 启动事务并返回DbTransaction对象
        /// </summary>
        /// <returns></returns>
        DbTransaction BeginTransaction();

        /// <summary>
        /// Commit and Rollback take no argument, so the transaction they act on must be held by the
        /// instance. This property exposes that transaction after BeginTransaction. The contract
        /// therefore keeps at most one current transaction per instance, and two units of work that
        /// must commit or roll back independently need separate instances.
        /// </summary>
        DbTransaction Transaction { get; }
        /// <summary>
        /// 提交一个DbTransaction内所有命令
        /// </summary>
        void Commit();

        /// <summary>
        /// 回滚一个DbTransaction内所有命令
        /// </summary>
        void Rollback();
        #endregion

        #region 数据库属性
        /// <summary>
        /// 返回数据库连接对象
        /// </summary>
        Database GetDatabase
        {
            // Exposes the Enterprise Library Database so callers can build commands this interface
            // does not cover. Commands run through it directly are not tied to the Transaction
            // property by anything in this contract; pass the transaction explicitly where the
            // work must be part of it.
            get;
        }
        #endregion

        #region 创建DbParameter(SQL语句参数)

        /// <summary>
        /// 创建单个参数.
        /// </summary>
        /// <returns></returns>
        DbParameter CreateParam();

        /// <summary>
        /// 创建多个参数.
        /// </summary>
        /// <param name="paramCount">参数数量</param>
        /// <returns></returns>
        DbParameter[] CreateParam(int paramCount);

        /// <summary>
        /// 拼装参数
        /// </summary>
        /// <param name="drParamNameAndValue"></param>
        /// <returns></returns>
        DbParameter[] CreateParam(DataRow drParamNameAndValue);

        /// <summary>
        /// 拼装参数
        /// </summary>
        /// <param name="cols"></param>
        /// <returns></returns>
        DbParameter[] CreateParam(DataColumnCollection cols);

        /// <summary>
        /// 构建一个DbParameter对象
        /// </summary>
        /// <param name="parameterName">parameter名称</param>
        /// <param name="value">参数值</param>
        /// <param name="direction">参数类型(input,output)</param>
        /// <param name="dbType">类型</param>
        /// <returns></returns>
        DbParameter CreateParam(string parameterName, object value, ParameterDirection direction,
                                DbType dbType);
        
        #endregion

        #region 查询
        #region 存储过程查询  返回DataTable

        /// <summary>
        /// 根据存储过程查询数据并返回DataTable.
        /// </summary>
        /// <param name="storedProcedureName">存储过程名.</param>
        /// <param name="parameterValues">存储过程参数.</param>
        /// <returns></returns>
        DataTable GetDataTableByProc(string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// 根据存储过程查询数据.
        /// </summary>
        /// <param name="storedProcedureName">存储过程名.</param>
        /// <returns></returns>
        DataTable GetDataTableByProc(string storedProcedureName);

        #endregion

        #region SQL语句查询  返回object

        /// <summary>
        /// 查询语句返回单个结果值.
        /// </summary>
        /// <param name="sql">sql语句.</param>
        /// <param name="dbps">DBParameter参数.</param>
        /// <returns></returns>
        Object GetObject(string sql, DbParameter[] dbps);
        /// <summary>
        /// 查询语句返回单个结果值
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="dbp">DBParameter参数</param>
        /// <returns></returns>
        Object GetObject(string sql, DbParameter dbp);
        /// <summary>
        /// 不含参数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        Object GetObject(string sql);

        #endregion

        #region SQL语句查询  返回DataTable

        /// <summary>
        /// 查询表或视图返回DataTable
        /// </summary>
        /// <param name="tableNameOrViewName"></param>
        /// <returns></returns>
        DataTable GetDataTableByTableOrViewName(string tableNameOrViewName);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbp">DBParameter参数</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql, DbParameter dbp);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbps">DBParameter参数</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql, DbParameter[] dbps);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableName">query返回的table名称</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql, string tableName);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbp">DBParameter参数</param>
        /// <param name="tableName">query返回的table名称</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql, string tableName, DbParameter dbp);

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbps">DBParameter参数</param>
        /// <param name="tableName">query返回的table名称</param>
        /// <returns></returns>
        DataTable GetDataTableBySQL(string sql, string tableName, DbParameter[] dbps);

        #endregion

        #region SQL语句查询  返回DataSet        

        /// <summary>
        /// The DataSet variants mirror the DataTable ones but take no table name. Names of the
        /// resulting tables are left to the implementation and the data adapter, so callers should
        /// not rely on a particular table name without checking it.
        /// </summary>
        DataSet GetDataSetByTableOrViewName(string tableNameOrViewName);
        /// <summary>
        /// A DataSet can hold one table per result set, so a SQL batch that returns several results
        /// can come back whole here. The DataTable overloads can carry only one result.
        /// </summary>
        DataSet GetDataSetBySQL(string sql);
        /// <summary>
        /// Single-parameter form. Passing null for dbp needs a cast to DbParameter, because the
        /// overload below takes DbParameter[].
        /// </summary>
        DataSet GetDataSetBySQL(string sql, DbParameter dbp);

        /// <summary>
        /// Array form. Each parameter name must match a placeholder in the sql text as the
        /// underlying provider expects. The same DbParameter objects are taken per call, so reusing
        /// them in another call while they still belong to a command can fail in ADO.NET.
        /// </summary>
        DataSet GetDataSetBySQL(string sql, DbParameter[] dbps);
        #endregion
        #endregion

        #region 加载数据到DataSet
        /// <summary>
        /// 加载数据到DataSet
        /// </summary>
        /// <param name="tableNameOrViewName"></param>
        /// <param name="dsSource"></param>
        void LoadDataSetByTableOrViewName(string tableNameOrViewName, DataSet dsSource);

        /// <summary>
        /// 加载数据到DataSet
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableNameOrViewName"></param>
        /// <param name="dsSource"></param>
        void LoadDataSetBySQL(string sql, string tableNameOrViewName,
            DataSet dsSource);

        /// <summary>
        /// 加载数据到DataSet
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableNameOrViewName"></param>
        /// <param name="dbp"></param>
        /// <param name="dsSource"></param>
        void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter dbp,
                              DataSet dsSource);

        /// <summary>
        /// 加载数据到DataSet
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="tableNameOrViewName"></param>
        /// <param name="dbps"></param>
        /// <param name="dsSource"></param>
        void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter[] dbps,
                              DataSet dsSource);


        /// <summary>
        /// 加载多个表并分别命名
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableNameOrViewName">多个TableName</param>
        /// <param name="dbp">语句参数</param>
        /// <param name="dsSource">dataset</param>
        void LoadDataSetBySQL(string sql, string[] tableNameOrViewName, DbParameter dbp,
                              DataSet dsSource);

        /// <summary>
        /// 加载多个表并分别命名
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableNameOrViewNames">多个TableName</param>
        /// <param name="dsSource">dataset</param>
        void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames,
            DataSet dsSource);

        /// <summary>
        /// 加载多表并分别命名
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="tableNameOrViewNames">多个TableName</param>
        /// <param name="dbps">多个DbParameter参数</param>
        /// <param name="dsSource">dataset</param>
        void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DbParameter[] dbps,
                              DataSet dsSource);
        #endregion

        #region 存储过程加载数据到DataSet
        /// <summary>
        /// 存储过程加载数据到DataSet
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="dataSet"></param>
        /// <param name="tableName"></param>
        /// <param name="parameterValues"></param>
        void LoadDataTableByProc(string storedProcedureName, DataSet dataSet,
                                 string tableName, params object[] parameterValues);

        /// <summary>
        /// 存储过程加载数据到DataSet
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="dataSet"></param>
        /// <param name="tableNames"></param>
        /// <param name="parameterValues"></param>
        void LoadDataTableByProc(string storedProcedureName, DataSet dataSet,
                                 string[] tableNames, params object[] parameterValues);

        /// <summary>
        /// 存储过程加载数据到DataSet
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="dataSet"></param>
        /// <param name="tableName"></param>
        void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName);

        /// <summary>
        /// 加载data,命名table
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="dataSet"></param>
        /// <param name="tableNames"></param>
        void LoadDataTableByProc(string storedProcedureName, DataSet dataSet,
                                 string[] tableNames);
        #endregion   
  
        #region 数据查询扩展操作

        /// <summary>
        /// 指定表名和字段名,验证数值是否存在
        /// 返回是否存在
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnValue">待验证值</param>
        /// <returns></returns>
        bool IsExistColumnValue(string columnName, string tableName, string columnValue);

        /// <summary>
        /// 指定表名和字段名,验证数值是否存在
        /// 返回是否存在
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnValue">待验证值</param>
        /// <returns></returns>
        bool IsExistColumnValue2(string columnName, string tableName, string columnValue);

        /// <summary>
        /// 指定表名和字段名,验证数值是否存在
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnValue">待验证值</param>
        /// <returns></returns>
        bool IsExistColumnValue(string columnName, string tableName, int columnValue);

        /// <summary>
        /// 返回指定表的字段指定记录值
        /// </summary>
        /// <param name="keyColumnName"></param>
        /// <param name="keyColumnValue"></param>
        /// <param name="selectColumnName">返回值的字段名</param>
        /// <param name="selectTableName">表名</param>
        /// <returns></returns>
        Object GetColumnValueObject(string keyColumnName,string keyColumnValue, string selectColumnName, string selectTableName);

        /// <summary>
        /// 返回指定表的字段指定记录值
        /// </summary>
        /// <param name="keyColumnName"></param>
        /// <param name="keyColumnValue"></param>
        /// <param name="selectColumnName"></param>
        /// <param name="selectTableName"></param>
        /// <returns></returns>
        Object GetColumnValueObject(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName);

        /// <summary>
        /// 返回指定表的字段指定记录值
        /// </summary>
        /// <param name="keyColumnName"></param>
        /// <param name="keyColumnValue"></param>
        /// <param name="selectColumnName">返回值的字段名</param>
        /// <param name="selectTableName"></param>
        /// <returns></returns>
        DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string selectColumnName,
                                      string selectTableName);
        /// <summary>
        /// 返回指定表的字段指定记录值 
        /// </summary>
        /// <param name="keyColumnName"></param>
        /// <param name="keyColumnValue"></param>
        /// <param name="selectColumnName">返回值的字段名Array</param>
        /// <param name="selectTableName"></param>
        /// <returns></returns>
        DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue,
            string[] selectColumnName, string selectTableName);

        #endregion

        #region 数据增,删,改操作

        #region Insert
        /// <summary>
        /// 执行插入语句
        /// </summary>
        /// <param name="sqlInsert">插入语句,返回影响行数,</param>
        /// <returns></returns>
        int InsertScalar(string sqlInsert);
        /// <summary>
        /// 执行插入解决,拼装sql
        /// </summary>
        /// <param name="drInsert">插入语句,返回影响行数</param>
        /// <returns></returns>
        int Insert(DataRow drInsert);

        /// <summary>
        /// 执行插入解决..自动拼装CreateParam
        /// </summary>
        /// <param name="sqlInsert">插入语句,返回影响行数</param>
        /// <returns></returns>
        int Insert(string sqlInsert);

        /// <summary>
        /// 执行插入解决..自动拼装CreateParam
        /// </summary>
        /// <param name="sqlInsert">插入语句,返回影响行数</param>
        /// <param name="dbpsNameAndValue">参数</param>
        /// <returns></returns>
        int Insert(string sqlInsert, DbParameter[] dbpsNameAndValue);

        /// <summary>
        /// 数据源为DataRow
        /// </summary>
        /// <param name="sqlInsert">sql语句</param>
        /// <param name="drInsertParmValue">值</param>
        /// <param name="dbpsName">字段名</param>
        /// <returns></returns>
        int Insert(string sqlInsert, DataRow drInsertParmValue, DbParameter[] dbpsName);

        /// <summary>
        /// 数据源为DataTable
        /// </summary>
        /// <param name="sqlInsert"></param>
        /// <param name="dtInsertParmValue"></param>
        /// <param name="dbpsName"></param>
        /// <returns></returns>
        int Insert(string sqlInsert, DataTable dtInsertParmValue, DbParameter[] dbpsName);
        #endregion

        #region Update
       /// <summary>
        /// 执行修改语解决
        /// </summary>
        /// <param name="drUpdate">修改语句,返回影响行数,</param>
        /// <returns></returns>
        int Update(DataRow drUpdate);

        /// <summary>
        /// 执行修改语句,自动拼装CreateParam
        /// </summary>
        /// <param name="sqlUpdate">update语句</param>
        /// <returns>返回影响行数</returns>
        int Update(string sqlUpdate);

        /// <summary>
        /// 执行修改语句,自动拼装CreateParam
        /// </summary>
        /// <param name="sqlUpdate">update语句</param>
        /// <param name="dbpsNameAndValue">字段名/值</param>
        /// <returns></returns>
        int Update(string sqlUpdate, DbParameter[] dbpsNameAndValue);

        /// <summary>
        /// 数据源为DataRow
        /// </summary>
        /// <param name="sqlUpdate">sql语句</param>
        /// <param name="drUpdateParmValue">值</param>
        /// <param name="dbpsName">字段名</param>
        /// <returns></returns>
        int Update(string sqlUpdate, DataRow drUpdateParmValue, DbParameter[] dbpsName);

        /// <summary>
        /// 数据源为DataTable
        /// </summary>
        /// <param name="sqlUpdate"></param>
        /// <param name="dtUpdateParmValue"></param>
        /// <param name="dbpsName"></param>
        /// <returns></returns>
        int Update(string sqlUpdate, DataTable dtUpdateParmValue, DbParameter[] dbpsName);
        #endregion

        #region Delete

        /// <summary>
        /// 删除语句
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        int Delete(DataRow drDelete);

        /// <summary>
        /// 删除语句
        /// </summary>
        /// <param name="sqlDelete"></param>
        /// <returns></returns>
        int Delete(string sqlDelete);

        /// <summary>
        /// 删除语句...字段名,插入值
        /// </summary>
        /// <param name="sqlDelete"></param>
        /// <param name="dbpsNameAndValue"></param>
        /// <returns></returns>
        int Delete(string sqlDelete, DbParameter[] dbpsNameAndValue);

        /// <summary>
        /// 删除语句...字段名,插入值
        /// </summary>
        /// <param name="sqlDelete"></param>
        /// <param name="dbpNameAndValue"></param>
        /// <returns></returns>
        int Delete(string sqlDelete, DbParameter dbpNameAndValue);

        /// <summary>
        /// 删除语句  数据来源 DataRow
        /// </summary>
        /// <param name="sqlDelete"></param>
        /// <param name="drDeleteParmValue"></param>
        /// <param name="dbpsName"></param>
        /// <returns></returns>
        int Delete(string sqlDelete, DataRow drDeleteParmValue, DbParameter[] dbpsName);
        /// <summary>
        /// 删除语句  数据来源 DataTable
        /// </summary>
        /// <param name="sqlDelete"></param>
        /// <param name="dtDeleteParmValue"></param>
        /// <param name="dbpsName"></param>
        /// <returns></returns>
        int Delete(string sqlDelete, DataTable dtDeleteParmValue, DbParameter[] dbpsName);
        #endregion

        #endregion

        #region 执行SQL语句及存储过程
        #region sql语句
        /// <summary>
        /// 执行一条不返回结果的Transact-SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>returns _int.</returns>
        int ExecuteSql(string sql);
        /// <summary>
        /// 执行一条不返回结果的Transact-SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbpNameAndValue">DBParameter参数</param>
        /// <returns></returns>
        int ExecuteSql(string sql, DbParameter dbpNameAndValue);

        /// <summary>
        /// 执行一条不返回结果的Transact-SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="dbpsNameAndValue">dbPsNameAndValue.</param>
        /// <returns></returns>
        int ExecuteSql(string sql, DbParameter[] dbpsNameAndValue);
        #endregion

        #region 存储过程
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcedureName">存储过程名</param>
        /// <returns></returns>
        int ExecuteProc(string storedProcedureName);
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcedureName">存储过程名</param>
        /// <param name="dbpNameAndValue">DBParameter参数</param>
        /// <returns></returns>
        int ExecuteProc(string storedProcedureName, DbParameter dbpNameAndValue);
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcedureName">存储过程名</param>
        /// <param name="dbpsNameAndValue">DBParameter参数</param>
        /// <returns></returns>
        int ExecuteProc(string storedProcedureName, DbParameter[] dbpsNameAndValue);
        /// <summary>
        /// 返回存储过程成功与否
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <param name="dbpsNameAndValue"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        int ExecuteProcedure(string storedProcedureName, IDataParameter[] dbpsNameAndValue, out int rowsAffected);

        /// <summary>
        /// 存储过程返回DataSet
        /// </summary>
        /// <param name="storedProcedureName">存储过程名</param>
        /// <param name="dbpsNameAndValue">DBParameter参数</param>
        /// <returns></returns>
        DataSet ExecuteProcDataSet(string storedProcedureName, DbParameter[] dbpsNameAndValue);

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcedureName">存储过程名</param>
        /// <param name="parameterValues">参数</param>
        void ExecuteProc(string storedProcedureName, params object[] parameterValues);
        /// <summary>
        /// 执行存储过程,返回值
        /// </summary>
        /// <param name="storedProcedureName">存储过程</param>
        /// <param name="dbpsNameAndValue">参数</param>
        /// <returns></returns>
        object ExecuteProcRetValue(string storedProcedureName,DbParameter[] dbpsNameAndValue);

        #endregion

        #endregion

        #region 数据存储
        /// <summary> 
        /// 存储DataSet .
        /// </summary>
        /// <param name="dsSource">存储的DataSet.</param>
        /// <returns></returns>
        int Save(DataSet dsSource);

        /// <summary> 
        /// 存储DataTable.
        /// </summary>
        /// <param name="dtSource">存储的DataTable.</param>
        /// <returns></returns>
        int Save(DataTable dtSource);

        /// <summary> 
        /// 存储DataRow.
        /// </summary>
        /// <param name="row">存储的dr.</param>
        /// <returns></returns>
        int Save(DataRow row);
        #endregion
    }
}
