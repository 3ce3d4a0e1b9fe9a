/*
 * Wraps an Enterprise Library SqlDatabase and turns DataTable columns into parameterised insert,
 * update and delete statements, leaving out a fixed set of per-table columns. CreateCommand pairs
 * the text from CreateInsert, CreateUpdate or CreateDelete with per-column parameters. Insert,
 * Update, Delete and Save then fill those parameters from row values and run them. Key columns
 * come from DataTable.PrimaryKey or from a key listing held in static caches shared by all
 * instances. BeginTransaction stores one connection and transaction per instance, which Commit or
 * Rollback end, and only the Save overloads pass that transaction on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlServerCe;
using MELVIMEX.SolveZa;

namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// Implements IDataAccess. Each instance owns one SqlDatabase, fixed at construction, plus the
    /// connection and transaction fields that the transaction members and the Save overloads share.
    /// </summary>
    public class SqlDataAccess:IDataAccess
    {
        #region 静态变量
        /// <summary>
        /// Maps a table name to its DataColumn[] of key columns. GetTablekeys fills it and nothing
        /// empties it, so a table's keys are resolved once per process and the same array is handed
        /// to every later caller on any instance.
        /// </summary>
        private static Hashtable tableKeyCatch = new Hashtable();

        //获取所有用户表的key
        private const string SQLTABLEKEYS = "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[v_Sys_UserTableKey]') and OBJECTPROPERTY(id, N'IsView') = 1) select * from v_Sys_UserTableKey GO";
        //检验用户表是否存在
        private const string ISEXISTTABLE = "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)  select 1 else select 0 GO";
        private const string SELECTIDENTITY = " select @@IDENTITY as InObjectValue ";
        /// <summary>
        /// Cached rows of the key listing, read by GetTablekeys through the columns tableName,
        /// columnName and type. The parameterless constructor loads it and GetTableKey widens it
        /// with Merge. It stays null while the listing query yields no result set.
        /// </summary>
        private static DataTable dtTablekey = null;                             //获取所有用户表的key

        #endregion

        #region 属性 成员
        /// <summary>
        /// Every command in the class is created and run through this object; a constructor assigns
        /// it once and nothing replaces it afterwards.
        /// </summary>
        private SqlDatabase _SqlDatabase = null;
        /// <summary>
        /// 元数据库
        /// </summary>
        public static string MetaDatabase
        {
            get
            {
                // Read from DALFactory on every access; nothing is stored in this class.
                return DALFactory.MetaDatabase;
            }
        }
        /// <summary>
        /// 业务库
        /// </summary>
        public static string BusinessDatabase
        {
            get
            {
                // Passed to SqlDatabase as its connection string by the parameterless constructor
                // and by CreateDatabase, so both connect to the same database.
                return DALFactory.BusinessDatabase;
            }
        }
        public SqlDataAccess()
        {
            // The database object has to exist before the key listing is loaded, because
            // GetDataTableBySQL runs its query through _SqlDatabase.
            _SqlDatabase = new SqlDatabase(BusinessDatabase);
            // Only the first instance pays for the listing query because dtTablekey is static. If
            // the query returned no table, the field stays null and the next parameterless
            // construction tries again.
            if (dtTablekey == null)
                dtTablekey = this.GetDataTableBySQL(SQLTABLEKEYS);
        }
        public SqlDataAccess(string conn)
        {
            // This constructor never loads the key listing. Instances built this way rely on a
            // dtTablekey left by another instance, or on GetTableKey querying the listing when a
            // key is first needed.
            _SqlDatabase = new SqlDatabase(conn);
        }
        #endregion

        #region SQL操作 公共方法
        /// <summary>
        /// 创建参数，并指向对象属性
        /// </summary>
        /// <param name="parameterName">参数名(或者参数化的属性名)</param>
        /// <param name="value">值</param>
        /// <param name="direction">参数导向方式</param>
        /// <param name="dbType">参东数据类型</param>
        /// <returns></returns>
        public DbParameter CreateParam(string parameterName, object value, ParameterDirection direction, DbType dbType)
        {
            // Builds one parameter from the provider factory with ParameterName and SourceColumn
            // equal. The same object can then bind by name in SQL text or by column in a data
            // adapter.
            DbParameter dbp = _SqlDatabase.DbProviderFactory.CreateParameter();
            dbp.DbType = dbType;
            dbp.SourceColumn = parameterName;
            dbp.ParameterName = parameterName;
            dbp.Direction = direction;
            // Size is chosen from dbType alone after the value is set; any DbType outside the six
            // listed, such as Int64 or Guid, keeps the provider's default size.
            dbp.Value = value;
            //设置长度
            if (dbType == DbType.Int32)
                dbp.Size = 4;
            else if (dbType == DbType.Byte)
                dbp.Size = 10;
            else if (dbType == DbType.String)
                dbp.Size = 4000;
            else if (dbType == DbType.DateTime)
                dbp.Size = 8;
            else if (dbType == DbType.Decimal)
                dbp.Size = 13;
            else if (dbType == DbType.Boolean)
                dbp.Size = 1;
            return dbp;
        }

        /// <summary>
        /// 创建添加、修改所有字段列的sql参数，不设置Value
        /// </summary>
        /// <param name="cols">表的所有列</param>
        /// <returns></returns>
        private DbParameter[] CreateInsertParamNoValue(DataColumnCollection cols)
        {
            // Creates one Input parameter per column, in column order, each named after its column
            // without an @ prefix. Every column gets one, including columns CreateInsert leaves
            // out of the statement, and values are assigned later by the caller.
            DbParameter[] dbps = new DbParameter[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                // The DbType is derived from the column's .NET type through the
                // ConvertToDbTypeFromSQLDataType extension.
                dbps[i].DbType = cols[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = cols[i].ColumnName;
                dbps[i].ParameterName = cols[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            return dbps;
        }

        /// <summary>
        /// 创建添加、修改所有字段列的sql参数，设置Value
        /// </summary>
        /// <param name="cols">表的所有列</param>
        /// <returns></returns>
        private DbParameter[] CreateInsertParamNoValue(DataColumnCollection cols, DataRow row)
        {
            // Returns the same column-for-column Input parameters as the one-argument overload,
            // with no Value set.
            DbParameter[] dbps = new DbParameter[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                dbps[i].DbType = cols[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = cols[i].ColumnName;
                dbps[i].ParameterName = cols[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            return dbps;
        }

        /// <summary>
        /// 创建Update sql参数，不设置Value
        /// </summary>
        /// <param name="cols">表的所有列</param>
        /// <returns></returns>
        private DbParameter[] CreateUpdateParamNoValue(DataColumnCollection cols)
        {
            // Creates parameters for every column under the column's own name. CreateUpdate writes
            // key columns as Col=@Col both in the set list and in the where clause, so one
            // parameter feeds both places and the where clause compares against whatever value
            // that parameter holds.
            DbParameter[] dbps = new DbParameter[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                dbps[i].DbType = cols[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = cols[i].ColumnName;
                dbps[i].ParameterName = cols[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            return dbps;
        }

        /// <summary>
        /// 创建Delete由主键组成的sql参数，不设置Value
        /// </summary>
        /// <param name="cols">表的所有列</param>
        /// <returns></returns>
        private DbParameter[] CreateDeleteParamByKeyNoValue(DataColumnCollection cols)
        {
            // Only key columns get parameters, matching the where clause that CreateDelete builds.
            // cols[0] is read to reach the table, so the collection must hold at least one column.
            DataColumn[] dcKeys = cols[0].Table.PrimaryKey;
            if (dcKeys.Length <= 0)
            {
                // Used when the in-memory table has no primary key. GetTablekeys returns cached,
                // detached columns, and only their names and types are used here.
                dcKeys = GetTablekeys(cols[0].Table.TableName);
            }
            // A two-column key gives an array of two parameters, in the same order as the
            // conditions in the delete's where clause.
            DbParameter[] dbps = new DbParameter[dcKeys.Length];
            for (int i = 0; i < dcKeys.Length; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                dbps[i].DbType = dcKeys[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = dcKeys[i].ColumnName;
                dbps[i].ParameterName = dcKeys[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            return dbps;
        }

        /// <summary>
        /// 创建命令
        /// </summary>
        /// <param name="cols">表的所有列</param>
        /// <param name="_EnumSQL">命令类型</param>
        /// <returns></returns>
        public DbCommand CreateCommand(DataColumnCollection cols, EnumSQLType _EnumSQL)
        {
            DbCommand dbCommand;
            // Any value other than Delete or Upadte, Insert included, takes the final branch and
            // builds an insert command.
            if (_EnumSQL == EnumSQLType.Delete)
            {
                // The SQL text is built before the parameters. A table without any key therefore
                // throws from CreateDelete before a single parameter is created.
                dbCommand = _SqlDatabase.GetSqlStringCommand(CreateDelete(cols));
                DbParameter[] dbDeleteParam = CreateDeleteParamByKeyNoValue(cols);
                dbCommand.Parameters.AddRange(dbDeleteParam);
            }
            else if (_EnumSQL == EnumSQLType.Upadte)
            {
                // Pairs the set-and-where text with one parameter per column. A table whose key is
                // missing from both PrimaryKey and the listing throws here from CreateUpdate.
                dbCommand = _SqlDatabase.GetSqlStringCommand(CreateUpdate(cols));
                DbParameter[] dbInsertParam = CreateUpdateParamNoValue(cols);
                dbCommand.Parameters.AddRange(dbInsertParam);
            }
            else
            {
                // The insert text lists only the columns that survive the exclusion rules, while
                // the parameter set still holds one entry per column.
                dbCommand = _SqlDatabase.GetSqlStringCommand(CreateInsert(cols));
                DbParameter[] dbInsertParam = CreateInsertParamNoValue(cols);
                dbCommand.Parameters.AddRange(dbInsertParam);
            }
            // The command is not yet bound to a connection or transaction. Insert, Update, Delete
            // and Save supply the values and choose how it is executed.
            return dbCommand;

        }

        /// <summary>
        /// 创建Insert SQl参数
        /// </summary>
        /// <param name="cols">表的列</param>
        /// <returns></returns>
        private string CreateInsert(DataColumnCollection cols)
        {
            // An empty column collection yields an empty string without touching cols[0]. For a
            // table T with columns A and B and no matching rule, the result is Insert into T(A,B)
            // values(@A,@B).
            if (cols.Count <= 0) return "";
            // The table name is taken from DataTable.TableName and written into the SQL as it
            // stands; CreateUpdate and CreateDelete do the same.
            StringBuilder sbSql = new StringBuilder("Insert into ");
            //表名
            sbSql.Append(cols[0].Table.TableName).Append("(");
            // The placeholders are collected in a separate builder and appended only after both
            // lists are closed.
            StringBuilder sbSqlParam = new StringBuilder(" values(");
            // Each column passes through the rule chain below, and the first rule that matches
            // skips it; only columns matching no rule are written. Table names are tested with
            // EndsWith or Equals and column names with case-sensitive Equals, except the quantity
            // rule, which uses Contains.
            foreach (DataColumn dc in cols)
            {
                # region 去除非数据库字段


                // First rule, for the asset card table. Because EndsWith is used, any table name
                // that ends in FA_AssetInfo matches, prefixed or not.
                if (cols[0].Table.TableName.EndsWith("FA_AssetInfo")
                    && (dc.ColumnName.Equals("附件") 
                        || dc.ColumnName.Equals("CompanyName")
                        || dc.ColumnName.Equals("DeptName")
                        || dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("SupplierName")                        
                    || dc.ColumnName.Equals("UnitName")
                        || dc.ColumnName.Equals("AssetSourceName")
                        || dc.ColumnName.Equals("DoBillUserName")
                        || dc.ColumnName.Equals("AssetStateName")
                        || dc.ColumnName.Equals("StoragePlaceName")
                        || dc.ColumnName.Equals("AssetTypeName")
                        ))
                {
                    // A listed column of the asset card table is left out of both the column list
                    // and the values list.
                    continue;
                }
                else if ((cols[0].Table.TableName.EndsWith("FA_AssetUseDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetUseReturnDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetBorrowDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDisposeDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetMoveDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetQuitDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDeleteDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetReturnDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetTransferDtl")
                    || cols[0].Table.TableName.EndsWith("FA_AssetSplitDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetTakeStockDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDepreciationDtl"))
                    &&(dc.ColumnName.Equals("AssetTypeName")
                        || dc.ColumnName.Equals("UseYear")
                        || dc.ColumnName.Equals("ResidualsRate")
                        || dc.ColumnName.Equals("MonthCarryDepreciation")
                        || dc.ColumnName.Equals("AccumulatedDepreciation")
                        || dc.ColumnName.Equals("NetWorth")
                        || dc.ColumnName.Equals("AssetInfoName")
                        || dc.ColumnName.Equals("AssetInfoID")
                        || dc.ColumnName.Equals("Spec")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("Quantity")
                        || dc.ColumnName.Equals("OriginalCost")
                        || dc.ColumnName.Equals("BuyDate")
                        || dc.ColumnName.Equals("CompanyName")
                        || dc.ColumnName.Equals("DeptName")
                        || dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("StoragePlaceName")
                        ))
                {
                    // Reached when the table name ends in one of the twelve asset detail names and
                    // the column is one of the seventeen asset attribute columns, AssetInfoID
                    // among them.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("FA_AssetReturnDtl")
                    && dc.ColumnName.Equals("AssetBorrowID"))
                {
                    // Only FA_AssetReturnDtl drops AssetBorrowID; the other asset detail tables
                    // keep it unless a later rule catches it.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("FA_AssetUseReturnDtl")
                    && dc.ColumnName.Equals("AssetUseID"))
                {
                    // Only FA_AssetUseReturnDtl drops AssetUseID.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (dc.ColumnName.Equals("GoodsID")
                        || dc.ColumnName.Equals("BarCode")
                        || dc.ColumnName.Equals("GoodsName")
                        || dc.ColumnName.Equals("Spec")
                        || dc.ColumnName.Equals("ShortName")
                        || dc.ColumnName.Equals("UnitName")
                        || dc.ColumnName.Equals("BaseUnitName")
                        || dc.ColumnName.Equals("WareHouseName")
                        || dc.ColumnName.Equals("SupplierName")
                        || dc.ColumnName.Equals("PassDays")
                        || dc.ColumnName.Equals("GoodsTypeName")
                        || dc.ColumnName.Equals("MemoryCode")
                        || dc.ColumnName.Equals("StockMostCount")
                        || dc.ColumnName.Equals("StockLeastCount")
                        || dc.ColumnName.Equals("WorkOperationName")
                        || dc.ColumnName.Equals("ProcessLineName")
                        || dc.ColumnName.Equals("UserDef1")
                        || dc.ColumnName.Equals("UserDef2")
                        || dc.ColumnName.Equals("UserDef3")
                        || dc.ColumnName.Equals("UserDef4")
                        || dc.ColumnName.Equals("UserDef5")
                        || dc.ColumnName.Equals("UserDef6")
                        || dc.ColumnName.Equals("UserDef7")
                        || dc.ColumnName.Equals("UserDef8")
                        || dc.ColumnName.Equals("UserDef9")
                        || dc.ColumnName.Equals("UserDef10")
                        || dc.ColumnName.Equals("UserDef11")
                        || dc.ColumnName.Equals("UserDef12")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("LowerSalePrice")
                        || dc.ColumnName.Equals("GoodsCustomAName")
                        || dc.ColumnName.Equals("GoodsCustomBName")))
                {
                    // Every table whose name ends in Dtl loses these goods columns, GoodsID
                    // included. For example, GoodsID in CG_PurchaseBillDtl is never inserted,
                    // while GoodsID in a table not ending in Dtl is kept.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Base_GoodsWareHouse")
                    && (dc.ColumnName.Equals("WareHouseName")
                        || dc.ColumnName.Equals("WareHouseID")
                        || dc.ColumnName.Equals("CompanyName")))//商品信息页面是否选中WareHouseID
                {
                    // Because of EndsWith, this applies to Base_GoodsWareHouse and to any name
                    // ending with it. WareHouseID is dropped along with the two name columns.
                    continue;
                }
                else if ((cols[0].Table.TableName.EndsWith("XS_SalesBillDtl")
                    || cols[0].Table.TableName.EndsWith("CG_PurchaseBillDtl"))
                    && (dc.ColumnName.Equals("WareHouseName")
                        || dc.ColumnName.Equals("InWareHouseID")))
                {
                    // For these two bill detail tables only InWareHouseID is newly dropped here,
                    // since WareHouseName already matched the earlier Dtl goods rule.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("ItemName")
                        || dc.ColumnName.Equals("ClientName")
                        || dc.ColumnName.Equals("SalesBillID")
                        || dc.ColumnName.Equals("WorkOperationName")
                        || dc.ColumnName.Equals("StorageInBillID")
                        || dc.ColumnName.Equals("SupplierName")))
                {
                    // Second rule for all Dtl tables. SupplierName and WorkOperationName were
                    // already caught by the goods rule, so the columns newly dropped here are
                    // UserName, ItemName, ClientName, SalesBillID and StorageInBillID.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsSupplier")
                && dc.ColumnName.Equals("SupplierName"))//商品信息页面是否选中			
                {
                    // Exact name match: unlike the EndsWith rules, a table name with any prefix in
                    // front of Base_GoodsSupplier does not reach this branch.
                    continue;
                }
                else if (
                    cols[0].Table.TableName.Equals("Code_ApplyBarCodeDtl")
                    && dc.ColumnName.Equals("ItemName"))
                {
                    continue;
                }
                else if ((
                       cols[0].Table.TableName.Equals("Code_ApplyBarCodeLevel")
                    && dc.ColumnName.Equals("DefRuleName"))
                    || (cols[0].Table.TableName.Equals("Code_ApplyBarCodeLevel")
                        && dc.ColumnName.Equals("UnitName")))
                {
                    // Both halves test the same table, so Code_ApplyBarCodeLevel drops both
                    // DefRuleName and UnitName.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Sys_UserRightDtl")
                && dc.ColumnName.Equals("Description"))
                {
                    // Sys_UserRightDtl ends in Dtl, but Description is in no Dtl rule, so this
                    // exact-name rule is what drops it.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_User")
                && dc.ColumnName.Equals("Photo"))
                {
                    // Base_User keeps every column except Photo. CreateUpdate has the same rule,
                    // so Photo is never written by the generated statements.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (dc.ColumnName.Equals("SubjectID")
                        || dc.ColumnName.Equals("SubjectName")))
                {
                    // Any Dtl table drops SubjectID and SubjectName.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("BillDtl")
                    && (dc.ColumnName.Equals("SalesBillID")
                        || dc.ColumnName.Equals("SalesBillTime")
                        || dc.ColumnName.Equals("TotalMainMoney")
                        || dc.ColumnName.Equals("LastMoney")
                        || dc.ColumnName.Equals("PurchaseBillID")
                        || dc.ColumnName.Equals("PurchaseBillTime")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("GoodsCustomAName")
                        || dc.ColumnName.Equals("GoodsCustomBName")))
                {
                    // Names ending in BillDtl also end in Dtl, so SalesBillID, Model and the two
                    // GoodsCustom names were already dropped earlier. The columns this rule adds
                    // are SalesBillTime, TotalMainMoney, LastMoney, PurchaseBillID and
                    // PurchaseBillTime.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsUnit")
                    && (dc.ColumnName.Equals("UnitName") || dc.ColumnName.Equals("DefRuleName")))
                {
                    // Base_GoodsUnit matches by exact name and drops its two display names.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsProcessOutProduct")
                    && (dc.ColumnName.Equals("WorkOperationName") || dc.ColumnName.Equals("GoodsName")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsProcessNeedMaterials")
                    && (dc.ColumnName.Equals("WorkOperationName") || dc.ColumnName.Equals("GoodsName")))
                {
                    // Base_GoodsProcessOutProduct and Base_GoodsProcessNeedMaterials drop the same
                    // two columns through two separate, identical rules.
                    continue;
                }
                else if (dc.ColumnName.Contains("TotalFinishQuantiy")
                    || dc.ColumnName.Contains("TotalBackQuantiy")
                    || dc.ColumnName.Contains("FinishQuantiy")
                    || dc.ColumnName.Contains("BackQuantity"))
                {
                    // Applies to every table and matches substrings. TotalFinishQuantiy also
                    // contains FinishQuantiy, and a name such as TotalBackQuantity contains
                    // BackQuantity, so any column whose name holds one of these fragments anywhere
                    // is skipped.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("CW_SaleVoiceDtl")
                    && (dc.ColumnName.Equals("StorageOutBillID") 
                    || dc.ColumnName.Equals("TotalQuantity") 
                    || dc.ColumnName.Equals("TotalMainMoney")))
                {
                    // CW_SaleVoiceDtl drops StorageOutBillID and its two totals. The name ends in
                    // VoiceDtl, so the BillDtl rule did not apply.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("CW_PurchaseVoiceDtl")
                    && (dc.ColumnName.Equals("StorageInBillID") 
                    || dc.ColumnName.Equals("TotalQuantity") 
                    || dc.ColumnName.Equals("TotalMainMoney")))
                {
                    // For CW_PurchaseVoiceDtl, StorageInBillID was already dropped by the second
                    // Dtl rule, so this rule adds TotalQuantity and TotalMainMoney.
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("CW_ChangeSupPaymentDtl")
                    && dc.ColumnName.Equals("TotalMainMoney"))
                    ||dc.ColumnName.Equals("BillPaySumMoney")
                    )
                {
                    // The inner parentheses tie only TotalMainMoney to CW_ChangeSupPaymentDtl.
                    // BillPaySumMoney is dropped from every table.
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("Base_Client")
                    && (dc.ColumnName.Equals("NeedPayMoney")||dc.ColumnName.Equals("Balance"))))
                {
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("Base_Supplier")
                    && (dc.ColumnName.Equals("NeedPayMoney")|| dc.ColumnName.Equals("Balance"))))
                {
                    // Together with the Base_Client rule, this means neither master table ever
                    // writes NeedPayMoney or Balance through generated statements.
                    continue;
                }
                #endregion
                // Kept columns go into the column list and the placeholder list in the same pass,
                // so the n-th column always pairs with the n-th placeholder.
                sbSql.Append(dc.ColumnName).Append(",");
                sbSqlParam.Append("@").Append(dc.ColumnName).Append(",");
            }
            // Cuts the comma after the last kept column before the list is closed.
            sbSql.Remove(sbSql.Length - 1, 1);
            sbSql.Append(")");

            // Same trim for the placeholder list, which then receives its closing parenthesis.
            sbSqlParam.Remove(sbSqlParam.Length - 1, 1);
            sbSqlParam.Append(")");
            // The placeholder text starts with a space, giving the form T(A,B) values(@A,@B).
            sbSql.Append(sbSqlParam.ToString());
            return sbSql.ToString();
        }

        /// <summary>
        /// 创建Update SQl参数
        /// </summary>
        /// <param name="cols">表的列</param>
        /// <returns></returns>
        private string CreateUpdate(DataColumnCollection cols)
        {
            // Same early exit for an empty column set as in CreateInsert.
            if (cols.Count <= 0) return "";
            //获取主键
            DataColumn[] dcKeys = cols[0].Table.PrimaryKey;
            // Keys come from DataTable.PrimaryKey when it is set, otherwise from GetTablekeys. A
            // table with neither throws an Exception whose message names the table.
            if (dcKeys.Length <= 0)
            {
                dcKeys = GetTablekeys(cols[0].Table.TableName);
                if (dcKeys.Length <= 0)
                    throw new Exception(cols[0].Table.TableName + "表没有主键,请为该表设置主键!");
            }

            // For table T with columns K and A and key K, the result is update T set K=@K,A=@A
            // where K=@K. Key columns stay in the set list unless a rule drops them.
            StringBuilder sbSql = new StringBuilder("update ");
            //表名
            sbSql.Append(cols[0].Table.TableName).Append(" set ");
            // This exclusion chain follows CreateInsert with two differences. It also drops SysNo
            // from Base_CustomDefColumnSet, and it has no rule for InWareHouseID in
            // XS_SalesBillDtl or CG_PurchaseBillDtl, so that column is updated but never inserted.
            // Compare both chains when editing either one.
            foreach (DataColumn dc in cols)
            {
                # region 去除非数据库字段



                // Same asset card rule as in CreateInsert; those columns are left out of the set
                // list.
                if (cols[0].Table.TableName.EndsWith("FA_AssetInfo")
                      && (dc.ColumnName.Equals("附件") 
                        || dc.ColumnName.Equals("CompanyName")
                        || dc.ColumnName.Equals("DeptName")
                        || dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("SupplierName")
                        || dc.ColumnName.Equals("UnitName")
                        || dc.ColumnName.Equals("AssetSourceName")
                        || dc.ColumnName.Equals("DoBillUserName")
                        || dc.ColumnName.Equals("AssetStateName")
                        || dc.ColumnName.Equals("StoragePlaceName")
                        || dc.ColumnName.Equals("AssetTypeName")
                        ))
                {
                    continue;
                }
                else if ((cols[0].Table.TableName.EndsWith("FA_AssetUseDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetUseReturnDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetBorrowDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDisposeDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetMoveDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetQuitDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDeleteDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetReturnDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetTransferDtl")
                    || cols[0].Table.TableName.EndsWith("FA_AssetSplitDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetTakeStockDtl")
                        || cols[0].Table.TableName.EndsWith("FA_AssetDepreciationDtl"))
                  && (dc.ColumnName.Equals("AssetTypeName")
                        || dc.ColumnName.Equals("UseYear")
                        || dc.ColumnName.Equals("ResidualsRate")
                        || dc.ColumnName.Equals("MonthCarryDepreciation")
                        || dc.ColumnName.Equals("AccumulatedDepreciation")
                        || dc.ColumnName.Equals("NetWorth")
                        || dc.ColumnName.Equals("AssetInfoName")
                        || dc.ColumnName.Equals("AssetInfoID")
                        || dc.ColumnName.Equals("Spec")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("Quantity")
                        || dc.ColumnName.Equals("OriginalCost")
                        || dc.ColumnName.Equals("BuyDate")
                        || dc.ColumnName.Equals("CompanyName")
                        || dc.ColumnName.Equals("DeptName")
                        || dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("StoragePlaceName")
                        ))
                {
                    // Same asset detail rule as in CreateInsert, covering the same twelve tables
                    // and seventeen columns.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("FA_AssetReturnDtl")
                    && dc.ColumnName.Equals("AssetBorrowID"))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("FA_AssetUseReturnDtl")
                    && dc.ColumnName.Equals("AssetUseID"))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (
                     dc.ColumnName.Equals("GoodsID")
                        || dc.ColumnName.Equals("BarCode")
                        || dc.ColumnName.Equals("GoodsName")
                        || dc.ColumnName.Equals("Spec")
                        || dc.ColumnName.Equals("ShortName")
                        || dc.ColumnName.Equals("UnitName")
                        || dc.ColumnName.Equals("BaseUnitName")
                        || dc.ColumnName.Equals("WareHouseName")
                        || dc.ColumnName.Equals("SupplierName")
                        || dc.ColumnName.Equals("PassDays")
                        || dc.ColumnName.Equals("GoodsTypeName")
                        || dc.ColumnName.Equals("MemoryCode")
                        || dc.ColumnName.Equals("StockMostCount")
                        || dc.ColumnName.Equals("StockLeastCount")
                        || dc.ColumnName.Equals("WorkOperationName")
                        || dc.ColumnName.Equals("ProcessLineName")
                        || dc.ColumnName.Equals("UserDef1")
                        || dc.ColumnName.Equals("UserDef2")
                        || dc.ColumnName.Equals("UserDef3")
                        || dc.ColumnName.Equals("UserDef4")
                        || dc.ColumnName.Equals("UserDef5")
                        || dc.ColumnName.Equals("UserDef6")
                        || dc.ColumnName.Equals("UserDef7")
                        || dc.ColumnName.Equals("UserDef8")
                        || dc.ColumnName.Equals("UserDef9")
                        || dc.ColumnName.Equals("UserDef10")
                        || dc.ColumnName.Equals("UserDef11")
                        || dc.ColumnName.Equals("UserDef12")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("LowerSalePrice")
                        || dc.ColumnName.Equals("GoodsCustomAName")
                        || dc.ColumnName.Equals("GoodsCustomBName")))
                {
                    // The goods columns of any Dtl table, GoodsID included, are never assigned by
                    // an update.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Base_GoodsWareHouse")
                    && (dc.ColumnName.Equals("WareHouseName")
                        || dc.ColumnName.Equals("WareHouseID")
                        || dc.ColumnName.Equals("CompanyName")))//商品信息页面是否选中WareHouseID
                {
                    continue;
                }
                else if (dc.ColumnName.Equals("SysNo")
                    && cols[0].Table.TableName.Equals("Base_CustomDefColumnSet"))//自定义属性列设置SysNo
                {
                    // Update-only rule: SysNo of Base_CustomDefColumnSet is never assigned, though
                    // it still appears in the where clause if it is one of the table's keys.
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (dc.ColumnName.Equals("UserName")
                        || dc.ColumnName.Equals("ItemName")
                        || dc.ColumnName.Equals("ClientName")
                        || dc.ColumnName.Equals("SalesBillID")
                        || dc.ColumnName.Equals("WorkOperationName")
                        || dc.ColumnName.Equals("StorageInBillID")
                        || dc.ColumnName.Equals("SupplierName")))
                {
                    // Second Dtl rule, identical to the one in CreateInsert.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsSupplier")
                && dc.ColumnName.Equals("SupplierName"))//商品信息页面是否选中			
                {
                    continue;
                }
                else if (
                    cols[0].Table.TableName.Equals("Code_ApplyBarCodeDtl")
                    && dc.ColumnName.Equals("ItemName"))
                {
                    continue;
                }
                else if ((
                       cols[0].Table.TableName.Equals("Code_ApplyBarCodeLevel")
                    && dc.ColumnName.Equals("DefRuleName"))
                    || (cols[0].Table.TableName.Equals("Code_ApplyBarCodeLevel")
                        && dc.ColumnName.Equals("UnitName")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Sys_UserRightDtl")
                && dc.ColumnName.Equals("Description"))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_User")
                && dc.ColumnName.Equals("Photo"))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("Dtl")
                    && (dc.ColumnName.Equals("SubjectID")
                        || dc.ColumnName.Equals("SubjectName")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.EndsWith("BillDtl")
                    && (dc.ColumnName.Equals("SalesBillID")
                        || dc.ColumnName.Equals("SalesBillTime")
                        || dc.ColumnName.Equals("TotalMainMoney")
                        || dc.ColumnName.Equals("LastMoney")
                        || dc.ColumnName.Equals("PurchaseBillID")
                        || dc.ColumnName.Equals("PurchaseBillTime")
                        || dc.ColumnName.Equals("Model")
                        || dc.ColumnName.Equals("GoodsCustomAName")
                        || dc.ColumnName.Equals("GoodsCustomBName")))
                {
                    // Same BillDtl totals and bill references as in CreateInsert are kept out of
                    // the set list.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsUnit")
                && (dc.ColumnName.Equals("UnitName") || dc.ColumnName.Equals("DefRuleName")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsProcessOutProduct")
                    && (dc.ColumnName.Equals("WorkOperationName") || dc.ColumnName.Equals("GoodsName")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("Base_GoodsProcessNeedMaterials")
                    && (dc.ColumnName.Equals("WorkOperationName") || dc.ColumnName.Equals("GoodsName")))
                {
                    continue;
                }
                else if (dc.ColumnName.Contains("TotalFinishQuantiy")
                    || dc.ColumnName.Contains("TotalBackQuantiy")
                    || dc.ColumnName.Contains("FinishQuantiy")
                    || dc.ColumnName.Contains("BackQuantity"))
                {
                    // The Contains match applies here too, so quantity columns of any table are
                    // never assigned by an update.
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("CW_SaleVoiceDtl")
                    && (dc.ColumnName.Equals("StorageOutBillID") 
                    || dc.ColumnName.Equals("TotalQuantity") 
                    || dc.ColumnName.Equals("TotalMainMoney")))
                {
                    continue;
                }
                else if (cols[0].Table.TableName.Equals("CW_PurchaseVoiceDtl")
                      && (dc.ColumnName.Equals("StorageInBillID") 
                      || dc.ColumnName.Equals("TotalQuantity")
                      || dc.ColumnName.Equals("TotalMainMoney")))
                {
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("CW_ChangeSupPaymentDtl")
                    && dc.ColumnName.Equals("TotalMainMoney"))
                    || dc.ColumnName.Equals("BillPaySumMoney")
                    )
                {
                    // As in CreateInsert, BillPaySumMoney is skipped for every table.
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("Base_Client")
                    && (dc.ColumnName.Equals("NeedPayMoney") || dc.ColumnName.Equals("Balance"))))
                {
                    continue;
                }
                else if ((cols[0].Table.TableName.Equals("Base_Supplier")
                    && (dc.ColumnName.Equals("NeedPayMoney") || dc.ColumnName.Equals("Balance"))))
                {
                    continue;
                }
                #endregion
                // Each kept column becomes Col=@Col, which the parameter named Col from
                // CreateUpdateParamNoValue feeds.
                sbSql.Append(dc.ColumnName).Append("=@").Append(dc.ColumnName).Append(",");
            }
            // Removes the final comma before the where clause is appended.
            sbSql.Remove(sbSql.Length - 1, 1);
            sbSql.Append(" where ");
            // Each key column adds Key=@Key and. A two-column key K1, K2 gives K1=@K1 and K2=@K2
            // and before trimming.
            foreach (DataColumn dcKey in dcKeys)
            {
                sbSql.Append(dcKey.ColumnName).Append("=@").Append(dcKey.ColumnName).Append(" and ");
            }
            // Removing four characters cuts the final and plus its trailing space, leaving one
            // space after the last condition, as in K1=@K1 and K2=@K2 followed by a space.
            sbSql.Remove(sbSql.Length - 4, 4);
            return sbSql.ToString();
        }

        /// <summary>
        /// 创建Delete SQl参数
        /// </summary>
        /// <param name="cols">表的列</param>
        /// <returns></returns>
        private string CreateDelete(DataColumnCollection cols)
        {
            // Only the keys are used. For key K on table T the method returns delete from T where
            // K=@K, with the double space coming from the literal.
            if (cols.Count <= 0) return "";
            //获取主键
            DataColumn[] dcKeys = cols[0].Table.PrimaryKey;
            // The same key resolution and exception as in CreateUpdate. Save builds this command
            // even when only inserts are pending, so a keyless table cannot be saved at all.
            if (dcKeys.Length <= 0)
            {
                dcKeys = GetTablekeys(cols[0].Table.TableName);
                if (dcKeys.Length <= 0)
                    throw new Exception(cols[0].Table.TableName + "表没有主键,请为该表设置主键!");
            }
            StringBuilder sbSql = new StringBuilder("delete from ");
            //表名
            sbSql.Append(cols[0].Table.TableName).Append(" where  ");
            foreach (DataColumn dcKey in dcKeys)
            {
                sbSql.Append(dcKey.ColumnName).Append("=@").Append(dcKey.ColumnName).Append(" and ");
            }
            // The same four-character trim as in CreateUpdate removes the final and.
            sbSql.Remove(sbSql.Length - 4, 4);
            return sbSql.ToString();
        }

        /// <summary>
        /// 获取表的所有主键
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        private DataColumn[] GetTablekeys(string tableName)
        {
            // A cache hit returns the stored array itself, so every caller on every instance
            // shares the same DataColumn objects.
            if (tableKeyCatch.Contains(tableName))
                return tableKeyCatch[tableName] as DataColumn[];
            // Starts empty, so the loop below builds a zero-length array when no key rows are
            // found.
            DataRow[] drKeys = new DataRow[0];
            if (dtTablekey != null)
            {
                // Filters the cached listing with a DataTable expression on the tableName column,
                // with the name placed between single quotes.
                drKeys = dtTablekey.Select(string.Format("tableName='{0}'", tableName));
                // When the cache has no row for this table, GetTableKey requeries the whole
                // listing.
                if (drKeys.Length <= 0)
                    drKeys = GetTableKey(tableName, drKeys);
            }
            else
                drKeys = GetTableKey(tableName, drKeys);

            // Creates one detached DataColumn per key row, carrying only the column name and the
            // .NET type that ConvertDatabaseTypeToNetType and Type.GetType derive from the type
            // column.
            DataColumn[] keys = new DataColumn[drKeys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = new DataColumn(drKeys[i]["columnName"].ToString(), Type.GetType(drKeys[i]["type"].ToString().ConvertDatabaseTypeToNetType()));
            }
            // Whatever array reaches this point is cached under the table name, whatever its
            // length. The Contains check above keeps Add from meeting a duplicate within one call
            // sequence.
            tableKeyCatch.Add(tableName, keys);
            return keys;
        }

        /// <summary>
        /// Runs the key listing query again and selects this table's rows. A null result or no
        /// matching rows is reported through ExceptionMessage.ThreadException.
        /// </summary>
        private DataRow[] GetTableKey(string tableName, DataRow[] drKeys)
        {
            // string.Format receives the constant with no arguments and no placeholders, so the
            // text runs unchanged.
            DataTable dtkeys = GetDataTableBySQL(string.Format(SQLTABLEKEYS));
            if (dtkeys == null)
                ExceptionMessage.ThreadException(string.Format("{0}表没有主键.", tableName));
            drKeys = dtkeys.Select(string.Format("tableName='{0}'", tableName));
            if (drKeys.Length <= 0)
                ExceptionMessage.ThreadException(string.Format("{0}表没有主键.", tableName));
            else
            {
                // When rows were found, the fresh listing is merged into the static cache with
                // preserveChanges false, or becomes the cache if none existed, so later lookups
                // for other tables see it too.
                if (dtTablekey != null)
                    dtTablekey.Merge(dtkeys, false);
                else
                    dtTablekey = dtkeys;
            }
            // The caller turns these rows into DataColumns and caches the result under the table
            // name.
            return drKeys;
        }
        #endregion

                #region 事务操作
        /// <summary>
        /// Database对象
        /// </summary>
        public Database GetDatabase
        {
            // Exposes the underlying Enterprise Library Database so callers can run commands
            // through it directly.
            get
            {
                return _SqlDatabase;
            }
        }

        /// <summary>
        /// Connection of the current transaction. BeginTransaction opens it and Commit or Rollback
        /// closes it.
        /// </summary>
        private DbConnection connection;
        /// <summary>
        /// Current transaction. The Save overloads treat it as usable only while its Connection is
        /// non-null, which for ADO.NET transactions stops being true once it is committed or rolled
        /// back.
        /// </summary>
        private DbTransaction transaction;

        /// <summary>
        /// Opens a fresh connection and starts a transaction on it. Each call must be paired with
        /// Commit or Rollback, which close that connection.
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            connection = _SqlDatabase.CreateConnection();
            connection.Open();
            transaction = connection.BeginTransaction();
            return transaction;
        }

        /// <summary>
        /// Returns the current transaction. After Commit or Rollback this is still the finished
        /// object, not null.
        /// </summary>
        public DbTransaction Transaction
        {
            get {
                return transaction;
            }
        }

        public void Commit()
        {
            // Needs a prior BeginTransaction. The connection is closed after committing, and the
            // field keeps the finished transaction.
            transaction.Commit();
            connection.Close();
        }

        public void Rollback()
        {
            // Needs a prior BeginTransaction. Rolls back, then closes the connection opened for
            // the transaction.
            transaction.Rollback();
            connection.Close();
        }
        #endregion

        #region IDataAccess 成员
        /// <summary>
        /// Static factory that uses the string constructor, so the instance it returns never loads
        /// the key listing itself.
        /// </summary>
        public static IDataAccess CreateDatabase()
        {
            try
            {
                return new SqlDataAccess(BusinessDatabase);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Param操作

        /// <summary>
        /// 创建DbParameter
        /// </summary>
        /// <returns></returns>
        public DbParameter CreateParam()
        {
            // Creates a bare Input parameter; the caller sets the name, type and value.
            DbParameter p = null;
            p = _SqlDatabase.DbProviderFactory.CreateParameter();
            p.Direction = ParameterDirection.Input;
            return p;
        }

        public DbParameter[] CreateParam(int paramCount)
        {
            // A paramCount of zero gives an empty array. Each element is a separate Input
            // parameter with nothing else set.
            DbParameter[] ps = new DbParameter[paramCount];
            for (int i = 0; i < paramCount; i++)
            {
                ps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                ps[i].Direction = ParameterDirection.Input;
            }
            return ps;
        }

        /// <summary>
        /// 根据一行的数值创建DbParameter(主要用于Insert、Update、Delete)
        /// </summary>
        /// <param name="drParamNameAndValue">行</param>
        /// <returns></returns>
        public DbParameter[] CreateParam(DataRow drParamNameAndValue)
        {
            // Reads the column set from the row's own table, builds one parameter per column, then
            // fills each one from the row.
            DataColumnCollection cols = drParamNameAndValue.Table.Columns;
            DbParameter[] dbps = new DbParameter[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                dbps[i].DbType = cols[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = cols[i].ColumnName;
                dbps[i].ParameterName = cols[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            foreach (DbParameter paramValue in dbps)
            {
                // The current values of a deleted row cannot be read, so a deleted row supplies
                // its Original version and every other state supplies the current version. For
                // example, a row loaded with Id 7 and then deleted yields 7 from Original.
                paramValue.Value = drParamNameAndValue.RowState == DataRowState.Deleted ? drParamNameAndValue[paramValue.ParameterName, DataRowVersion.Original] : drParamNameAndValue[paramValue.ParameterName];
            }
            return dbps;
        }

        /// <summary>
        /// 根据表字段创建参数
        /// </summary>
        /// <param name="cols">表字段</param>
        public DbParameter[] CreateParam(DataColumnCollection cols)
        {
            // Same per-column Input parameters as the private insert helper, public and with no
            // values set.
            DbParameter[] dbps = new DbParameter[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                dbps[i] = _SqlDatabase.DbProviderFactory.CreateParameter();
                dbps[i].DbType = cols[i].DataType.ConvertToDbTypeFromSQLDataType();
                dbps[i].SourceColumn = cols[i].ColumnName;
                dbps[i].ParameterName = cols[i].ColumnName;
                dbps[i].Direction = ParameterDirection.Input;
            }
            return dbps;
        }

        #endregion


        #region 查询

        /// <summary>
        /// 根据表名或视图获取datatable
        /// </summary>
        /// <param name="tableNameOrViewName"></param>
        /// <returns></returns>
        public DataTable GetDataTableByTableOrViewName(string tableNameOrViewName)
        {
            // Sets TableName to the source name because the generated statements and Save write
            // that name into the SQL they build.
            DataTable dt = GetDataTableBySQL(string.Format("select * from {0}", tableNameOrViewName));
            dt.TableName = tableNameOrViewName;
            return dt;
        }

        /// <summary>
        /// 执行SQL，返回一个DataTable
        /// </summary>
        public DataTable GetDataTableBySQL(string sql)
        {
            // Returns only the first result set. A batch that produces no result set, such as an
            // if exists whose branch selects nothing, gives null.
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            using (DataSet ds = _SqlDatabase.ExecuteDataSet(cmd))
            {
                if (ds == null)
                    return null;
                if (ds.Tables.Count <= 0)
                    return null;
                return ds.Tables[0];
            }
        }

        public DataTable GetDataTableBySQL(string sql, DbParameter dbp)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            // A null parameter is skipped, and the query then runs without parameters.
            if (dbp != null)
                cmd.Parameters.Add(dbp);
            try
            {
                using (DataSet ds = _SqlDatabase.ExecuteDataSet(cmd))
                {
                    if (ds == null)
                        return null;
                    if (ds.Tables.Count <= 0)
                        return null;
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clearing the collection detaches the caller's parameter so it can be added to
                // another command, because a SqlParameter cannot sit in two collections at once.
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        public DataTable GetDataTableBySQL(string sql, DbParameter[] dbps)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            // The array must be non-null here; an empty array runs the SQL without parameters.
            if (dbps.Length > 0)
                cmd.Parameters.AddRange(dbps);
            try
            {
                using (DataSet ds = _SqlDatabase.ExecuteDataSet(cmd))
                {
                    if (ds == null)
                        return null;
                    if (ds.Tables.Count <= 0)
                        return null;
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 执行SQL，返回一个DataTable
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName)
        {
            // Renames the table so that later generated statements target tableName; a null result
            // is passed through unchanged.
            DataTable dt = GetDataTableBySQL(sql);
            if (dt != null)
                dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 执行SQL，返回一个DataTable
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter dbp)
        {
            // Same rename after a query with one parameter.
            DataTable dt = GetDataTableBySQL(sql, dbp);
            if (dt != null)
                dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 执行SQL，返回一个DataTable
        /// </summary>
        public DataTable GetDataTableBySQL(string sql, string tableName, DbParameter[] dbps)
        {
            // Same rename after a query with a parameter array.
            DataTable dt = GetDataTableBySQL(sql, dbps);
            if (dt != null)
                dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 根据表名的视图获取dataset
        /// </summary>
        /// <param name="tableNameOrViewName"></param>
        /// <returns></returns>
        public DataSet GetDataSetByTableOrViewName(string tableNameOrViewName)
        {
            // Every result set of the select becomes one table of the returned DataSet.
            return GetDataSetBySQL(string.Format("select * from {0}", tableNameOrViewName));
        }

        /// <summary>
        /// 执行SQL，返回一个DataSet
        /// </summary>
        public DataSet GetDataSetBySQL(string sql)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            using (DataSet ds = _SqlDatabase.ExecuteDataSet(cmd))
            {
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL，返回一个DataSet
        /// </summary>
        public DataSet GetDataSetBySQL(string sql, DbParameter dbp)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            if (dbp != null)
                cmd.Parameters.Add(dbp);
            try
            {
                // Returns all result sets. The finally block still clears the command's
                // parameters, so the caller's parameter can be reused.
                return _SqlDatabase.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 执行SQL，返回一个DataSet
        /// </summary>
        public DataSet GetDataSetBySQL(string sql, DbParameter[] dbps)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            if (dbps.Length > 0)
                cmd.Parameters.AddRange(dbps);
            try
            {
                return _SqlDatabase.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 加载一个表或视图的数据至DataSet中的tableNameOrViewName命名DataTable
        /// </summary>
        public void LoadDataSetByTableOrViewName(string tableNameOrViewName, DataSet dsSource)
        {
            // The DataSet table is named after the source, so Save can later write it back to the
            // same table.
            this.LoadDataSetBySQL(string.Format("select * from {0}", tableNameOrViewName), tableNameOrViewName, dsSource);
        }

        /// <summary>
        /// 执行SQL，设置给dsSource命名为tableNameOrViewNam的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DataSet dsSource)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            // LoadDataSet fills the caller's DataSet through a data adapter under the given name;
            // an existing table with that name receives the new rows rather than being replaced.
            _SqlDatabase.LoadDataSet(cmd, dsSource, tableNameOrViewName);
        }

        /// <summary>
        /// 执行SQL，设置给dsSource命名为tableNameOrViewNam的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            // Wraps the single parameter in an array and continues through the string[] overload
            // chain.
            LoadDataSetBySQL(sql, tableNameOrViewName, new DbParameter[] { dbp }, dsSource);
        }

        /// <summary>
        /// 执行SQL，设置给dsSource命名为tableNameOrViewNam的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string tableNameOrViewName, DbParameter[] dbps, DataSet dsSource)
        {
            // Turns the single name into a one-element array, so the first result set fills that
            // table.
            LoadDataSetBySQL(sql, new string[] { tableNameOrViewName }, dbps, dsSource);
        }

        /// <summary>
        /// 执行SQL，设置给dsSource一系列命名为tableNameOrViewNames的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DbParameter[] dbps, DataSet dsSource)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            // This overload accepts a null array as well as an empty one.
            if (dbps != null)
            {
                if (dbps.Length > 0)
                    cmd.Parameters.AddRange(dbps);
            }
            try
            {
                // Result sets map to tableNameOrViewNames by position: the first result set fills
                // the first name, the second fills the second, and so on.
                _SqlDatabase.LoadDataSet(cmd, dsSource, tableNameOrViewNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 执行SQL，设置给dsSource一系列命名为tableNameOrViewNames的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewNames, DataSet dsSource)
        {
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            _SqlDatabase.LoadDataSet(cmd, dsSource, tableNameOrViewNames);
        }

        /// <summary>
        /// 执行SQL，设置给dsSource一系列命名为tableNameOrViewNames的表
        /// </summary>
        public void LoadDataSetBySQL(string sql, string[] tableNameOrViewName, DbParameter dbp, DataSet dsSource)
        {
            LoadDataSetBySQL(sql, tableNameOrViewName, new DbParameter[] { dbp }, dsSource);
        }

        #region 存储过程
        /// <summary>
        /// 执行指定数据库连接对象的命令，并设置一个 DataTable的数据至dataSet中指定的命名为tablename的表
        /// </summary>
        /// <param name="dataSet">设置数据的DataSet</param>
        /// <param name="tableName">将要被源table 映射的DataTable 名称</param>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName)
        {
            // Runs the procedure with no parameters and the command's default timeout.
            DbCommand dbCommond = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            _SqlDatabase.LoadDataSet(dbCommond, dataSet, tableName);
        }

        /// <summary>
        /// 执行指定数据库连接对象的命令，并设置一个 DataTable的数据至dataSet中指定的命名为tablename的表
        /// </summary>
        /// <param name="dataSet">设置数据的DataSet</param>
        /// <param name="tableName">将要被源table 映射的DataTable 名称</param>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames)
        {
            // As the single-name overload, but the procedure's result sets fill the names in
            // tableNames in order.
            DbCommand dbCommond = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            _SqlDatabase.LoadDataSet(dbCommond, dataSet, tableNames);
        }

        /// <summary>
        /// 执行指定数据库连接对象的命令，并设置一个 DataTable的数据至dataSet中指定的命名为tablename的表
        /// </summary>
        /// <param name="dataSet">设置数据的DataSet</param>
        /// <param name="tableName">将要被源table 映射的DataTable 名称</param>
        /// <param name="parameterValues">The list of parameters to be passed to the stored procedure.</param>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string tableName, params object[] parameterValues)
        {
            // Enterprise Library discovers the procedure's parameters from the server and assigns
            // parameterValues to them by position, so the values must follow the procedure's
            // declared order.
            DbCommand tmpCmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName, parameterValues);
            // A CommandTimeout of zero makes ADO.NET wait for the procedure with no time limit.
            tmpCmd.CommandTimeout = 0;
            try
            {
                _SqlDatabase.LoadDataSet(tmpCmd, dataSet, tableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (tmpCmd != null)
                {
                    tmpCmd.Parameters.Clear();
                    tmpCmd.Dispose();
                }
            }

        }

        /// <summary>
        /// 执行指定数据库连接对象的命令，并设置一个 DataTable的数据至dataSet中指定的命名为tablename的表
        /// </summary>
        /// <param name="dataSet">设置数据的DataSet</param>
        /// <param name="tableName">将要被源table 映射的DataTable 名称</param>
        /// <param name="parameterValues">The list of parameters to be passed to the stored procedure.</param>
        public void LoadDataTableByProc(string storedProcedureName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            // Positional values as above; the result sets are mapped to tableNames in order.
            DbCommand tmpCmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName, parameterValues);
            tmpCmd.CommandTimeout = 0;
            try
            {
                _SqlDatabase.LoadDataSet(tmpCmd, dataSet, tableNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (tmpCmd != null)
                {
                    tmpCmd.Parameters.Clear();
                    tmpCmd.Dispose();
                }
            }
        }


        /// <summary>
        /// 执行指定数据库的命令，将存储结果集的数据集合并至一个table row中
        /// </summary>
        /// <returns>返回一个DataTable，包含执行指定存储过程命令的结果集</returns>
        public DataTable GetDataTableByProc(string storedProcedureName)
        {
            // Like GetDataTableBySQL, returns the first result set, or null when the procedure
            // returns none. The timeout is disabled.
            DbCommand dbCommond = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            dbCommond.CommandTimeout = 0;
            using (DataSet ds = _SqlDatabase.ExecuteDataSet(dbCommond))
            {
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                        return ds.Tables[0];
                }
                return null;
            }
        }

        /// <summary>
        /// 执行指定数据库的命令，将存储结果集的数据集合并至一个table row中
        /// </summary>
        /// <param name="parameterValues">The list of parameters to be passed to the stored procedure.</param>
        /// <returns>返回一个DataTable，包含执行指定存储过程命令的结果集</returns>
        public DataTable GetDataTableByProc(string storedProcedureName, params object[] parameterValues)
        {
            // Parameter values bind by position, as in LoadDataTableByProc.
            DbCommand tmpCmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName, parameterValues);
            tmpCmd.CommandTimeout = 0;
            try
            {
                using (DataSet ds = _SqlDatabase.ExecuteDataSet(tmpCmd))
                {
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                            return ds.Tables[0];
                    }
                    return null;
                }
            }
            catch 
            {
                // The bare throw passes the exception on unchanged after the finally block clears
                // and disposes the command.
                throw;
            }
            finally
            {
                if (tmpCmd != null)
                {
                    tmpCmd.Parameters.Clear();
                    tmpCmd.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// 执行结果集第一列的第一行
        /// </summary>
        /// <returns></returns>
        public object GetObject(string sql)
        {
            // ExecuteScalar yields the first column of the first row. It returns null when no row
            // comes back and DBNull when that cell is NULL.
            DbCommand dbCmd = _SqlDatabase.GetSqlStringCommand(sql);
            dbCmd.CommandTimeout = 0;
            return _SqlDatabase.ExecuteScalar(dbCmd);
        }

        public object GetObject(string sql, DbParameter dbp)
        {
            // Wraps the single parameter in an array for the array overload.
            return GetObject(sql, new DbParameter[] { dbp });
        }

        public object GetObject(string sql, DbParameter[] dbps)
        {
            // A null array is allowed, and the command then runs without parameters. Unlike the
            // one-argument GetObject, this keeps the command's default timeout.
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            if (dbps != null)
                cmd.Parameters.AddRange(dbps);
            try
            {
                return _SqlDatabase.ExecuteScalar(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 判断某一列之值是否已经存在
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="tableName">表或视图名</param>
        /// <param name="columnValue">值</param>
        /// <returns>存在为true,不存在为false</returns>
        public bool IsExistColumnValue(string columnName, string tableName, string columnValue)
        {
            string sql = "";
            // Three tables are searched without the Dr filter; every other table counts only rows
            // whose Dr is 0 or NULL. Column and table names are formatted into the text, while the
            // value goes in as a string parameter.
            if (tableName.Equals("Code_OperationInStorage")
                || tableName.Equals("Code_OperationOutStorage")
                || tableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("select {0} from {1} where {0}=@ColumnValue", columnName, tableName);
            else
                sql = string.Format("select {0} from {1} where {0}=@ColumnValue AND ({1}.Dr=0 or {1}.Dr is null)", columnName, tableName);
            // A null columnValue is sent as an empty string, so it matches stored empty strings
            // rather than NULLs.
            DbParameter dbp = CreateParam("@ColumnValue", columnValue ?? "", ParameterDirection.Input, DbType.String);
            object Value = GetObject(sql, dbp);
            // Any non-null first cell means a matching row exists. Because the where clause
            // compares the selected column itself, a matching row always returns a non-null value.
            if (Value == null || Value == DBNull.Value)
                return false;
            else
                return true;
        }

        /// <summary>
        /// The same check with a different filter. isNull(Dr,0)&lt;&gt;1 keeps every row whose Dr
        /// is not 1, so a row with Dr 2 counts here but not in the first string overload, which
        /// needs Dr to be 0 or NULL.
        /// </summary>
        public bool IsExistColumnValue2(string columnName, string tableName, string columnValue)
        {
            string sql = "";
            if (tableName.Equals("Code_OperationInStorage")
                || tableName.Equals("Code_OperationOutStorage") || tableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("select {0} from {1} where {0}=@ColumnValue ", columnName, tableName);
            else
                sql = string.Format("select {0} from {1} where {0}=@ColumnValue  and isNull(Dr,0)<>1", columnName, tableName);
            DbParameter dbp = CreateParam("@ColumnValue", columnValue ?? "", ParameterDirection.Input, DbType.String);
            object Value = GetObject(sql, dbp);
            if (Value == null || Value == DBNull.Value)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 判断某一列之值是否已经存在
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="tableName">表或视图名</param>
        /// <param name="columnValue">值</param>
        /// <returns>存在为true,不存在为false</returns>
        public bool IsExistColumnValue(string columnName, string tableName, int columnValue)
        {
            // The integer is written into the SQL text as a literal; for example, columnValue 15
            // on column ID gives where ID=15 and isNull(Dr,0)<>1.
            string sql = "";
            if (tableName.Equals("Code_OperationInStorage")
                || tableName.Equals("Code_OperationOutStorage")
                || tableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("select {0} from {1} where {0}={2} ", columnName, tableName, columnValue);
            else
                sql = string.Format("select {0} from {1} where {0}={2}  and isNull(Dr,0)<>1", columnName, tableName, columnValue);
            // Runs through the ExecuteScalar overload that takes command type and text, so the
            // command's default timeout applies.
            object Value = _SqlDatabase.ExecuteScalar(CommandType.Text, sql);
            if (Value == null || Value == DBNull.Value)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 判断一列的值是否已经存在 
        /// </summary>
        /// <param name="objectIDColumnName">列名</param>
        /// <param name="objectIDValue">列值</param>
        /// <param name="tableName">表名</param>
        /// <param name="InOjbectIDName">取值条件的列名</param>
        /// <param name="InOjbectIDValue">取值条件的值</param>
        /// <returns>存在为true,不存在为false</returns>
        public bool IsExistColumnValue(string objectIDColumnName, string objectIDValue, string tableName, string InOjbectIDName, int InOjbectIDValue)
        {
            // Finds rows where InOjbectIDName equals the integer, then compares the first row's
            // objectIDColumnName value with objectIDValue as text. If that row holds 42,
            // objectIDValue 42 returns true and 042 returns false, because the match is an exact
            // string comparison.
            string sql = "";
            if (tableName.Equals("Code_OperationInStorage")
                || tableName.Equals("Code_OperationOutStorage")
                || tableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("select {0} from {1} where {2}={3} ", objectIDColumnName, tableName, InOjbectIDName, InOjbectIDValue);
            else
                sql = string.Format("select {0} from {1} where {2}={3}  and isNull(Dr,0)<>1", objectIDColumnName, tableName, InOjbectIDName, InOjbectIDValue);
            // Only the first returned row is examined; further rows with the same condition are
            // never compared.
            object objInObjectIDValue = _SqlDatabase.ExecuteScalar(CommandType.Text, sql);
            if (objInObjectIDValue == null || objInObjectIDValue == DBNull.Value)
                return false;
            else
            {
                if (objInObjectIDValue.ToString().Equals(objectIDValue))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// 获取字段之值
        /// </summary>
        /// <param name="keyColumnName">取值字段</param>
        /// <param name="keyColumnValue">键值</param>
        /// <param name="selectColumnName">取值字段</param>
        /// <param name="selectTableName">表</param>
        /// <returns>返回一列之值,若无则为null</returns>
        public object GetColumnValueObject(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            // A missing row and a NULL cell both come back as null, so callers cannot tell the two
            // apart.
            string sql = "";
            if (selectTableName.Equals("Code_OperationInStorage")
                || selectTableName.Equals("Code_OperationOutStorage")
                || selectTableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("Select {0} from {1} Where {2}={3} ", selectColumnName, selectTableName, keyColumnName, keyColumnValue);
            else
                sql = string.Format("Select {0} from {1} Where {2}={3}  and isNull(Dr,0)<>1", selectColumnName, selectTableName, keyColumnName, keyColumnValue);
            // GetObject sets CommandTimeout to zero, so this lookup never times out.
            object objInObjectIDValue = GetObject(sql);
            if (objInObjectIDValue == null || objInObjectIDValue == DBNull.Value)
                return null;
            else
                return objInObjectIDValue;
        }

        /// <summary>
        /// String-key variant. The key goes in as a parameter instead of a literal, and a null key
        /// is sent as an empty string.
        /// </summary>
        public object GetColumnValueObject(string keyColumnName, string keyColumnValue, string selectColumnName, string selectTableName)
        {
            string sql = "";
            if (selectTableName.Equals("Code_OperationInStorage")
                || selectTableName.Equals("Code_OperationOutStorage")
                || selectTableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("Select {0} from {1} Where {2}=@KeyColumnValue ", selectColumnName, selectTableName, keyColumnName);
            else
                sql = string.Format("Select {0} from {1} Where {2}=@KeyColumnValue and isNull(Dr,0)<>1 ", selectColumnName, selectTableName, keyColumnName);
            DbParameter dbp = CreateParam("@KeyColumnValue", keyColumnValue ?? "", ParameterDirection.Input, DbType.String);
            object objInObjectIDValue = GetObject(sql, dbp);
            if (objInObjectIDValue == null || objInObjectIDValue == DBNull.Value)
                return null;
            else
                return objInObjectIDValue;
        }

        /// <summary>
        /// 获取字段之值
        /// </summary>
        /// <param name="keyColumnName">取值字段</param>
        /// <param name="keyColumnValue">键值</param>
        /// <param name="selectColumnName">取值字段</param>
        /// <param name="selectTableName">表</param>
        /// <returns>返回一行之值,若无则为null</returns>
        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string selectColumnName, string selectTableName)
        {
            // Returns the whole result table, which is empty when no row matches and null only
            // when no result set comes back.
            string sql = "";
            if (selectTableName.Equals("Code_OperationInStorage")
                || selectTableName.Equals("Code_OperationOutStorage")
                || selectTableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("Select {0} from {1} Where {2}={3} ", selectColumnName, selectTableName, keyColumnName, keyColumnValue);
            else
                sql = string.Format("Select {0} from {1} Where {2}={3}  and isNull(Dr,0)<>1 ", selectColumnName, selectTableName, keyColumnName, keyColumnValue);
            return GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 获取字段之值
        /// </summary>
        /// <param name="keyColumnName">取值字段</param>
        /// <param name="keyColumnValue">键值</param>
        /// <param name="selectColumnName">取值字段</param>
        /// <param name="selectTableName">表</param>
        /// <returns>返回一行之值,若无则为null</returns>
        public DataTable GetColumnValueTable(string keyColumnName, int keyColumnValue, string[] selectColumnName, string selectTableName)
        {
            // A null array returns null without running a query.
            if (selectColumnName == null) return null;
            string sqlselectColumnName = "";//查询字符串
            // Joins the names with commas; for example, A and B become A,B once the trailing comma
            // is cut below.
            foreach (Object obj in selectColumnName)
            {
                string tmpS = obj.ToString();
                sqlselectColumnName = sqlselectColumnName + tmpS + ",";
            }
            if (sqlselectColumnName.EndsWith(","))
                sqlselectColumnName = sqlselectColumnName.Substring(0, sqlselectColumnName.Length - 1);

            string sql = "";
            if (selectTableName.Equals("Code_OperationInStorage")
                || selectTableName.Equals("Code_OperationOutStorage")
                || selectTableName.Equals("Sys_FunctionRpt"))
                sql = string.Format("Select {0} from {1} Where {2}={3} ", sqlselectColumnName, selectTableName, keyColumnName, keyColumnValue);
            else
                sql = string.Format("Select {0} from {1} Where {2}={3}  and isNull(Dr,0)<>1", sqlselectColumnName, selectTableName, keyColumnName, keyColumnValue);
            return GetDataTableBySQL(sql);
        }

        #endregion

        #region 插入数据
        /// <summary>
        /// 插入一条数据，返回自增字段（用于主键）
        /// </summary>
        /// <param name="sqlInsert">插入的sql语句</param>
        /// <returns>自增字段（用于主键）</returns>
        public int InsertScalar(string sql)
        {
            // The caller's SQL must produce the scalar itself, such as an insert followed by a
            // select of the new identity. The first cell is converted by the ToInt32 extension.
            int scalar = 0;
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            try
            {
                scalar = _SqlDatabase.ExecuteScalar(cmd).ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return scalar;
        }
        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// sql语句，自动生成insert参数，添加值
        /// </remarks>
        public int Insert(DataRow drInsert)
        {
            int resultValue = 0;
            // Only rows in the Added state are inserted; any other state returns 0 without
            // touching the database.
            if (drInsert.RowState != DataRowState.Added) return resultValue;
            DbCommand cmd = null;
            try
            {
                cmd = CreateCommand(drInsert.Table.Columns, EnumSQLType.Insert);
                // Every parameter, one per column, takes the row's current value by name,
                // including columns the statement leaves out.
                foreach (DbParameter p in cmd.Parameters) p.Value = drInsert[p.ParameterName];
                // Runs on a connection of its own, outside any transaction begun on this instance.
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }
        /// <summary>
        /// 插入一条数据，返回自增字段（用于主键）
        /// </summary>
        /// <remarks>
        /// sql语句，自动生成insert参数，添加值
        /// </remarks>
        public int InsertSharp(DataRow drInsert)
        {
            int resultValue = 0;
            // Same Added-only rule as Insert; other states return 0 instead of an identity.
            if (drInsert.RowState != DataRowState.Added) return resultValue;
            DbCommand cmd = null;
            try
            {
                cmd = CreateCommand(drInsert.Table.Columns, EnumSQLType.Insert);
                foreach (DbParameter p in cmd.Parameters) p.Value = drInsert[p.ParameterName];
                // Appending the select to the command text keeps the insert and the identity read
                // in one batch on one connection. ExecuteScalar then returns the selected identity
                // instead of a row count.
                cmd.CommandText += SELECTIDENTITY;
                resultValue = _SqlDatabase.ExecuteScalar(cmd).ToInt32();
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql
        /// </remarks>
        public int Insert(string sqlInsert)
        {
            return ExecuteSql(sqlInsert);
        }
        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int Insert(string sqlInsert, DbParameter[] dbpsNameAndValue)
        {
            return ExecuteSql(sqlInsert, dbpsNameAndValue);
        }
        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql、DbParameter，为drInsertParmValue设置值
        /// drInsertParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Insert(string sqlInsert, DataRow drInsertParmValue, DbParameter[] dbpsName)
        {
            // Writes values into the caller's parameter objects, so after the call those objects
            // still hold this row's values.
            foreach (DbParameter p in dbpsName)
                p.Value = drInsertParmValue[p.ParameterName];
            return ExecuteSql(sqlInsert, dbpsName);
        }
        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql、DbParameter，为dtInsertParmValue设置值
        /// dtInsertParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Insert(string sqlInsert, DataTable dtInsertParmValue, DbParameter[] dbpsName)
        {
            // Only Added rows are sent, one command per row, and their affected counts are summed.
            // Reusing the same parameter objects works because ExecuteSql clears them from each
            // command afterwards.
            int raffectRows = 0;
            foreach (DataRow row in dtInsertParmValue.Rows)
                if (row.RowState == DataRowState.Added)
                    raffectRows += Insert(sqlInsert, row, dbpsName);
            return raffectRows;
        }
        #endregion

        #region 更新数据
        /// <summary>
        /// 更新一条数据，返回受影响的行数
        /// </summary>
        public int Update(DataRow drUpdate)
        {
            int resultValue = 0;
            // Only Modified rows are updated; other states return 0.
            if (drUpdate.RowState != DataRowState.Modified) return resultValue;
            DbCommand cmd = null;
            try
            {
                cmd = CreateCommand(drUpdate.Table.Columns, EnumSQLType.Upadte);
                // Values come from the current version, key columns in the where clause included,
                // so the row is matched by its current key values.
                foreach (DbParameter p in cmd.Parameters) p.Value = drUpdate[p.ParameterName];
                // A timeout of zero lets the update run without a time limit.
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql
        /// </remarks>
        public int Update(string sqlUpdate)
        {
            // An empty string returns 0 without running anything.
            if (sqlUpdate.Length > 0)
                return ExecuteSql(sqlUpdate);
            else
                return 0;
        }
        /// <summary>
        /// 更新一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int Update(string sqlUpdate, DbParameter[] dbpsNameAndValue)
        {
            return ExecuteSql(sqlUpdate, dbpsNameAndValue);
        }
        /// <summary>
        /// 更新一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql、DbParameter，为drUpdateParmValue设置值
        /// drUpdateParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Update(string sqlUpdate, DataRow drUpdateParmValue, DbParameter[] dbpsName)
        {
            // Values are read from the current version of the row, as in Update(DataRow).
            foreach (DbParameter p in dbpsName)
                p.Value = drUpdateParmValue[p.ParameterName];
            return ExecuteSql(sqlUpdate, dbpsName);
        }
        /// <summary>
        /// 更新一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql、DbParameter，为dtUpdateParmValue设置值
        /// dtUpdateParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Update(string sqlUpdate, DataTable dtUpdateParmValue, DbParameter[] dbpsName)
        {
            // Only Modified rows are sent, and their affected counts are summed.
            int raffectRows = 0;
            foreach (DataRow row in dtUpdateParmValue.Rows)
                if (row.RowState == DataRowState.Modified)
                    raffectRows += Update(sqlUpdate, row, dbpsName);
            return raffectRows;
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 处理DataRow基于原有行创建删除sql,将其设置为删除状态
        /// </remarks>
        public int Delete(DataRow drDelete)
        {
            // There is no RowState test. The Original version is read, so Deleted, Modified and
            // Unchanged rows all work, while an Added row has no Original version and reading it
            // throws.
            int resultValue = 0;
            DbCommand cmd = null;
            try
            {
                cmd = CreateCommand(drDelete.Table.Columns, EnumSQLType.Delete);
                // Delete commands only carry key parameters, so only the original key values are
                // read.
                foreach (DbParameter p in cmd.Parameters) p.Value = drDelete[p.ParameterName, DataRowVersion.Original];
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// 插入一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql
        /// </remarks>
        public int Delete(string sqlDelete)
        {
            return ExecuteSql(sqlDelete);
        }
        /// <summary>
        /// 删除一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int Delete(string sqlDelete, DbParameter dbpNameAndValue)
        {
            return ExecuteSql(sqlDelete, dbpNameAndValue);
        }
        /// <summary>
        /// 删除一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int Delete(string sqlDelete, DbParameter[] dbpsNameAndValue)
        {
            return ExecuteSql(sqlDelete, dbpsNameAndValue);
        }
        /// <summary>
        /// 删除一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为drDeleteParmValue设置值
        /// drDeleteParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Delete(string sqlDelete, DataRow drDeleteParmValue, DbParameter[] dbpsName)
        {
            // Original values are read, so each row must have an Original version, which Added
            // rows lack.
            foreach (DbParameter p in dbpsName)
                p.Value = drDeleteParmValue[p.ParameterName, DataRowVersion.Original];
            return ExecuteSql(sqlDelete, dbpsName);
        }
        /// <summary>
        /// 删除一条数据，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为dtDeleteParmValue设置值
        /// dtDeleteParmValue中的列要为dbpsName参数名称服务
        /// </remarks>
        public int Delete(string sqlDelete, DataTable dtDeleteParmValue, DbParameter[] dbpsName)
        {
            // Only Deleted rows are sent, each bound from its Original version, and the counts are
            // summed.
            int raffectRows = 0;
            foreach (DataRow row in dtDeleteParmValue.Rows)
                if (row.RowState == DataRowState.Deleted)
                    raffectRows += Delete(sqlDelete, row, dbpsName);
            return raffectRows;
        }
        #endregion

        #region 执行sql语句
        /// <summary>
        /// 执行sql，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql
        /// </remarks>
        public int ExecuteSql(string sql)
        {
            int resultValue = 0;
            // Runs with no timeout on its own connection, outside any transaction begun on this
            // instance.
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            try
            {
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultValue;
        }
        /// <summary>
        /// 执行sql，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int ExecuteSql(string sql, DbParameter dbpNameAndValue)
        {
            int resultValue = 0;
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            try
            {
                // A null parameter is not added, and the SQL then runs without parameters.
                if (dbpNameAndValue != null)
                {
                    cmd.Parameters.Add(dbpNameAndValue);
                }
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
            return resultValue;
        }
        /// <summary>
        /// 执行sql，返回受影响的行数
        /// </summary>
        /// <remarks>
        /// 需要设置sql和DbParameter，为DbParameter设置值
        /// </remarks>
        public int ExecuteSql(string sql, DbParameter[] dbpsNameAndValue)
        {
            int resultValue = 0;
            DbCommand cmd = _SqlDatabase.GetSqlStringCommand(sql);
            try
            {
                // Needs a non-null array. Unlike the single-parameter overload, this one keeps the
                // command's default timeout.
                if (dbpsNameAndValue.Length > 0)
                    cmd.Parameters.AddRange(dbpsNameAndValue);
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
            return resultValue;
        }
        #endregion

        #region 执行存储过程
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcedureName"></param>
        /// <returns></returns>
        public int ExecuteProc(string storedProcedureName)
        {
            int resultValue = 0;
            // Returns the row count that ExecuteNonQuery reports for the procedure.
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            try
            {
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultValue;
        }

        public int ExecuteProc(string storedProcedureName, DbParameter dbpNameAndValue)
        {
            int resultValue = 0;
            // A null parameter is skipped, and the procedure runs with no time limit.
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            try
            {
                if (dbpNameAndValue != null)
                {
                    cmd.Parameters.Add(dbpNameAndValue);
                }
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
            return resultValue;
        }

        public int ExecuteProc(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            int resultValue = 0;
            // Needs a non-null array; parameters are matched to the procedure by name.
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            try
            {
                if (dbpsNameAndValue.Length > 0)
                    cmd.Parameters.AddRange(dbpsNameAndValue);
                cmd.CommandTimeout = 0;
                resultValue = _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
            return resultValue;
        }

        /// <summary>
        /// The caller must include a parameter named ReturnValue in dbpsNameAndValue. After the
        /// procedure runs, its Value is cast to int and returned, while rowsAffected carries the
        /// ExecuteNonQuery count.
        /// </summary>
        public int ExecuteProcedure(string storedProcedureName, IDataParameter[] dbpsNameAndValue, out int rowsAffected)
        {
            int result = 0;
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);

            try
            {
                if (dbpsNameAndValue.Length > 0)
                    cmd.Parameters.AddRange(dbpsNameAndValue);
                cmd.CommandTimeout = 0;
                rowsAffected = _SqlDatabase.ExecuteNonQuery(cmd);
                // Output and return values only exist once execution has finished, so they are
                // read after ExecuteNonQuery. A missing name or a non-int value throws.
                result = (int)cmd.Parameters["ReturnValue"].Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns every result set of the procedure as one DataSet, with no time limit.
        /// </summary>
        public DataSet ExecuteProcDataSet(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            DataSet resultDataSets = new DataSet();
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            try
            {
                if (dbpsNameAndValue.Length > 0)
                    cmd.Parameters.AddRange(dbpsNameAndValue);
                cmd.CommandTimeout = 0;
                resultDataSets = _SqlDatabase.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
            return resultDataSets;
        }

        /// <summary>
        /// Positional values, as in LoadDataTableByProc; no result set or count is returned.
        /// </summary>
        public void ExecuteProc(string storedProcedureName, params object[] parameterValues)
        {
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName, parameterValues);
            try
            {
                cmd.CommandTimeout = 0;
                _SqlDatabase.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the Value of a parameter that must be named retValue in dbpsNameAndValue, read
        /// after execution.
        /// </summary>
        public object ExecuteProcRetValue(string storedProcedureName, DbParameter[] dbpsNameAndValue)
        {
            DbCommand cmd = _SqlDatabase.GetStoredProcCommand(storedProcedureName);
            try
            {
                if (dbpsNameAndValue.Length > 0)
                    cmd.Parameters.AddRange(dbpsNameAndValue);
                cmd.CommandTimeout = 0;
                _SqlDatabase.ExecuteNonQuery(cmd);
                return cmd.Parameters["retValue"].Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
            }
        }
        #endregion

        #region 其它
        /// <summary>
        /// datatable.update
        /// </summary>
        /// <param name="dtSource"></param>
        /// <returns></returns>
        public int Save(DataTable dtSource)
        {
            // Writes a table's pending inserts, updates and deletes in one adapter update and
            // returns the count UpdateDataSet reports. A table with no changes returns 0 without
            // running any query.
            int result = 0;
            if (dtSource.GetChanges() != null)
            {
                // ISEXISTTABLE selects 1 or 0 according to whether a user table named
                // dtSource.TableName exists. A 0 or missing answer is reported through
                // ExceptionMessage.ThreadException.
                DbCommand tmpCmd = _SqlDatabase.GetSqlStringCommand(string.Format(ISEXISTTABLE, dtSource.TableName));
                object objValue = _SqlDatabase.ExecuteScalar(tmpCmd);
                if (objValue != null)
                {
                    // The scalar arrives as a boxed int, so Equals(0) is true exactly when the
                    // table was not found.
                    if (objValue.Equals(0))
                        ExceptionMessage.ThreadException(string.Format("{0}表不存在.", dtSource.TableName));
                }
                else
                    ExceptionMessage.ThreadException(string.Format("{0}表不存在.", dtSource.TableName));
                // UpdateDataSet reaches a table through a DataSet, so a table without one is
                // placed in a new DataSet. A table already in a DataSet stays there, since a table
                // can belong to only one.
                if (dtSource.DataSet == null)
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dtSource);
                }
                DbCommand insertCommand = null;
                DbCommand deleteCommand = null;
                DbCommand updateCommand = null;
                try
                {
                    // All three commands are built from the same columns. The delete and update
                    // builders throw for a table with no key, even when only inserts are pending.
                    insertCommand = CreateCommand(dtSource.Columns, EnumSQLType.Insert);
                    deleteCommand = CreateCommand(dtSource.Columns, EnumSQLType.Delete);
                    updateCommand = CreateCommand(dtSource.Columns, EnumSQLType.Upadte);
                    insertCommand.CommandTimeout = 0;
                    deleteCommand.CommandTimeout = 0;
                    updateCommand.CommandTimeout = 0;
                    // The instance transaction is used only while it is still open. After Commit
                    // or Rollback its Connection is null, and the update runs on its own
                    // connection with standard behaviour.
                    if (transaction != null)
                    {
                        if (transaction.Connection != null)
                            result = _SqlDatabase.UpdateDataSet(dtSource.DataSet, dtSource.TableName, insertCommand, updateCommand, deleteCommand, transaction);
                        else
                            result = _SqlDatabase.UpdateDataSet(dtSource.DataSet, dtSource.TableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
                    }
                    else
                        result = _SqlDatabase.UpdateDataSet(dtSource.DataSet, dtSource.TableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Each command that was built is cleared and disposed, whether or not the
                    // update succeeded.
                    if (insertCommand != null)
                    {
                        insertCommand.Parameters.Clear();
                        insertCommand.Dispose();
                    }
                    if (deleteCommand != null)
                    {
                        deleteCommand.Parameters.Clear();
                        deleteCommand.Dispose();
                    }
                    if (updateCommand != null)
                    {
                        updateCommand.Parameters.Clear();
                        updateCommand.Dispose();
                    }
                }
            }
            return result;
        }

        public int Save(DataSet dsSource)
        {
            // Saves every changed table inside one transaction. If the instance has no open
            // transaction, one is begun here and committed or rolled back here; otherwise the
            // caller's transaction is joined and left for the caller to end.
            int result = 0;
            if (dsSource.GetChanges() != null)
            {
                DbCommand insertCommand = null;
                DbCommand deleteCommand = null;
                DbCommand updateCommand = null;
                bool ownTransaction = false;
                try
                {
                    // The same liveness test as in Save(DataTable): no transaction, or one already
                    // finished, counts as none.
                    if (transaction == null || transaction.Connection == null)
                    {
                        transaction = BeginTransaction();
                        ownTransaction = true;
                    }
                    // Tables are written in the order of dsSource.Tables, so each table's rows
                    // reach the database before the next table's. Tables without changes are
                    // skipped.
                    foreach (DataTable dtSource in dsSource.Tables)
                    {
                        if (dtSource.GetChanges() == null)
                            continue;
                        insertCommand = CreateCommand(dtSource.Columns, EnumSQLType.Insert);
                        deleteCommand = CreateCommand(dtSource.Columns, EnumSQLType.Delete);
                        updateCommand = CreateCommand(dtSource.Columns, EnumSQLType.Upadte);
                        insertCommand.CommandTimeout = 0;
                        deleteCommand.CommandTimeout = 0;
                        updateCommand.CommandTimeout = 0;
                        // dtSource.DataSet is dsSource here, so each call updates only the named
                        // table inside it. The per-table counts are summed.
                        result += _SqlDatabase.UpdateDataSet(dtSource.DataSet, dtSource.TableName, insertCommand, updateCommand, deleteCommand, transaction);
                    }
                    if (ownTransaction)
                        Commit();
                }
                catch (Exception ex)
                {
                    // On failure the count is reset, a transaction begun here is rolled back, and
                    // the exception propagates. A joined transaction is left for the caller to
                    // end.
                    result = 0;
                    if (ownTransaction && transaction != null)
                        Rollback();
                    throw ex;
                }
                finally
                {
                    if (insertCommand != null)
                    {
                        insertCommand.Parameters.Clear();
                        insertCommand.Dispose();
                    }
                    if (deleteCommand != null)
                    {
                        deleteCommand.Parameters.Clear();
                        deleteCommand.Dispose();
                    }
                    if (updateCommand != null)
                    {
                        updateCommand.Parameters.Clear();
                        updateCommand.Dispose();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Dispatches by RowState to Insert, Update or Delete, each on its own connection.
        /// Unchanged and Detached rows return 0.
        /// </summary>
        public int Save(DataRow row)
        {
            int result = 0;
            if (row.RowState == DataRowState.Added)
                result = Insert(row);
            else if (row.RowState == DataRowState.Modified)
                result = Update(row);
            else if (row.RowState == DataRowState.Deleted)
                result = Delete(row);
            return result;
        }

        #endregion
        #endregion
    }
}
