/*
 * Represents a sales order header as a data object with one lower-level detail table,
 * XS_SalesOrderDtl, and covers its life cycle. NewBill and CopyBill build a fresh header in the
 * caller's data set with a new internal ID, order number, batch number and contract number;
 * CopyBill also copies the details under new row numbers. LoadDataByInObjectIDSql fills header and
 * details in one batch and binds them to Record and LowerLever. SaveBill then writes both in one
 * transaction, header first. The delete overloads never remove rows but set Dr=1 on detail, header
 * and matching Sys_Ratify rows, which the detail load and GetSaleOrderInfo skip.
 */
using System;
using System.Data;
using System.Data.OleDb;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.Logic
{
    /// <summary>
    /// 销售订单类
    /// </summary>
    public class XS_SalesOrder : DataObjectBase
    {
        #region "常量"

        public const string TABLENAME = "XS_SalesOrder";

        public const string PRIMARYKEY = "InSalesOrderID";

        public const string INObjectID = "InSalesOrderID";

        public const string ObjectID = "SalesOrderID";

        /// <summary>
        /// Loads a header by internal ID with no Dr filter, so a header already marked Dr=1 is
        /// still returned.
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from XS_SalesOrder where InSalesOrderID = @InSalesOrderID";

        /// <summary>
        /// Marks the header and its Sys_Ratify entries with Dr=1 but leaves the details untouched.
        /// The delete overrides below use a longer script that marks the details as well.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update XS_SalesOrder  set Dr=1   where InSalesOrderID = @InSalesOrderID 
 update Sys_Ratify set Dr=1 where TableName='XS_SalesOrder' and KeyColumnName='InSalesOrderID' and KeyColumnValue=@InSalesOrderID";

        #endregion

        #region "数据处理"

        /// <summary>
        /// "获得所有单据
        /// </summary>
        /// <returns>临时表</returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建单据，并建立单据的架构
        /// </summary>
        /// <param name="dsXS_SalesOrder">欲加载数据的数据集</param>
        /// <returns>成功为true</returns>
        public bool NewBill(DataSet dsXS_SalesOrder)
        {
            // A null data set returns false and changes nothing. Otherwise the data set must
            // contain a table named XS_SalesOrder.
            if (dsXS_SalesOrder == null)
            {
                return false;
            }

            // Every table is emptied first, details included, so the new bill holds only the
            // header row added below.
            foreach (DataTable dt in dsXS_SalesOrder.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow drSalesOrder = dsXS_SalesOrder.Tables[TABLENAME].NewRow();

            // The internal ID is drawn first because the visible order number is generated from
            // it. The batch and contract numbers each come from their own sequence, keyed by
            // XS_BatchNo and XS_ContractNo.
            drSalesOrder["InSalesOrderID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drSalesOrder[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drSalesOrder["InSalesOrderID"]);

            int iBatchInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
            drSalesOrder["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", iBatchInID);
            int iContractInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
            drSalesOrder["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", iContractInID);
            drSalesOrder["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as text formatted with SysParameter.DateFormat, each taken from the
            // current time.
            drSalesOrder["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["SendTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["OrderTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["RatifyState"] = 1;
            drSalesOrder["IsMStop"] = 0;
            drSalesOrder["InComID"] = UserInfo.InCompanyID;
            drSalesOrder["SalesMan"] = UserInfo.InUserID;
            drSalesOrder["InDeptID"] = UserInfo.InDeptID;
            dsXS_SalesOrder.Tables[TABLENAME].Rows.Add(drSalesOrder);
            // Binding Record to the header table is what lets SaveBill and the parameterless
            // delete find this bill afterwards.
            Record = dsXS_SalesOrder.Tables[TABLENAME];
            
            return true;
        }

        /// <summary>
        /// 拷贝一个新单据，仅复制表头
        /// </summary>
        /// <param name="dsXS_SalesOrder">欲加载数据的数据集</param>
        /// <returns>成功为true</returns>
        public bool CopyBill(DataSet dsXS_SalesOrder)
        {
            if (dsXS_SalesOrder == null)
            {
                return false;
            }
            // The copy keeps the original header and detail values, because the live tables are
            // cleared before the new rows are built. The original header must have at least one
            // row, since only Rows[0] is read.
            DataSet ds = dsXS_SalesOrder.Copy();
            dsXS_SalesOrder.Tables[TABLENAME].Clear();
            DataRow drSalesOrder = dsXS_SalesOrder.Tables[TABLENAME].NewRow();
            foreach (DataColumn col in dsXS_SalesOrder.Tables[TABLENAME].Columns)
            {
                // Completion quantity and the link to a source bill are not copied, so the new
                // order starts unlinked. TotalFinishQuantity is then set to 0 explicitly.
                if (col.ColumnName.Equals("TotalFinishQuantity") || col.ColumnName.Equals("RelBillID"))
                {
                    continue;
                }
                drSalesOrder[col.ColumnName] = ds.Tables[TABLENAME].Rows[0][col.ColumnName];
            }

            // All identity, numbering, date and ownership fields are overwritten after the column
            // copy, so only the remaining columns carry over from the original.
            drSalesOrder["InSalesOrderID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drSalesOrder[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drSalesOrder["InSalesOrderID"]);

            int iBatchInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
            drSalesOrder["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", iBatchInID);
            int iContractInID = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
            drSalesOrder["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", iContractInID);
            drSalesOrder["TotalFinishQuantity"] = 0;
            drSalesOrder["DoBillUser"] = UserInfo.InUserID;
            drSalesOrder["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["SendTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["OrderTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSalesOrder["RatifyState"] = 1;
            drSalesOrder["IsMStop"] = 0;
            drSalesOrder["SalesMan"] = UserInfo.InUserID;
            drSalesOrder["InDeptID"] = UserInfo.InDeptID;
            drSalesOrder["InComID"] = UserInfo.InCompanyID;
            dsXS_SalesOrder.Tables[TABLENAME].Rows.Add(drSalesOrder);
            Record = dsXS_SalesOrder.Tables[TABLENAME];

            // Details are rebuilt row by row from the snapshot. Each new row gets a fresh SysNo
            // and points at the new header ID, and completion and relation columns are skipped as
            // for the header.
            dsXS_SalesOrder.Tables["XS_SalesOrderDtl"].Clear();
            foreach (DataRow dr in ds.Tables["XS_SalesOrderDtl"].Rows)
            {
                DataRow drModify = dsXS_SalesOrder.Tables["XS_SalesOrderDtl"].NewRow();
                foreach (DataColumn col in dsXS_SalesOrder.Tables["XS_SalesOrderDtl"].Columns)
                {
                    if (col.ColumnName.Equals("FinishQuantity") || col.ColumnName.Equals("RelSysNo")
                        || col.ColumnName.Equals("RelInBillID") || col.ColumnName.Equals("RelBillID")
                        || col.ColumnName.Equals("RelBillTableName") || col.ColumnName.Equals("RelBillID"))
                    {
                        continue;
                    }
                    drModify[col.ColumnName] = dr[col.ColumnName];
                }

                drModify["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesOrderDtl");
                drModify["InSalesOrderID"] = drSalesOrder["InSalesOrderID"];
                dsXS_SalesOrder.Tables["XS_SalesOrderDtl"].Rows.Add(drModify);
                // This binding runs inside the loop, so it is not made when there are no detail
                // rows. SaveBill binds the detail table itself when it finds it unset.
                LowerLever["XS_SalesOrderDtl"].Record = dsXS_SalesOrder.Tables["XS_SalesOrderDtl"];
            }
            // Only the temporary copy is disposed; the caller's data set keeps the new rows.
            ds.Dispose();
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public virtual int SaveBill()
        {
            int ri = 0;

            // Without a bound header table there is nothing to save, and 0 is returned before any
            // transaction starts.
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();

            try
            {
                // Header and details are written inside one transaction, header first. If either
                // save throws, the catch below rolls the transaction back.
                BeginTransaction();
                // ri holds the header's result, and that is what the method returns; the detail
                // save's result is not added to it.
                ri = Save();
                // A bill made by NewBill, or copied without details, may not have the detail table
                // bound yet, so it is taken from the header's data set.
                if (LowerLever["XS_SalesOrderDtl"].Record == null)
                {
                    LowerLever["XS_SalesOrderDtl"].Record = Record.DataSet.Tables["XS_SalesOrderDtl"];
                }

                // Detail rows are walked only when at least one row is newly added. Added rows
                // with SysNo 0 get a number from GetBillSysNoValue, and every row not deleted is
                // pointed at the header's current InSalesOrderID. Example: two new rows with SysNo
                // 0 each get a fresh number, while a modified row in the same table keeps its
                // SysNo but has its header ID rewritten.
                if (LowerLever["XS_SalesOrderDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drOO in LowerLever["XS_SalesOrderDtl"].Record.Rows)
                    {
                        if (drOO.RowState == DataRowState.Added && SolveZa.QConvert.ToInt32(drOO["SysNo"]).Equals(0))
                        {
                            drOO["SysNo"] = GetBillSysNoValue("XS_SalesOrderDtl");
                        }

                        // Deleted rows are skipped because setting a field on a deleted DataRow
                        // throws.
                        if (drOO.RowState != DataRowState.Deleted)
                            drOO["InSalesOrderID"] = Record.Rows[0]["InSalesOrderID"];
                    }
                }
                // Details are saved after the header, so they refer to a header already written in
                // this transaction.
                Save(LowerLever["XS_SalesOrderDtl"].Record);
                
                Commit();
                // Changes are accepted only after a successful commit, so if the commit throws
                // the snapshot below gives a retry the same pending rows.
                Record.DataSet.AcceptChanges();
                return ri;
            }
            catch (Exception ex)
            {
                // The snapshot puts back the user's in-memory edits for a retry and the
                // transaction is rolled back before the exception is rethrown to the caller.
                Record.DataSet.Clear();
                Record.DataSet.Merge(dsSnapshot);
                Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 判断单据是否被其他用户修改过
        /// </summary>
        /// <returns>true表示没有被多用户更新过，false相反</returns>
        public virtual bool IsMulitUserUpdated()
        {
            // Returns true when no conflict is found, including when nothing is bound or no header
            // row is Modified. Only modified header rows trigger the reload, so a bill with only
            // added or deleted rows is not checked.
            bool isUpdated = true;
            if (Record == null || Record.Rows == null)
                return true;

            if (Record.GetChanges(DataRowState.Modified) != null)
            {
                // A clone has the same schema but no rows, so it can receive the stored copy
                // without disturbing the user's edits.
                DataSet dsDataInMemeory = Record.DataSet.Clone();
                // The same header-and-detail batch that LoadDataByInObjectIDSql uses, run again to
                // fetch what is stored now.
                string sql = @"select * from XS_SalesOrder where InSalesOrderID = @InSalesOrderID SELECT XS_SalesOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName,LowerSalePrice FROM XS_SalesOrderDtl
    INNER JOIN XS_SalesOrder ON XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
    INNER JOIN V_Base_Goods_Info ON XS_SalesOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
  LEFT JOIN V_Base_Unit ON XS_SalesOrderDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   XS_SalesOrder.InSalesOrderID = @InSalesOrderID  and (XS_SalesOrderDtl.Dr=0 or XS_SalesOrderDtl.Dr is null)";
                LoadDataByInObjectIDSql(sql,SolveZa.QConvert.ToInt32(Record.Rows[0]["InSalesOrderID"]), new string[] { TABLENAME, "XS_SalesOrderDtl" }, dsDataInMemeory);
                // When the comparison reports a difference, every in-memory edit is rejected and
                // false is returned. The caller must then reload or redo the changes.
                bool isModified = JudgeDataRowHasModify(Record.DataSet, dsDataInMemeory, TABLENAME, "XS_SalesOrderDtl");
                if (isModified)
                {
                    Record.DataSet.RejectChanges();
                    isUpdated = false;
                }
            }

            return isUpdated;
        }

        /// <summary>
        /// 获取销售订单
        /// </summary>
        /// <param name="saleOrderID">销售订单编号</param>
        public DataTable GetSaleOrderInfo(string saleOrderID)
        {
            // Single quotes in the order number are doubled before it is placed inside the quoted
            // literal. Left joins keep orders whose client, salesman, transport or region is
            // missing, and orders with Dr=1 are excluded.
            string sql = string.Format(@"SELECT    XS_SalesOrder.InSalesOrderID,  XS_SalesOrder.SalesOrderID, dbo.FormatDate(XS_SalesOrder.OrderTime)OrderTime, XS_SalesOrder.CliContacter, 
       

v_Base_Client.ClientName, Base_Region.RegionName, XS_SalesOrder.CliPhone, XS_SalesOrder.ContractNO, Base_Transport.TransportName, 
                      XS_SalesOrder.SendTime, v_Base_User.UserName AS SalesManName
FROM         XS_SalesOrder left JOIN
                      v_Base_Client ON XS_SalesOrder.InClientID = v_Base_Client.InClientID left JOIN
                      v_Base_User ON XS_SalesOrder.SalesMan = v_Base_User.InUserID left JOIN
                      Base_Transport ON XS_SalesOrder.InTransportID = Base_Transport.InTransportID left JOIN
                      Base_Region ON v_Base_Client.InRegionID = Base_Region.InRegionID
 where SalesOrderID='{0}' and isnull(XS_SalesOrder.Dr,0)<>1 ", saleOrderID == null ? null : saleOrderID.Replace("'", "''"));

            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 查询未出货清单
        /// </summary>
        public DataTable GetSaleNoDelivery(string filter)
        {
            // The filter and the SysParameter.BeforeXSDay setting are passed to the stored
            // procedure in that order.
            return DataAccess.GetDataTableByProc("proc_GetSaleNoDelivery", filter, SysParameter.BeforeXSDay);

        }

        /// <summary>
        /// 获取销售订单详细
        /// </summary>
        /// <param name="inSaleOrderID">内部销售订单号</param>
        public DataTable GetXS_SaleOrder(int inSaleOrderID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The integer ID is formatted into a quoted literal. Unlike GetSaleOrderInfo, this
            // query has no Dr filter.
            string strSql = string.Format(@"select * from XS_SalesOrder where inSalesOrderID='{0}'", inSaleOrderID);

            return dataAccess.GetDataTableBySQL(strSql);
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public XS_SalesOrder()
            : base()
        {
            // Unlike the detail relation, this header relation sets no foreign key.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = ObjectID;
            doRelation.RelParam = INObjectID;
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = doRelation;
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        /// <param name="inObjectIDValue">内部单据号</param>
        /// <param name="dsSource">需加载的数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }
            // One batch returns two result sets, filled into the header and detail tables in the
            // order of the name array. The detail part inner-joins goods info and the goods' base
            // unit, so details lacking either are not loaded.
            string sql = @"select * from XS_SalesOrder where InSalesOrderID = @InSalesOrderID SELECT XS_SalesOrderDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName,LowerSalePrice FROM XS_SalesOrderDtl
    INNER JOIN XS_SalesOrder ON XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
    INNER JOIN V_Base_Goods_Info ON XS_SalesOrderDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
  LEFT JOIN V_Base_Unit ON XS_SalesOrderDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   XS_SalesOrder.InSalesOrderID = @InSalesOrderID  and (XS_SalesOrderDtl.Dr=0 or XS_SalesOrderDtl.Dr is null)";
            base.LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[] { TABLENAME, "XS_SalesOrderDtl" }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            LowerLever["XS_SalesOrderDtl"].Record = dsSource.Tables["XS_SalesOrderDtl"];

            // AcceptChanges marks the loaded rows Unchanged, so a later SaveBill writes only edits
            // made after loading.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 根据inObjectIDValue删除一组单据
        /// </summary>
        /// <param name="inObjectIDValue">内部单据ID值</param>
        /// <returns>删除的数量</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int ri = 0;

            // One script marks the details, the header and its Sys_Ratify rows with Dr=1 for the
            // same ID, all in a single base call.
            ri = base.DeleteByInObjectID(@"update XS_SalesOrderDtl  set Dr=1   from XS_SalesOrderDtl
inner join XS_SalesOrder on XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
where  XS_SalesOrder.InSalesOrderID = @InSalesOrderID 
 update XS_SalesOrder  set Dr=1   where InSalesOrderID = @InSalesOrderID 
 update Sys_Ratify set Dr=1 where TableName='XS_SalesOrder' and KeyColumnName='InSalesOrderID' and KeyColumnValue=@InSalesOrderID", inObjectIDValue);

            return ri;
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>删除的数量</returns>
        public override int DeleteByInObjectID()
        {
            // Nothing is deleted unless a header row is bound; the ID is then read from its first
            // row.
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            int ri = 0;
            ri = DeleteByInObjectID(@"update XS_SalesOrderDtl  set Dr=1   from XS_SalesOrderDtl
inner join XS_SalesOrder on XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
where  XS_SalesOrder.InSalesOrderID = @InSalesOrderID 
 update XS_SalesOrder  set Dr=1   where InSalesOrderID = @InSalesOrderID 
 update Sys_Ratify set Dr=1 where TableName='XS_SalesOrder' and KeyColumnName='InSalesOrderID' and KeyColumnValue=@InSalesOrderID", SolveZa.QConvert.ToInt32(Record.Rows[0]["InSalesOrderID"]));

            return ri;
        }

        /// <summary>
        /// 删除一组单据
        /// </summary>
        /// <param name="deleteBill">内部单据ID值组</param>
        /// <returns>删除的数量</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }

            int ri = 0;
            // Each entry is converted to int and deleted in turn. The result is the sum of what
            // the base call returns for each ID, so an empty list gives 0.
            foreach (object id in deleteBill)
            {
                ri += base.DeleteByInObjectID(@"update XS_SalesOrderDtl  set Dr=1   from XS_SalesOrderDtl
inner join XS_SalesOrder on XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
where  XS_SalesOrder.InSalesOrderID = @InSalesOrderID 
 update XS_SalesOrder  set Dr=1   where InSalesOrderID = @InSalesOrderID 
 update Sys_Ratify set Dr=1 where TableName='XS_SalesOrder' and KeyColumnName='InSalesOrderID' and KeyColumnValue=@InSalesOrderID", SolveZa.QConvert.ToInt32(id));
            }

            return ri;
        }

        /// <summary>
        /// 删除一组单据
        /// </summary>
        /// <param name="inObjectIDValues">内部单据ID值组</param>
        /// <returns>删除的数量</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int ri = 0;
            // Same per-ID loop as the list overload; an ID repeated in the array is processed
            // again each time it appears.
            foreach (int id in inObjectIDValues)
            {
                ri += base.DeleteByInObjectID(@"update XS_SalesOrderDtl  set Dr=1   from XS_SalesOrderDtl
inner join XS_SalesOrder on XS_SalesOrderDtl.InSalesOrderID = XS_SalesOrder.InSalesOrderID
where  XS_SalesOrder.InSalesOrderID = @InSalesOrderID 
 update XS_SalesOrder  set Dr=1   where InSalesOrderID = @InSalesOrderID 
 update Sys_Ratify set Dr=1 where TableName='XS_SalesOrder' and KeyColumnName='InSalesOrderID' and KeyColumnValue=@InSalesOrderID", id);
            }

            return ri;
        }
    }
}
