/*
 * Moves base and bill data between the main database and a local SQL Server Compact file used by
 * the PDA. GetDataSet pulls a master table and its Dtl table through PDA_GetBaseInfo for the
 * current company and copies each master PKID onto the matching detail rows.
 * AddOrUpdatePDABaseInfo writes every row of every table into the compact file, updating rows
 * whose key already exists and inserting the rest. GetKeyField supplies the key column both steps
 * match on, and ToSqlNumber renders numeric cells. All access goes through one shared static
 * SqlCeDataAccess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

using System.Data.SqlServerCe;
using System.Globalization;


namespace MELVIMEX.SystemSet.Logic
{
    public class SynchroBaseInfoManager
    {

        /// <summary>
        /// One instance is shared by every static method, so the queries, the scalar existence
        /// checks and VerifyAndRepair all go through the same access object.
        /// </summary>
        static SqlCeDataAccess _SqlCeADataAccess = new SqlCeDataAccess();

        /// <summary>
        /// Returns the rows of a query against the compact database.
        /// </summary>
        public static DataTable GetDataTableBySql(string sql)
        {
            return _SqlCeADataAccess.GetData(sql);

        }

        /// <summary>
        /// Also passes the text to GetData, so any rows the statement produces come back as a
        /// DataTable.
        /// </summary>
        public static DataTable ExecuteNonQuery(string sql)
        {
            return _SqlCeADataAccess.GetData(sql);

        }

        /// <summary>
        /// tableName must be one that GetKeyField knows and must have a matching Dtl table. The
        /// procedure's first result fills tableName and its second fills tableName plus Dtl, in
        /// that order.
        /// </summary>
        public static DataSet GetDataSet(string tableName,string billID,string filter)
        {
           
            DataSet ds = new DataSet();
            ds.Clear();
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            string[] tableNames = new string[2] { tableName, tableName + "Dtl" };
            DataAccess.LoadDataTableByProc("PDA_GetBaseInfo", ds, tableNames, new object[] { tableName, billID, filter, MELVIMEX.SolveZa.UserInfo.InCompanyID });
           
           
            // The PKID copy runs only when both result tables came back and both have a PKID
            // column; otherwise the DataSet is returned as loaded.
            if (ds.Tables.Count > 1)
            {
                if (ds.Tables[0].Columns.Contains("PKID")
                    && ds.Tables[1].Columns.Contains("PKID"))
                {

                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        // Detail rows are matched on the master's key column name, so the Dtl
                        // table must have that column too. Example: a Base_Client master row with
                        // InClientID=7 and PKID=3 selects the detail rows where InClientID='7' and
                        // sets their PKID to 3.
                        string keyField = "";
                        GetKeyField(tableName, ref keyField);
                        DataRow[] rows = ds.Tables[1].Select(string.Format("{0}='{1}'", keyField, QConvert.ToString(dRow[keyField])));
                        foreach (DataRow row in rows)
                        {
                            row["PKID"] = dRow["PKID"];
                        }
                        // Marks the copied PKIDs as unchanged so the detail table does not report
                        // them as pending modifications.
                        ds.Tables[1].AcceptChanges();
                    }
                   
                }
            }

            return ds;
        }
        /// <summary>
        /// Does nothing for a null or empty DataSet. Each table's name must match a table in the
        /// compact file. For inserts, its columns must also be in that table's column order,
        /// because values are listed without column names.
        /// </summary>
        public static void AddOrUpdatePDABaseInfo(DataSet ds)
        {

            if (ds == null || ds.Tables.Count <= 0) return;
            string keyField = "";
            string sql = "";
            string tableName = "";
            string value = "";
            object o = null;

           // The compact database is always DB.sdf in the PDA folder under the application path.
           string conn_str = "data source=" + SysParameter.ApplicationPath + "\\PDA\\DB.sdf";

            using (SqlCeConnection conn = new SqlCeConnection(conn_str))
            {
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();

                    foreach (DataTable dt in ds.Tables)
                    {
                        tableName = dt.TableName;
                        // GetKeyField leaves keyField unchanged for a name it does not list, so
                        // the previous table's key is kept in that case.
                        GetKeyField(tableName, ref keyField);

                        int index = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            index++;
                            // The existence check uses the first column's value, while the
                            // Update's Where uses the keyField column, so the key column is
                            // expected to come first. Example: a Base_Unit row (5, Box) checks
                            // Select InUnitID from Base_Unit where InUnitID='5'.
                            value = Convert.ToString(row[0]);
                            o = _SqlCeADataAccess.GetScalar(string.Format(" Select {0} from {1} where {0}='{2}' ", keyField, tableName, value.Replace("'", "''")));
                            // A non-null, non-empty scalar means the key already exists, so the
                            // row is updated; otherwise it is inserted.
                            if (o != null && !string.IsNullOrEmpty(o.ToString()))
                            {
                                sql = " Update " + tableName + " Set ";

                                foreach (object column in dt.Columns)
                                {
                                    DataColumn dc = (DataColumn)column;
                                    // Int16, Int32, Int64 and Decimal columns are written unquoted
                                    // through ToSqlNumber. IsGift is written as
                                    // QConvert.ToBoolean's text in quotes. Every other value is
                                    // quoted with its single quotes doubled.
                                    if (dc.DataType.Name.StartsWith("Int") || dc.DataType.Name.StartsWith("Decimal"))
                                    {
                                        sql = sql + dc.ColumnName + "=" + ToSqlNumber(row[dc.ColumnName], dc) + ",";
                                    }
                                    else if (dc.ColumnName.Equals("IsGift"))
                                    {
                                        sql = sql + dc.ColumnName + "='" + QConvert.ToBoolean(row[dc.ColumnName]) + "',";
                                    }
                                    else
                                    {
                                        sql = sql + dc.ColumnName + "='" + QConvert.ToString(row[dc.ColumnName]).Replace("'", "''") + "',";
                                    }
                                }


                                // Trims the trailing comma that the loop leaves. Continuing the
                                // example, the result is Update Base_Unit Set
                                // InUnitID=5,UnitName='Box' Where InUnitID='5'.
                                if (sql.EndsWith(",")) sql = sql.Substring(0, sql.Length - 1);

                                sql = sql + " Where " + keyField + "='" + Convert.ToString(row[keyField]).Replace("'", "''") + "'";
                            }
                            else
                            {
                                sql = " Insert into " + tableName + " values (";

                                foreach (object column in dt.Columns)
                                {
                                    DataColumn dc = (DataColumn)column;
                                    // Unlike the Update branch, IsGift gets no special case here
                                    // and goes through QConvert.ToString. The example row becomes
                                    // Insert into Base_Unit values (5,'Box').
                                    if (dc.DataType.Name.StartsWith("Int") || dc.DataType.Name.StartsWith("Decimal"))
                                        sql = sql + ToSqlNumber(row[dc.ColumnName], dc) + ",";
                                    else
                                        sql = sql + "'" + QConvert.ToString(row[dc.ColumnName]).Replace("'", "''") + "',";

                                }

                                if (sql.EndsWith(",")) sql = sql.Substring(0, sql.Length - 1) + ")";
                                else sql += ")";
                            }

                            // Every statement runs on the one open connection, one row at a time,
                            // so a failure partway through leaves the earlier rows already
                            // written.
                            if (sql.Length > 0) _SqlCeADataAccess.ExecuteNonQuery(conn, sql);

                        }

                    }

                    if (conn.State != ConnectionState.Closed) conn.Close();

                }
                catch (Exception ex)
                {
                    // On any failure the connection is closed, VerifyAndRepair runs on the compact
                    // database, and the exception is rethrown to the caller.
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    _SqlCeADataAccess.VerifyAndRepair();
                    throw ex;
                }
            }

        }

        /// <summary>
        /// Integer columns go through QConvert.ToInt32, so 12 gives 12. Decimal columns give 0 for
        /// null or DBNull and otherwise use the invariant culture, so 3.5 is written as 3.5 even
        /// where the user's culture uses a decimal comma.
        /// </summary>
        private static string ToSqlNumber(object value, DataColumn dc)
        {
            if (!dc.DataType.Name.StartsWith("Decimal")) return QConvert.ToInt32(value).ToString();
            if (value == null || value == DBNull.Value) return "0";
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps a table name to the column used to match rows. Detail tables and CK_GoodsStock use
        /// SysNo, and the default branch leaves keyField as it was passed in.
        /// </summary>
        public static void GetKeyField(string tableName, ref string keyField)
        {
            switch (tableName)
            {
                case "Base_Company":
                    keyField = "InCompanyID";
                    break;
                case "Base_Dept":
                    keyField = "InDeptID";
                    break;
                case "Base_User":
                    keyField = "InUserID";
                    break;
                case "Base_WareHouse":
                    keyField = "InWareHouseID";
                    break;
                case "Base_Unit":
                    keyField = "InUnitID";
                    break;
                case "Base_Goods":
                    keyField = "InGoodsID";
                    break;
                case "Base_Client":
                    keyField = "InClientID";
                    break;
                case "Base_Supplier":
                    keyField = "InSupplierID";
                    break;
                case "Base_Freight":
                    keyField = "InFreightID";
                    break;
                case "SC_WorkOperation":
                    keyField = "InWorkOperationID";
                    break;
                case "SC_WorkPost":
                    keyField = "InWorkPostID";
                    break;
                case "Base_FactoryCompany":
                    keyField = "InFactoryCompanyID";
                    break;
                case "Base_ClientDtl":
                case "Base_SupplierDtl":
                case "Base_FreightDtl":
                case "CK_StorageInBillDtl":
                case "CK_StorageOutBillDtl":
                case "CK_StockTakeDtl":
                case "CK_TransferDtl":
                    keyField = "SysNo";
                    break;
                case "Base_BillType":
                    keyField = "InBillTypeID";
                    break;
                case "CK_StorageInBill":
                    keyField = "InStorageInBillID";
                    break;
                case "CK_StorageOutBill":
                    keyField = "InStorageOutBillID";
                    break;
                case "CK_StockTake":
                    keyField = "InStockTakeID";
                    break;
                case "Packaging":
                    keyField = "PackagingID";
                    break;
                case "FangWeiCode":
                    keyField = "Code";
                    break;
                case "Code_OperationInStorage":
                    keyField = "BarCodeValue";
                    break;
                case "CK_GoodsStock":
                    keyField = "SysNo";
                    break;
                case "FA_DisposalWay":
                    keyField = "InDisposalWayID";
                    break;
                case "FA_AssetExit":
                    keyField = "InAssetExitID";
                    break;
                case "FA_AssetInfo":
                    keyField = "InAssetInfoID";
                    break;
                case "FA_AssetMove":
                    keyField = "InAssetMoveID";
                    break;
                case "FA_AssetTransfer":
                    keyField = "InAssetTransferID";
                    break;
                case "FA_AssetQuit":
                    keyField = "InAssetQuitID";
                    break;
                case "FA_AssetBorrow":
                    keyField = "InAssetBorrowID";
                    break;
                case "FA_AssetReturn":
                    keyField = "InAssetReturnID";
                    break;
                case "FA_AssetDispose":
                    keyField = "InAssetDisposeID";
                    break;
                case "FA_AssetUse":
                    keyField = "InAssetUseID";
                    break;
                case "FA_AssetUseReturn":
                    keyField = "InAssetUseReturnID";
                    break;
                case "FA_AssetDelete":
                    keyField = "InAssetDeleteID";
                    break;
                case "FA_AssetTakeStock":
                    keyField = "InAssetTakeStockID";
                    break;
                case "FA_AssetMoveDtl":
                case "FA_AssetTransferDtl":
                case "FA_AssetQuitDtl":
                case "FA_AssetBorrowDtl":
                case "FA_AssetReturnDtl":
                case "FA_AssetDisposeDtl":
                case "FA_AssetUseDtl":
                case "FA_AssetUseReturnDtl":
                case "FA_AssetDeleteDtl":
                case "FA_AssetTakeStockDtl":
                    keyField = "SysNo";
                    break;
                default:
                    break;
            }
        }

    }
}
