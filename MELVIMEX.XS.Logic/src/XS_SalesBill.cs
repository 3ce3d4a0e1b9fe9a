/*
 * Loads, creates, copies, saves and soft-deletes sales bills, each made of one XS_SalesBill header
 * row and its XS_SalesBillDtl detail rows held in a caller's DataSet. Record holds the header
 * table and LowerLever["XS_SalesBillDtl"].Record the detail table: LoadDataByInObjectIDSql and
 * CopyBill set both, NewBill sets only the header, and SaveBill falls back to the header DataSet's
 * detail table when the detail Record is null. SaveBill, IsMulitUserUpdated and the parameterless
 * DeleteByInObjectID read Record, so a load, new or copy must come first. Deletion removes no
 * rows; it sets Dr=1 on details, header and matching Sys_Ratify rows. The remaining methods are
 * standalone lookups that return a DataTable or a scalar.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.XS.Logic
{
    /// <summary>
    /// XS_SalesBill 的摘要说明。
    /// </summary>
    public class XS_SalesBill : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "XS_SalesBill";
        /// <summary>
        /// 单据编号的主键
        /// </summary>
        public const string PRIMARYKEY = "InSalesBillID";
        /// <summary>
        /// 销售单的iN编号名称
        /// </summary>
        public const string INObjectID = "InSalesBillID";
        /// <summary>
        /// 单据编号名称
        /// </summary>
        public const string ObjectID = "SalesBillID";
        /// <summary>
        /// 通过销售单单据编号查询的SQL语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from XS_SalesBill where InSalesBillID = @InSalesBillID";
        /// <summary>
        /// 通过销售单单据编号删除的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update XS_SalesBill  set Dr=1   where InSalesBillID = @InSalesBillID " +
            "update Sys_Ratify set Dr=1 where TableName='XS_SalesBill' and KeyColumnName='InSalesBillID' and KeyColumnValue=@InSalesBillID";

        /// <summary>
        /// 初始化XS_SalesBill类的一个新实例。
        /// </summary>
        public XS_SalesBill()
        {
            // The relation tells the base class which table, number columns, key and SQL this
            // object uses; every field is filled before the whole value is assigned to DORelation.
            DataObjectRelation dor = default(DataObjectRelation);
            dor.TableName = XS_SalesBill.TABLENAME;
            dor.BillID = XS_SalesBill.ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = XS_SalesBill.SELECT_BY_INBillID;
            dor.Delete_By_RelSql   = XS_SalesBill.DELETE_BY_INBillID;
            this.DORelation = dor;
        }

        /// <summary>
        /// 通过内部编号装载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据编号的相对主键值</param>
        /// <param name="dsSource">数据集名称</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored, and Record and the detail Record keep whatever they held
            // before.
            if (dsSource == null)
                return;
            // Two statements run in one batch: the header row, then its detail rows joined to the
            // goods and unit views. The inner joins drop detail rows whose goods or base unit is
            // missing from those views. The left join to V_Base_Unit keeps rows with no chosen
            // unit, and their UnitName is then null. Detail rows with Dr set to anything other
            // than 0 or null are left out as deleted.
            string strSQL = " select * from XS_SalesBill where InSalesBillID = @InSalesBillID "
                + @" SELECT XS_SalesBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName, 
       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12, 
       GoodsCustomAName,GoodsCustomBName,LowerSalePrice FROM XS_SalesBillDtl
    INNER JOIN XS_SalesBill ON XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID
    INNER JOIN V_Base_Goods_Info ON XS_SalesBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON XS_SalesBillDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE
   XS_SalesBill.InSalesBillID = @InSalesBillID  and (XS_SalesBillDtl.Dr=0 or XS_SalesBillDtl.Dr is null)";	 

            // The table names are matched to the result sets in order, so the header lands in
            // XS_SalesBill and the details in XS_SalesBillDtl.
            base.LoadDataByInObjectIDSql(strSQL, inObjectIDValue, new string[] { XS_SalesBill.TABLENAME, "XS_SalesBillDtl" }, dsSource);

            base.Record = dsSource.Tables[XS_SalesBill.TABLENAME];
            base.LowerLever["XS_SalesBillDtl"].Record = dsSource.Tables["XS_SalesBillDtl"];

            // Marks every loaded row Unchanged, so the later GetChanges calls in SaveBill and
            // IsMulitUserUpdated see only the user's edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除本单据
        /// </summary>
        /// <param name="inObjectIDValue">单据编号的相对主键值</param>
        /// <returns>删除是否成功</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iRecord = 0;
            // Soft delete in one batch: the detail rows, the header and its Sys_Ratify entries all
            // get Dr=1, and nothing is removed. The result is whatever count the base call reports
            // for the batch.
            iRecord = base.DeleteByInObjectID("update XS_SalesBillDtl  set Dr=1   from XS_SalesBillDtl inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID " 
            +" where  XS_SalesBill.InSalesBillID = @InSalesBillID update XS_SalesBill  set Dr=1   where InSalesBillID = @InSalesBillID update Sys_Ratify set Dr=1 " 
            +" where TableName='XS_SalesBill' and KeyColumnName='InSalesBillID' and KeyColumnValue=@InSalesBillID", inObjectIDValue);
            return iRecord;
        }

        /// <summary>
        /// 删除本单据
        /// </summary>
        /// <returns>删除是否成功</returns>
        public override int DeleteByInObjectID()
        {
            // With no header table or no header row there is no ID to delete, so 0 is returned
            // without touching the database.
            if (this.Record == null)
                return 0;
            if (this.Record.Rows == null)
                return 0;
            if (this.Record.Rows.Count <= 0)
                return 0;

            int iRecord = 0;
            iRecord = 0;
            // Deletes the bill whose InSalesBillID sits in the first header row, using the same
            // batch as the ID overload.
            iRecord = base.DeleteByInObjectID("update XS_SalesBillDtl  set Dr=1   from XS_SalesBillDtl inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID "
            + " where  XS_SalesBill.InSalesBillID = @InSalesBillID update XS_SalesBill  set Dr=1   where InSalesBillID = @InSalesBillID update Sys_Ratify set Dr=1 "
            + " where TableName='XS_SalesBill' and KeyColumnName='InSalesBillID' and KeyColumnValue=@InSalesBillID", QConvert.ToInt32(this.Record.Rows[0]["InSalesBillID"]));
            return iRecord;
        }

        /// <summary>
        /// 删除本单据
        /// </summary>
        /// <param name="deleteBill">将要删除的多个单据</param>
        /// <returns>删除是否成功</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            //如果数据库集对象没有被实例化，则返回 0
            if (deleteBill == null)
                return 0;

            int iRecord = 0;
            iRecord = 0;

            // Each element is converted with QConvert.ToInt32 and deleted with its own batch, and
            // the counts are summed. An empty list returns 0, and two bills each reporting 3 give
            // 6.
            foreach (object inObjectIDValue in deleteBill)
            {
                iRecord += base.DeleteByInObjectID("update XS_SalesBillDtl  set Dr=1   from XS_SalesBillDtl inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID "
                + " where  XS_SalesBill.InSalesBillID = @InSalesBillID update XS_SalesBill  set Dr=1   where InSalesBillID = @InSalesBillID update Sys_Ratify set Dr=1 "
                + " where TableName='XS_SalesBill' and KeyColumnName='InSalesBillID' and KeyColumnValue=@InSalesBillID", QConvert.ToInt32(inObjectIDValue));
            }
            return iRecord;
        }


        /// <summary>
        /// 删除多个单据
        /// </summary>
        /// <param name="inObjectIDValues">单据编号值</param>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            //如果数据库集对象没有被实例化，则返回 0
            if (inObjectIDValues == null)
                return 0;
            int iRecord = 0;
            iRecord = 0;

            // Runs the same per-ID batch as the ArrayList overload and sums the counts over the
            // array.
            foreach (int inObjectIDValue in inObjectIDValues)
            {
                iRecord += base.DeleteByInObjectID("update XS_SalesBillDtl  set Dr=1   from XS_SalesBillDtl inner join XS_SalesBill on XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID "
                + " where  XS_SalesBill.InSalesBillID = @InSalesBillID update XS_SalesBill  set Dr=1   where InSalesBillID = @InSalesBillID update Sys_Ratify set Dr=1 "
                + " where TableName='XS_SalesBill' and KeyColumnName='InSalesBillID' and KeyColumnValue=@InSalesBillID", QConvert.ToInt32(inObjectIDValue));
            }

            return iRecord;
        }

        /// <summary>
        /// 获取所有的销售单单据
        /// </summary>
        public DataTable GetAllBill()
        {
            // Delegates to the base GetDataObjects.
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsXS_SalesBill">销售单据数据集</param>
        /// <returns>新建是否成功</returns>
        public bool NewBill(DataSet dsXS_SalesBill)
        {
            if (dsXS_SalesBill == null)
                return false;

            // Clears the rows of every table in the set, details included, so only the new header
            // row will remain. The detail Record is not rebound here.
            foreach (DataTable dTable in dsXS_SalesBill.Tables)
            {
                dTable.Rows.Clear();
            }

            DataRow dr = dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].NewRow();
            //单据编号内部编号值
            dr["InSalesBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(XS_SalesBill.TABLENAME);
            // The display number is built from the inner ID drawn on the previous line, so the
            // inner ID must be assigned first.
            dr[XS_SalesBill.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(XS_SalesBill.TABLENAME, dr["InSalesBillID"]);

            // Batch and contract numbers come from their own sequences, XS_BatchNo and
            // XS_ContractNo, and each is turned into text by its own ID rule.
            int inForgingID = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
            dr["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", inForgingID);

            int inContractID = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
            dr["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", inContractID);

            dr["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as text in SysParameter.DateFormat, and all four take the current
            // time.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["SalesBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["SendTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            //审核状态
            dr["RatifyState"] = 1; // 0--新开单  1--未审核  2--已审核
            //销售业务员
            dr["inBillTypeID"] = 12;
            // Salesman, company and department default to the signed-in user.
            dr["SalesMan"] = UserInfo.InUserID;
            dr["InComID"] = UserInfo.InCompanyID;
            dr["InDeptID"] = UserInfo.InDeptID;
            //过账
            dr["IsPost"] = 0; //过账
            dr["IsFinishInvoice"] = 0; //未运行完成发票

            // The row stays in the Added state because AcceptChanges is not called, so SaveBill
            // will treat it as new.
            dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].Rows.Add(dr);

            //将新数据行的数据表赋值本类的Record字段
            base.Record = dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME];
            return true;

        }

        /// <summary>
        /// 复制本单据
        /// </summary>
        /// <param name="dsXS_SalesBill">销售单业务数据集</param>
        /// <returns>是或否</returns>
        public bool CopyBill(DataSet dsXS_SalesBill)
        {
            // Returns false with no change when no set is given. Otherwise the header table must
            // hold at least one row, because Rows[0] of the snapshot is read below.
            if (dsXS_SalesBill == null)
                return false;

            //利用数据集的Copy功能复制数据集
            DataSet dsOld = dsXS_SalesBill.Copy();

            //清除新数据集的行记录，然后再复制列到新记录行
            dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].Clear();
            // The dsOld snapshot is taken before both tables are cleared, because the new header
            // and details are rebuilt from it.
            DataRow dr = dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].NewRow();

            //将老数据集的行记录的内容复制到新行相应的列上
            foreach (DataColumn dc in dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].Columns)
            {
                // The finished, paid and charged-off totals and the source link are not copied, so
                // they keep the new row's defaults. TotalFinishQuantity is then set to 0 below.
                if (dc.ColumnName.Equals("TotalFinishQuantity") || dc.ColumnName.Equals("BillPaySumMoney") || dc.ColumnName.Equals("ChargeOffMoney") || dc.ColumnName.Equals("RelBillID"))
                {
                    continue;
                }
                // Only the first header row of the snapshot is copied.
                dr[dc.ColumnName] = dsOld.Tables[XS_SalesBill.TABLENAME].Rows[0][dc.ColumnName];
            }

            //修改相关列的内容
            dr["InSalesBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(XS_SalesBill.TABLENAME);
            // The inner ID, display number, batch and contract numbers are drawn fresh as in
            // NewBill rather than copied from the source.
            dr[XS_SalesBill.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(XS_SalesBill.TABLENAME, dr["InSalesBillID"]);
            
            int inForgingID = Sys_BillInIDValueManager.GetBillInIDValue("XS_BatchNo");
            dr["SalesBatch"] = Sys_BillIDRuleManager.GetBillIDValue("XS_BatchNo", inForgingID);

            int inContractID = Sys_BillInIDValueManager.GetBillInIDValue("XS_ContractNo");
            dr["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("XS_ContractNo", inContractID);

            // Dates, user, salesman, department, company and approval state are reset the same way
            // as in NewBill.
            dr["TotalFinishQuantity"] = 0;
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["SalesBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["SendTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            //审核状态
            dr["RatifyState"] = 1; // 0--新开单  1--未审核  2--已审核
            //销售业务员
            dr["inBillTypeID"] = 12;
            dr["SalesMan"] = UserInfo.InUserID;
            dr["InDeptID"] = UserInfo.InDeptID;     
            dr["InComID"] = UserInfo.InCompanyID;

            dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME].Rows.Add(dr);

            //将新数据行的数据表赋值本类的Record字段
            base.Record = dsXS_SalesBill.Tables[XS_SalesBill.TABLENAME];

            //清空明细表以重新存放复制的老单据相应的的明细表
            dsXS_SalesBill.Tables["XS_SalesBillDtl"].Clear();
            //将明细中每条记录存储到新的数据集中的明细表中
            foreach (DataRow dtlRow in dsOld.Tables["XS_SalesBillDtl"].Rows)
            {
                // Each source detail row becomes a new Added row in the cleared detail table.
                DataRow drDtl = dsXS_SalesBill.Tables["XS_SalesBillDtl"].NewRow();
                foreach (DataColumn dc in dsXS_SalesBill.Tables["XS_SalesBillDtl"].Columns)
                {
                    // Finished quantity and the links to a related bill are not carried over, so a
                    // copied line starts unlinked and unfinished.
                    if (dc.ColumnName.Equals("FinishQuantity") || dc.ColumnName.Equals("RelSysNo") || dc.ColumnName.Equals("RelInBillID")
                             || dc.ColumnName.Equals("RelBillID") || dc.ColumnName.Equals("RelBillTableName")
                            || dc.ColumnName.Equals("RelBillID"))
                    {
                        continue;
                    }
                    drDtl[dc.ColumnName] = dtlRow[dc.ColumnName];
                }
                // The line gets a new SysNo from the XS_SalesBillDtl sequence and the new header
                // ID. SaveBill keeps this SysNo, since it only replaces values that convert to 0.
                drDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesBillDtl");
                drDtl["InSalesBillID"] = dr["InSalesBillID"];

                // The detail Record is bound inside the loop, so with no source detail rows it
                // stays as it was. SaveBill then falls back to the set's own detail table.
                dsXS_SalesBill.Tables["XS_SalesBillDtl"].Rows.Add(drDtl);

                //将新数据表赋值到本类的下级类的记录属性
                this.LowerLever["XS_SalesBillDtl"].Record = dsXS_SalesBill.Tables["XS_SalesBillDtl"];
            }

            // The snapshot is released once every row has been copied.
            dsOld.Dispose();
            return true;
        }

        /// <summary>
        /// 保存本单据
        /// 本重写父类方法功能
        /// </summary>
        public virtual int SaveBill()
        {
            int iRecord = 0;
            // Returns 0 without opening a transaction when no header table is bound.
            if (this.Record == null || this.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                // The header and details are saved between BeginTransaction and Commit, and any
                // exception rolls both back.
                base.BeginTransaction();

                // The header save's count is what the method finally returns; the detail save's
                // count is not added to it.
                iRecord = base.Save();

                // Falls back to the detail table in the header's own DataSet, as needed after
                // NewBill, which binds only the header Record.
                if (this.LowerLever["XS_SalesBillDtl"].Record == null)
                    this.LowerLever["XS_SalesBillDtl"].Record = this.Record.DataSet.Tables["XS_SalesBillDtl"];

                //保存本单据为新增的销售单明细
                if (this.LowerLever["XS_SalesBillDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in this.LowerLever["XS_SalesBillDtl"].Record.Rows)
                    {
                        //显视是销售单新增的记录，并且没有重新赋值,为以后插入行记录重设新的子表编号处理
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = base.GetBillSysNoValue("XS_SalesBillDtl");

                        }
                        // Every line that is not deleted is tied to the header's InSalesBillID, so
                        // lines added before the header ID was known still point to it. Deleted
                        // rows are skipped because ADO.NET does not let their current values be
                        // read.
                        if (dr.RowState!=DataRowState.Deleted)
                            dr["InSalesBillID"] = this.Record.Rows[0]["InSalesBillID"];
                    }

                }

                base.Save(this.LowerLever["XS_SalesBillDtl"].Record);
                base.Commit();
                // After the commit, every row becomes Unchanged, so later GetChanges checks see no
                // pending edits.
                this.Record.DataSet.AcceptChanges();
                return iRecord;
            }
            catch (Exception e)
            {
                // Undoes every in-memory change since the last AcceptChanges, including the SysNo
                // and InSalesBillID values set above, then rolls back and rethrows.
                this.Record.DataSet.RejectChanges();
                base.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// 判定单据是否被他人所编辑
        /// </summary>
        /// <returns>是或否</returns>
        public virtual bool IsMulitUserUpdated()
        {
            // true is returned unless another user's change is found; a false result also means
            // the local edits have been discarded.
            bool isUpdated = true;
            // With no header table bound, true is returned.
            if (this.Record == null || this.Record.Rows == null)
                return true;
            // The check runs only when the header table holds Modified rows. Edits made only to
            // details, or only added rows, skip it and return true.
            if (this.Record.GetChanges(DataRowState.Modified) != null)
            {
                // Clone gives an empty set with the same schema to receive the current database
                // copy.
                DataSet dsSource = this.Record.DataSet.Clone();
                // Uses the same query as LoadDataByInObjectIDSql, so both sets hold comparable
                // rows.
                string strSQL = " select * from XS_SalesBill where InSalesBillID = @InSalesBillID "
                 + @" SELECT XS_SalesBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName, 
       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12, 
       GoodsCustomAName,GoodsCustomBName,LowerSalePrice FROM XS_SalesBillDtl
    INNER JOIN XS_SalesBill ON XS_SalesBillDtl.InSalesBillID = XS_SalesBill.InSalesBillID
    INNER JOIN V_Base_Goods_Info ON XS_SalesBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON XS_SalesBillDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE
   XS_SalesBill.InSalesBillID = @InSalesBillID  and (XS_SalesBillDtl.Dr=0 or XS_SalesBillDtl.Dr is null)";	 

                base.LoadDataByInObjectIDSql(strSQL, QConvert.ToInt32(this.Record.Rows[0]["InSalesBillID"]), new string[] { XS_SalesBill.TABLENAME, "XS_SalesBillDtl" }, dsSource);

                // Compares the local set with the fresh copy across both tables. When they differ,
                // the local changes are rejected and false is returned.
                bool hasUpdate = base.JudgeDataRowHasModify(this.Record.DataSet, dsSource, XS_SalesBill.TABLENAME, "XS_SalesBillDtl");
                if (hasUpdate)
                {
                    this.Record.DataSet.RejectChanges();
                    isUpdated = false;
                }
            }
            return isUpdated;
        }

        /// <summary>
        /// 获取销售出库单根据内部编号Sql
        /// </summary>
        /// <param name="InStorageOutBillID">销售出库单据内部编号</param>
        /// <returns>销售出库单的DataTable</returns>
        public DataTable GetStorageOutBill(int InStorageOutBillID)
        {
            // Returns header fields of one out bill, with the bill time passed through
            // dbo.FormatDate. The left joins give nulls for a missing client, department,
            // transport, region or user, and bills with Dr=1 are excluded. The int ID is written
            // inside quotes in the text.
            string condition = string.Format(@"SELECT 
                CK_StorageOutBill.InStorageOutBillID,
                CK_StorageOutBill.StorageOutBillID,
dbo.FormatDate(CK_StorageOutBill.StorageBillTime)StorageBillTime,
                Base_Client.ClientName, 
                Base_Region.RegionName, 
                CK_StorageOutBill.Contacter, 
                CK_StorageOutBill.Phone, 
                CK_StorageOutBill.DoTime,
Base_Transport.TransportName,
                v_Base_User.UserName AS SalesManName, 
                Base_Dept.DeptName
            FROM         
                CK_StorageOutBill LEFT JOIN Base_Client ON CK_StorageOutBill.InCompanyID = Base_Client.InClientID 
left JOIN Base_Dept ON CK_StorageOutBill.InDeptID = Base_Dept.InDeptID 
left JOIN Base_Transport ON CK_StorageOutBill.InTransportID = Base_Transport.InTransportID 
left JOIN Base_Region ON Base_Client.InRegionID = Base_Region.InRegionID 
left JOIN v_Base_User ON CK_StorageOutBill.SaleUser = v_Base_User.InUserID
where CK_StorageOutBill.InStorageOutBillID='{0}' and isnull(CK_StorageOutBill.Dr,0)<>1 ", InStorageOutBillID);

            return base.DataAccess.GetDataTableBySQL(condition);
        }

        /// <summary>
        /// 通过查询出库单的销售单号获取新的基础类型
        /// </summary>
        /// <param name="saleRelBillID">查询出库单的销售单号</param>
        /// <returns>销售出库单的数据集</returns>
        public DataTable GetClientInfo(string saleRelBillID)
        {
            // Returns one row per detail line of the bill with the given display number, not the
            // inner ID, so a bill with no lines or with unmatched goods returns no rows. Bills
            // with Dr=1 are excluded, and single quotes in the number are doubled before it goes
            // into the literal.
            string condition = string.Format(@"SELECT 
XS_SalesBill.InSalesBillID, 
XS_SalesBill.SalesBillID,
XS_SalesBill.InClientID,
v_Base_Client.ClientName, 
XS_SalesBillDtl.InGoodsID, 
v_Base_Goods.GoodsName,
XS_SalesBillDtl.Quantity
FROM         
XS_SalesBill LEFT JOIN v_Base_Client ON XS_SalesBill.InClientID = v_Base_Client.InClientID 
INNER JOIN XS_SalesBillDtl ON XS_SalesBill.InSalesBillID = XS_SalesBillDtl.InSalesBillID 
INNER JOIN v_Base_Goods ON XS_SalesBillDtl.InGoodsID = v_Base_Goods.InGoodsID 
where XS_SalesBill.SalesBillID='{0}' and isNull(XS_SalesBill.Dr,0)<>1 ", saleRelBillID == null ? null : saleRelBillID.Replace("'", "''"));

            return base.DataAccess.GetDataTableBySQL(condition);
        }

        /// <summary>
        /// 输入销售单内部编号获取见点结算的付款方式
        /// </summary>
        /// <param name="inSalesBillID">销售单内部编号</param>
        /// <returns>返回大于0的数值为购物付款</returns>
        public int GetInPoClearIDByInSalesBillID(int inSalesBillID)
        {
            // Counts matches where the bill's clearing method has the fixed name in the query. A
            // result of 0 means either no such bill or a different method.
            string sqlCondition = string.Format(@"SELECT count(*) FROM dbo.XS_SalesBill
INNER JOIN Base_POClear ON Base_POClear.InPOClearID=XS_SalesBill.InPOClearID 
WHERE Base_POClear.POClearName='现金结算' and InSalesBillID={0}",inSalesBillID);
            object obj = base.DataAccess.GetObject(sqlCondition);
            return QConvert.ToInt32(obj);
        }

        /// <summary>
        /// 获取未完成的发货通知明细（业务提示）
        /// </summary>
        /// <param name="filter">发货通知过滤条件</param>
        /// <returns>未完成的发货通知明细</returns>
        public DataTable GetSaleBillNoDelivery(string filter)
        {
            // The stored procedure receives the filter and the SysParameter.BeforeXSDay setting.
            return DataAccess.GetDataTableByProc("proc_GetSaleBillNoDelivery", new object[] { filter, SysParameter.BeforeXSDay });
        }

        /// <summary>
        /// 销售退货单根据内部编号获取未结算金额
        /// </summary>
        /// <param name="InSalesBillID">销售退货单内部编号</param>
        /// <returns>未结算金额</returns>
        public decimal GetChargeOffMoneyByBillID(int InSalesBillID)
        {
            // The outstanding amount is total minus paid minus charged off, with each null taken
            // as 0; for example, 1000 - 300 - 200 gives 500.
            string condition = string.Format(@"select (isNull(TotalMainMoney,0)-isNull(BillPaySumMoney,0)-isNull(ChargeOffMoney,0)) as ChargeOffMoney from dbo.XS_SalesBill where InSalesBillID={0}",InSalesBillID);

            object obj = base.DataAccess.GetObject(condition);
            return QConvert.ToDecimal(obj);
        }

        /// <summary>
        /// 判断关联的销售单是否已生成销售出库单
        /// </summary>
        /// <param name="SalesBillID">销售单内部编号</param>
        /// <returns>bool</returns>
        public bool isCreateSaleOut(string SalesBillID)
        {
            // Counts out bills that are not soft-deleted and whose RelBillID equals the given
            // number, with single quotes doubled.
            string sqlCondition = string.Format("select count(*) from CK_StorageOutBill where RelBillID='{0}' and isNull(Dr,0)<>1", SalesBillID == null ? null : SalesBillID.Replace("'", "''"));
            int isCreate = QConvert.ToInt32(base.DataAccess.GetObject(sqlCondition));
            // Only a count of exactly 1 returns false; a count of 0 or above 1 returns true.
            if (isCreate == 1)//(SalesBillID可对应多张订单)
                return false;
            else
                return true;
        }


    }
}
