/*
 * Handles a stock-take bill as three linked tables, each a DataTable in one DataSet: a header in
 * CK_StockTake, detail rows in CK_StockTakeDtl and barcode rows in CK_StockTakeBarCode. NewBill
 * and CopyBill fill the header with fresh ids and the current user. LoadDataByInObjectIDSql reads
 * all three tables for one bill, and SaveBill then writes header, details and barcodes in that
 * order under one transaction. The delete batches set Dr=1 on header, details and ratify records
 * but remove barcode rows outright. UpdateGoodsStock runs two stored procedures for a bill on a
 * transaction of its own, passing the ratify flag to both.
 */
namespace MELVIMEX.CK.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.SolveZa;
    using System;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// The constructor hands the base class the table name, bill-number column, key and load and
    /// delete statements through DORelation.
    /// </summary>
    public class CK_StockTake : DataObjectBase
    {
        /// <summary>
        /// This batch flags only the header and its Sys_Ratify rows; the DeleteByInObjectID
        /// overloads below run a wider batch that also clears barcodes and details.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID";
        public const string INObjectID = "InStockTakeID";
        public const string ObjectID = "StockTakeID";
        public const string PRIMARYKEY = "InStockTakeID";
        public const string SELECT_BY_INBillID = "select * from CK_StockTake where InStockTakeID = @InStockTakeID";
        public const string TABLENAME = "CK_StockTake";

        public CK_StockTake()
        {
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = "CK_StockTake";
            relation.BillID = "StockTakeID";
            relation.RelParam = "InStockTakeID";
            relation.PrimaryKey = "InStockTakeID";
            relation.LoadData_By_RelSql = "select * from CK_StockTake where InStockTakeID = @InStockTakeID";
            relation.Delete_By_RelSql = "update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID";
            base.DORelation = relation;
        }

        /// <summary>
        /// Runs the full delete batch once per list item, each converted with QConvert.ToInt32, and
        /// adds up the counts the base returns. A null list gives 0, and so does an empty one,
        /// since the loop never runs.
        /// </summary>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }
            int rowsAffected = 0;
            foreach (object obj in deleteBill)
            {
                // Order matters: barcode rows are removed first through a join on the detail
                // SysNo, then details, header and ratify records are flagged Dr=1. Flagging keeps
                // those rows, but the barcode rows are gone for good.
                rowsAffected += base.DeleteByInObjectID("Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID where  CK_StockTake.InStockTakeID = @InStockTakeID update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID", QConvert.ToInt32(obj));
            }
            return rowsAffected;
        }

        /// <summary>
        /// Deletes the bill currently loaded in Record; a null Record, null Rows or zero rows all
        /// give 0 without touching the database.
        /// </summary>
        public override int DeleteByInObjectID()
        {
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            if (base.Record.Rows.Count <= 0)
            {
                return 0;
            }
            // Only the first header row's InStockTakeID is used, so a Record holding several
            // headers deletes just one bill.
            return base.DeleteByInObjectID("Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID where  CK_StockTake.InStockTakeID = @InStockTakeID update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID", QConvert.ToInt32(base.Record.Rows[0]["InStockTakeID"]));
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int num = 0;
            // Runs the same four-statement batch as the other overloads, for a single bill id.
            base.DeleteByInObjectID("Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID where  CK_StockTake.InStockTakeID = @InStockTakeID update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID", inObjectIDValue);
            return num;
        }

        /// <summary>
        /// Works like the ArrayList overload but takes an int array; the loop boxes each element to
        /// object, and QConvert turns it back into an int before the call.
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int rowsAffected = 0;
            foreach (object obj in inObjectIDValues)
            {
                rowsAffected += base.DeleteByInObjectID("Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID where  CK_StockTake.InStockTakeID = @InStockTakeID update CK_StockTake  set Dr=1   where InStockTakeID = @InStockTakeID update Sys_Ratify set Dr=1 where TableName='CK_StockTake' and KeyColumnName='InStockTakeID' and KeyColumnValue=@InStockTakeID", QConvert.ToInt32(obj));
            }
            return rowsAffected;
        }

        public int DeleteStockTakeBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            string sql = "Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID and CK_StockTakeBarCode.InGoodsID=" + inGoodsID + " and ParentSysNo=" + sysNo;
            return base.DeleteByInObjectID(sql, QConvert.ToInt32(inObjectIDValue));
        }

        /// <summary>
        /// The first statement soft-deletes only the detail row sysNo of the bill. The
        /// barcode delete is then the one narrowed by goods and row.
        /// </summary>
        public int DeleteStockTakeDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // The first statement only sets Dr=1, so the detail row still exists when the second
            // statement joins on it and its barcode rows are still found. The goods filter in the
            // second statement checks InGoodsID on the detail row, not on the barcode row.
            string sql = "update CK_StockTakeDtl  set Dr=1   from CK_StockTakeDtl inner join CK_StockTake on CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID where  CK_StockTake.InStockTakeID = @InStockTakeID and CK_StockTakeDtl.SysNo=" + sysNo + " Delete CK_StockTakeBarCode from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID and CK_StockTakeDtl.InGoodsID=" + inGoodsID + "and ParentSysNo=" + sysNo;
            return base.DeleteByInObjectID(sql, QConvert.ToInt32(inObjectIDValue));
        }

        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// Prepares a blank bill inside a DataSet that already has the CK_StockTake schema; only a
        /// null DataSet returns false.
        /// </summary>
        public bool NewBill(DataSet dsCK_StockTake)
        {
            if (dsCK_StockTake == null)
            {
                return false;
            }
            // Every table, details and barcodes included, is emptied, so no rows of an earlier
            // bill remain beside the new header.
            foreach (DataTable table in dsCK_StockTake.Tables)
            {
                table.Rows.Clear();
            }
            DataRow row = dsCK_StockTake.Tables["CK_StockTake"].NewRow();
            // The internal id is fetched first because Sys_BillIDRuleManager takes it as input
            // when it builds the visible bill number.
            row["InStockTakeID"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTake");
            row["StockTakeID"] = Sys_BillIDRuleManager.GetBillIDValue("CK_StockTake", row["InStockTakeID"]);
            row["DoBillUser"] = UserInfo.InUserID;
            // Dates are written as text formatted with SysParameter.DateFormat.
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["StockTakeTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["MUserDefDateTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["RatifyState"] = 1;
            row["InComID"] = UserInfo.InCompanyID;
            row["StockTakeUser"] = UserInfo.InUserID;
            row["InDeptID"] = UserInfo.InDeptID;
            dsCK_StockTake.Tables["CK_StockTake"].Rows.Add(row);
            // Record must point at the header table, because SaveBill and the parameterless
            // DeleteByInObjectID both read this row through it.
            base.Record = dsCK_StockTake.Tables["CK_StockTake"];
            return true;
        }

        /// <summary>
        /// Builds a new bill from the first header row and every detail row of the given DataSet,
        /// giving them fresh ids. The header table must hold at least one row, or Rows[0] throws.
        /// </summary>
        public bool CopyBill(DataSet dsCK_StockTake)
        {
            if (dsCK_StockTake == null)
            {
                return false;
            }
            // The full copy is taken first because the original tables are cleared below, and the
            // values must still be read from somewhere.
            DataSet cloneCK_StockTake = dsCK_StockTake.Copy();
            dsCK_StockTake.Tables["CK_StockTake"].Clear();
            DataRow row = dsCK_StockTake.Tables["CK_StockTake"].NewRow();
            // Columns are copied by name from the clone, which shares the same schema; the id,
            // user, date and ratify fields are then overwritten.
            foreach (DataColumn column in dsCK_StockTake.Tables["CK_StockTake"].Columns)
            {
                row[column.ColumnName] = cloneCK_StockTake.Tables["CK_StockTake"].Rows[0][column.ColumnName];
            }
            row["InStockTakeID"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTake");
            row["StockTakeID"] = Sys_BillIDRuleManager.GetBillIDValue("CK_StockTake", row["InStockTakeID"]);
            row["DoBillUser"] = UserInfo.InUserID;
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["StockTakeTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["RatifyState"] = 1;
            row["StockTakeUser"] = UserInfo.InUserID;
            row["InDeptID"] = UserInfo.InDeptID;
            row["InComID"] = UserInfo.InCompanyID;
            dsCK_StockTake.Tables["CK_StockTake"].Rows.Add(row);
            base.Record = dsCK_StockTake.Tables["CK_StockTake"];
            dsCK_StockTake.Tables["CK_StockTakeDtl"].Clear();
            // Each detail row gets a new SysNo and is pointed at the new header id, so the copy
            // shares no keys with the source bill. Barcode rows are not copied here.
            foreach (DataRow dr in cloneCK_StockTake.Tables["CK_StockTakeDtl"].Rows)
            {
                DataRow newRow = dsCK_StockTake.Tables["CK_StockTakeDtl"].NewRow();
                foreach (DataColumn col in dsCK_StockTake.Tables["CK_StockTakeDtl"].Columns)
                {
                    newRow[col.ColumnName] = dr[col.ColumnName];
                }
                newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                newRow["InStockTakeID"] = row["InStockTakeID"];
                dsCK_StockTake.Tables["CK_StockTakeDtl"].Rows.Add(newRow);
                // This link is set inside the loop, so when there are no detail rows the
                // lower-level Record keeps its earlier value.
                base.LowerLever["CK_StockTakeDtl"].Record = dsCK_StockTake.Tables["CK_StockTakeDtl"];
            }
            cloneCK_StockTake.Dispose();
            return true;
        }

        /// <summary>
        /// Fetches the goods stock of one warehouse from a stored procedure. The two values are
        /// passed by position, so their order must match the procedure's parameters.
        /// </summary>
        public DataTable GetStockTakeWareHouseGoods(int inWareHouseID, bool IsContainZero)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("[proc_CK_Stock_WareHouseGoodsInfo]", new object[] { inWareHouseID, IsContainZero });
        }

        /// <summary>
        /// Loads one bill into dsSource; a null DataSet is ignored.
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource != null)
            {
                // One batch returns three result sets, mapped in order to the three table names
                // given. Detail rows with Dr=1 are left out, while Dr=0 and NULL both count as
                // live. The INNER JOINs drop details whose goods or base unit has no match in the
                // views, and the LEFT JOIN keeps details with no unit of their own. Barcode rows
                // are not filtered by Dr.
                base.LoadDataByInObjectIDSql("select * from CK_StockTake where InStockTakeID = @InStockTakeID SELECT CK_StockTakeDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CK_StockTakeDtl    INNER JOIN CK_StockTake ON CK_StockTakeDtl.InStockTakeID = CK_StockTake.InStockTakeID    INNER JOIN V_Base_Goods_Info ON CK_StockTakeDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StockTakeDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StockTake.InStockTakeID = @InStockTakeID  and (CK_StockTakeDtl.Dr=0 or CK_StockTakeDtl.Dr is null) select CK_StockTakeBarCode.* from CK_StockTakeBarCode Inner Join CK_StockTakeDtl On CK_StockTakeDtl.SysNo = CK_StockTakeBarCode.ParentSysNo Where CK_StockTakeDtl.InStockTakeID = @InStockTakeID", inObjectIDValue, new string[] { "CK_StockTake", "CK_StockTakeDtl", "CK_StockTakeBarCode" }, dsSource);
                base.Record = dsSource.Tables["CK_StockTake"];
                base.LowerLever["CK_StockTakeDtl"].Record = dsSource.Tables["CK_StockTakeDtl"];
                base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record = dsSource.Tables["CK_StockTakeBarCode"];
                // Marking every row Unchanged means SaveBill finds no Added rows until the user
                // edits, so loaded rows are not inserted again.
                dsSource.AcceptChanges();
            }
        }

        /// <summary>
        /// Saves header, details and barcodes in one transaction and returns only the count from
        /// the header save. A null Record or null Rows gives 0 before any transaction starts.
        /// </summary>
        public virtual int SaveBill()
        {
            int num = 0;
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                base.BeginTransaction();
                num = base.Save();
                // If no detail table is linked yet, the one in the header's DataSet is used, so
                // header and details must share one DataSet.
                if (base.LowerLever["CK_StockTakeDtl"].Record == null)
                {
                    base.LowerLever["CK_StockTakeDtl"].Record = base.Record.DataSet.Tables["CK_StockTakeDtl"];
                }
                // GetChanges returns null when no row was added, so the pass below runs only when
                // new details exist. When it runs, it sets the parent id on every detail row that
                // is not deleted, not only on the new ones.
                if (base.LowerLever["CK_StockTakeDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow row in base.LowerLever["CK_StockTakeDtl"].Record.Rows)
                    {
                        // Added rows still at SysNo 0 get a number from GetBillSysNoValue; rows
                        // that already carry one, such as those made by CopyBill, keep it.
                        if ((row.RowState == DataRowState.Added) && QConvert.ToInt32(row["SysNo"]).Equals(0))
                        {
                            row["SysNo"] = base.GetBillSysNoValue("CK_StockTakeDtl");
                        }
                        if (row.RowState != DataRowState.Deleted)
                        {
                            row["InStockTakeID"] = base.Record.Rows[0]["InStockTakeID"];
                        }
                    }
                }
                if (base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record == null)
                {
                    base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record = base.Record.DataSet.Tables["CK_StockTakeBarCode"];
                }
                // Barcode rows get their SysNo the same way, but their ParentSysNo is left as the
                // caller set it.
                if (base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow barCodeRow in base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record.Rows)
                    {
                        if ((barCodeRow.RowState == DataRowState.Added) && QConvert.ToInt32(barCodeRow["SysNo"]).Equals(0))
                        {
                            barCodeRow["SysNo"] = base.GetBillSysNoValue("CK_StockTakeBarCode");
                        }
                    }
                }
                // Details are saved after the header and before the barcodes, following the
                // parent-to-child order of the keys.
                base.Save(base.LowerLever["CK_StockTakeDtl"].Record);
                base.Save(base.LowerLever["CK_StockTakeDtl"].LowerLever["CK_StockTakeBarCode"].Record);
                base.Commit();
                // AcceptChanges runs only after Commit succeeds, so the rows stay marked as
                // changed until the data is actually stored.
                base.Record.DataSet.AcceptChanges();
            }
            catch (Exception exception)
            {
                // RejectChanges returns the whole DataSet to its last accepted state. That also
                // drops the user's unsaved edits and the SysNo values given above. The transaction
                // is then rolled back and the error rethrown.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Runs the stock procedure and then the barcode procedure for one bill, passing isRatify
        /// to the first as a bool and to the second as 1 or 0.
        /// </summary>
        public void UpdateGoodsStock(int inStockTakeID, bool isRatify)
        {
            DbTransaction transaction = base.DataAccess.BeginTransaction();
            try
            {
                // The procedures run on the connection of the transaction started above, so a
                // failure of the barcode procedure also undoes the stock change.
                foreach (DbCommand command in new DbCommand[] {
                    base.DataAccess.GetDatabase.GetStoredProcCommand("[proc_CK_StockTakeStockWhile]", inStockTakeID, isRatify),
                    base.DataAccess.GetDatabase.GetStoredProcCommand("proc_CK_StockTakeBarCode", inStockTakeID, isRatify ? 1 : 0) })
                {
                    command.Connection = transaction.Connection;
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                }
                base.DataAccess.Commit();
            }
            catch (Exception)
            {
                base.DataAccess.Rollback();
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
