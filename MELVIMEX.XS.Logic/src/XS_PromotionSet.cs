/*
 * Handles promotion schemes stored as a header row in XS_PromotionSet with detail lines in
 * XS_PromotionSetDtl, both held in one DataSet that the caller supplies. NewBill or CopyBill
 * prepares that DataSet with a fresh header (new internal ID, bill number and defaults), and
 * LoadDataByInObjectIDSql fills it from the database. Each of these points Record and the detail
 * object's Record at the DataSet's tables, and SaveBill depends on that link. SaveBill writes the
 * header and then the lines in one transaction. Deletes never remove rows; they set Dr=1, and
 * every query here skips rows flagged that way.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.Logic
{
    /// <summary>
    /// 营销方案业务实体类  进销存
    /// </summary>
    public class XS_PromotionSet : DataObjectBase
    {
        public const string TABLENAME = "XS_PromotionSet";
        public const string PRIMARYKEY = "InPromotionSetID";
        public const string INObjectID = "InPromotionSetID";
        public const string ObjectID = "PromotionSetID";

        #region sql

        /// <summary>
        /// 根据营销方案内码查找营销方案
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from XS_PromotionSet where InPromotionSetID = @InPromotionSetID";

        public const string DELETE_BY_INBillID = "update XS_PromotionSet  set Dr=1   where InPromotionSetID = @InPromotionSetID " +
                          "update Sys_Ratify set Dr=1 where TableName='XS_PromotionSet' and KeyColumnName='InPromotionSetID' and KeyColumnValue=@InPromotionSetID";

        #endregion

        /// <summary>
        /// 查询营销方案视图
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建数据集
        /// </summary>
        /// <param name="dsXS_PromotionSet"></param>
        public bool NewBill(DataSet dsXS_PromotionSet)
        {
            // A null DataSet returns false and nothing is changed; otherwise the DataSet must
            // already contain a table named TABLENAME with the columns assigned below.
            if (dsXS_PromotionSet == null)
            {
                return false;
            }
            // Rows.Clear removes the rows outright rather than marking them Deleted, so a later
            // save writes only the new row as an insert.
            foreach (DataTable dt in dsXS_PromotionSet.Tables)
            {
                dt.Rows.Clear();
            }
            // The internal ID is generated first because the bill-number rule takes it as an
            // input, so these two lines cannot be swapped.
            DataRow newdr = dsXS_PromotionSet.Tables[TABLENAME].NewRow();

            //生成内码
            newdr["InPromotionSetID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            //生成单号
            newdr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newdr["InPromotionSetID"]);
            //新增单据默认值
            newdr["DoBillUser"] = UserInfo.InUserID;
            // DoBillDate and PromotionDate use the system date format and may carry a time, while
            // StartDate and EndDate below keep only the date. A new scheme therefore runs from the
            // start to the end of today unless it is edited.
            newdr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            newdr["PromotionDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            //计划开始日期
            newdr["StartDate"] = DateTime.Now.ToString("yyyy-MM-dd");//前台控件为 date-10格式，不带时分秒
            //计划结束
            newdr["EndDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            newdr["StartTime"] = "00:00:00";
            newdr["EndTime"] = "23:59:59";
            newdr["RatifyState"] = BillRatifyState.Saved;
            newdr["InUserID"] = UserInfo.InUserID;
            newdr["InComID"] = UserInfo.InCompanyID;
            newdr["InDeptID"] = UserInfo.InDeptID;

            dsXS_PromotionSet.Tables[TABLENAME].Rows.Add(newdr);
            // Record must point at the header table for SaveBill and the parameterless
            // DeleteByInObjectID to find the row.
            Record = dsXS_PromotionSet.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 复制新建
        /// </summary>
        /// <param name="dsXS_PromotionSet"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsXS_PromotionSet)
        {
            // A null DataSet returns false. The header table must hold at least one row, because
            // Rows[0] of the backup is read below.
            if (dsXS_PromotionSet == null)
            {
                return false;
            }

            //备份数据
            DataSet ds = dsXS_PromotionSet.Copy();

            //清空数据
            dsXS_PromotionSet.Tables[TABLENAME].Clear();

            //复制主表
            DataRow newdr = dsXS_PromotionSet.Tables[TABLENAME].NewRow();
            //复制主表所有列
            foreach (DataColumn dc in dsXS_PromotionSet.Tables[TABLENAME].Columns)
            {
                // The backup is a Copy of the same DataSet, so every current column name exists in
                // it and the copy matches column for column.
                newdr[dc.ColumnName] = ds.Tables[TABLENAME].Rows[0][dc.ColumnName];
            }

            //生成内码
            newdr["InPromotionSetID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // The copied internal ID and bill number are overwritten, so the copy gets its own
            // identity before it is added. Only the identity, dates, approval state and owner
            // fields are reset; every other header value is carried over.
            newdr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newdr["InPromotionSetID"]);
            //新增单据默认值
            newdr["DoBillUser"] = UserInfo.InUserID;
            newdr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newdr["PromotionDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            newdr["StartDate"] = DateTime.Now.ToString("yyyy-MM-dd");//前台控件为 date-10格式，不带时分秒
            //计划结束
            newdr["EndDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            newdr["StartTime"] = "0:00:00";
            newdr["EndTime"] = "23:59:59";
            newdr["RatifyState"] = BillRatifyState.Saved;

            newdr["InUserID"] = UserInfo.InUserID;
            newdr["InComID"] = UserInfo.InCompanyID;
            newdr["InDeptID"] = UserInfo.InDeptID;

            // The header table was cleared rather than rolled back, so this row is in the Added
            // state and is saved as a new scheme.
            dsXS_PromotionSet.Tables[TABLENAME].Rows.Add(newdr);
            Record = dsXS_PromotionSet.Tables[TABLENAME];

            //复制下层表
            dsXS_PromotionSet.Tables[XS_PromotionSetDtl.TABLENAME].Clear();
            // Each copied line gets a new SysNo and the new header's ID.
            foreach (DataRow dr in ds.Tables[XS_PromotionSetDtl.TABLENAME].Rows)
            {
                DataRow newDr = dsXS_PromotionSet.Tables[XS_PromotionSetDtl.TABLENAME].NewRow();
                foreach (DataColumn dc in dsXS_PromotionSet.Tables[XS_PromotionSetDtl.TABLENAME].Columns)
                {
                    newDr[dc.ColumnName] = dr[dc.ColumnName];
                }
                newDr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(XS_PromotionSetDtl.TABLENAME);
                newDr[PRIMARYKEY] = newdr[XS_PromotionSet.PRIMARYKEY];

                dsXS_PromotionSet.Tables[XS_PromotionSetDtl.TABLENAME].Rows.Add(newDr);
                // This is set inside the loop, so when the source has no detail lines the detail
                // Record stays unchanged. SaveBill covers that case by falling back to the
                // DataSet's detail table.
                LowerLever[XS_PromotionSetDtl.TABLENAME].Record = dsXS_PromotionSet.Tables[XS_PromotionSetDtl.TABLENAME];
            }

            // The backup is only needed while copying and is discarded here; the caller's DataSet
            // now holds the new copy.
            ds.Dispose();

            return true;
        }

        /// <summary>
        /// 保存数据集
        /// </summary>
        public virtual int SaveBill()
        {
            // The value returned is the row count from saving the header only; the detail save
            // result is not added. A null Record gives 0 with no database work.
            int result = 0;
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // The header and detail saves share this transaction, so a failure in either
                // leaves neither written.
                BeginTransaction();

                result = this.Save();

                // When the detail Record was never assigned, for example after a copy with no
                // lines, it is taken from the same DataSet as the header.
                if (LowerLever[XS_PromotionSetDtl.TABLENAME].Record == null)
                {
                    LowerLever[XS_PromotionSetDtl.TABLENAME].Record = Record.DataSet.Tables[XS_PromotionSetDtl.TABLENAME];
                }
                // GetChanges returns null when no rows are in the Added state, so when nothing was
                // added the loop is skipped.
                if (LowerLever[XS_PromotionSetDtl.TABLENAME].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever[XS_PromotionSetDtl.TABLENAME].Record.Rows)
                    {
                        // Only new lines with a SysNo of 0 get a number from GetBillSysNoValue.
                        // Lines copied by CopyBill already carry one and keep it.
                        if (dr.RowState == DataRowState.Added
                            && (QConvert.ToInt32(dr["SysNo"]).Equals(0)))
                        {
                            dr["SysNo"] = GetBillSysNoValue(XS_PromotionSetDtl.TABLENAME);
                        }
                        // Deleted rows are skipped because writing to a deleted DataRow throws.
                        // Every other row, including rows marked Modified, is stamped with the
                        // header's internal ID.
                        if (dr.RowState != DataRowState.Deleted)
                            dr[XS_PromotionSet.PRIMARYKEY] = Record.Rows[0][XS_PromotionSet.PRIMARYKEY];
                    }
                }
                // Detail lines are saved after the header, so the header key they were given above
                // is already written.
                this.Save(LowerLever[XS_PromotionSetDtl.TABLENAME].Record);

                Commit();

                // AcceptChanges runs only after Commit, which marks every row Unchanged so the
                // next SaveBill sends only later edits.
                Record.DataSet.AcceptChanges();

                return result;
            }
            catch (Exception error)
            {
                //出错后回滚数据状态
                Record.DataSet.RejectChanges();
                // RejectChanges first returns the in-memory rows to their last accepted state, and
                // Rollback then undoes the database writes. The exception is passed on to the
                // caller.
                Rollback();
                throw error;
            }
        }

        /// <summary>
        /// 获取销售订单相关信息
        /// </summary>
        /// <param name="saleBillID"></param>
        /// <returns></returns>
        public DataTable GetSaleBill(string saleBillID)
        {
            // The bill number is placed directly in the SQL text with single quotes doubled.
            // string.Format turns a null argument into an empty string, so a null ID matches
            // SalesBillID=''. All joins are LEFT, so a bill missing its client, department,
            // carrier, region or salesman still returns, with null names.
            string sqlGet = string.Format(
              @"SELECT    XS_PromotionSet.InSalesBillID,  XS_PromotionSet.SalesBillID, dbo.FormatDate(XS_PromotionSet.SalesBillTime)SalesBillTime, Base_Client.ClientName, Base_Region.RegionName, XS_PromotionSet.CliContacter, XS_PromotionSet.CliPhone, XS_PromotionSet.ContractNO, XS_PromotionSet.SendTime,Base_Transport.TransportName, v_Base_User.UserName AS SalesManName, Base_Dept.DeptName FROM         XS_PromotionSet LEFT JOIN Base_Client ON XS_PromotionSet.InClientID = Base_Client.InClientID left JOIN Base_Dept ON XS_PromotionSet.InDeptID = Base_Dept.InDeptID left JOIN Base_Transport ON XS_PromotionSet.InTransportID = Base_Transport.InTransportID left JOIN Base_Region ON Base_Client.InRegionID = Base_Region.InRegionID left JOIN v_Base_User ON XS_PromotionSet.SalesMan = v_Base_User.InUserID where XS_PromotionSet.SalesBillID='{0}' and isnull(XS_PromotionSet.Dr,0)<>1 ", saleBillID == null ? null : saleBillID.Replace("'", "''"));
            return DataAccess.GetDataTableBySQL(sqlGet);
        }

        public DataTable GetClientInfo(string saleRelBillID)
        {
            // The INNER JOIN to the detail lines gives one row per line, and a bill with no lines
            // returns no rows. The join on v_Base_Goods also drops lines whose goods are absent
            // from that view.
            string sqlGet = string.Format(
          @"SELECT   XS_PromotionSet.InSalesBillID,  XS_PromotionSet.SalesBillID, XS_PromotionSet.InClientID, v_Base_Client.ClientName, XS_PromotionSetDtl.InGoodsID, v_Base_Goods.GoodsName, XS_PromotionSetDtl.Quantity FROM         XS_PromotionSet LEFT JOIN v_Base_Client ON XS_PromotionSet.InClientID = v_Base_Client.InClientID INNER JOIN XS_PromotionSetDtl ON XS_PromotionSet.InSalesBillID = XS_PromotionSetDtl.InSalesBillID INNER JOIN v_Base_Goods ON XS_PromotionSetDtl.InGoodsID = v_Base_Goods.InGoodsID  where XS_PromotionSet.SalesBillID='{0}' and isNull(XS_PromotionSet.Dr,0)<>1 ", saleRelBillID == null ? null : saleRelBillID.Replace("'", "''"));
            return DataAccess.GetDataTableBySQL(sqlGet);
        }

        /// <summary>
        /// 发货明细
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <returns></returns>
        public DataTable GetShipMent(int inSalesBillID)
        {
            // The rows are built entirely by the stored procedure, which receives the internal
            // bill ID as its only argument.
            return DataAccess.GetDataTableByProc("proc_GetProSaleDegree", inSalesBillID);
        }

        /// <summary>
        /// 判断是否是现金结算
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <returns></returns>
        public int GetInPoClearIDByInSalesBillID(int inSalesBillID)
        {
            // The query counts bills with this internal ID whose settlement method carries the
            // name given in the query. A result of 0 means no match; any higher count means the
            // bill uses that settlement method.
            string sql = string.Format(@"SELECT count(*) FROM dbo.XS_PromotionSet INNER JOIN Base_POClear ON Base_POClear.InPOClearID=XS_PromotionSet.InPOClearID "
          + " WHERE Base_POClear.POClearName='现金结算' and InSalesBillID={0}", inSalesBillID);
            object count = DataAccess.GetObject(sql);
            return QConvert.ToInt32(count);
        }

        /// <summary>
        /// The filter string is handed unchanged to the stored procedure, which builds the result.
        /// </summary>
        public DataTable GetSaleBillNoDelivery(string filter)
        {
            return DataAccess.GetDataTableByProc("proc_GetSaleBillNoDelivery", filter);
        }

        public XS_PromotionSet()
        {
            // This relation tells the base class which table, bill number column, key and
            // parameter name to use. It also supplies the SQL for loading and soft-deleting a
            // single scheme by its internal ID.
            DataObjectRelation r = new DataObjectRelation();
            r.TableName = XS_PromotionSet.TABLENAME;
            r.BillID = XS_PromotionSet.ObjectID;
            r.RelParam = XS_PromotionSet.INObjectID;
            r.PrimaryKey = XS_PromotionSet.INObjectID;
            r.LoadData_By_RelSql = SELECT_BY_INBillID;
            r.Delete_By_RelSql = XS_PromotionSet.DELETE_BY_INBillID;
            this.DORelation = r;
        }

        /// <summary>
        /// 根据营销方案内码查询营销方案并附带连接表与基础信息表
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            #region sql
            // One batch returns two result sets, the header first and then its lines, in the same
            // order as the tables array below. The INNER JOIN to V_Base_Goods_Info drops lines
            // whose goods are missing from that view, while the LEFT JOIN keeps lines with no
            // unit. Lines flagged Dr=1 are excluded.
            string sql = @"select * from XS_PromotionSet where InPromotionSetID = @InPromotionSetID SELECT XS_PromotionSetDtl.*,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM XS_PromotionSetDtl INNER JOIN XS_PromotionSet ON XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID INNER JOIN V_Base_Goods_Info ON XS_PromotionSetDtl.InGoodsID = V_Base_Goods_Info.InGoodsID 
  LEFT JOIN V_Base_Unit ON XS_PromotionSetDtl.InUnitID=V_Base_Unit.InUnitID WHERE   XS_PromotionSet.InPromotionSetID = @InPromotionSetID  and (XS_PromotionSetDtl.Dr=0 or XS_PromotionSetDtl.Dr is null)";
            #endregion

            // A null DataSet makes this a no-op, and Record is left untouched.
            if (dsSource == null)
            {
                return;
            }

            //返回表名序列
            string[] tables = new string[2] { TABLENAME, XS_PromotionSetDtl.TABLENAME };

            //调用基类方法
            base.LoadDataByInObjectIDSql(sql, inObjectIDValue, tables, dsSource);

            //将数据赋值
            this.Record = dsSource.Tables[TABLENAME];
            this.LowerLever[XS_PromotionSetDtl.TABLENAME].Record = dsSource.Tables[XS_PromotionSetDtl.TABLENAME];

            // Freshly loaded rows are accepted so they start as Unchanged, and SaveBill then
            // writes only what the user edits.
            dsSource.AcceptChanges();
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;

            // The detail lines are flagged first and then the header and approval records, all in
            // one batch that binds @InPromotionSetID once. The trailing space keeps the appended
            // statements separate.
            result += base.DeleteByInObjectID("update XS_PromotionSetDtl  set Dr=1   from XS_PromotionSetDtl "
            + "inner join XS_PromotionSet on XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID where  "
            + "XS_PromotionSet.InPromotionSetID = @InPromotionSetID "
            + XS_PromotionSet.DELETE_BY_INBillID, inObjectIDValue);

            return result;
        }

        public override int DeleteByInObjectID()
        {
            // This deletes the scheme currently loaded in Record. A null Record or one with no
            // rows returns 0, and only the first row's internal ID is used.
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

            int result = 0;

            result = 0;
            result += base.DeleteByInObjectID("update XS_PromotionSetDtl  set Dr=1   from XS_PromotionSetDtl "
            + "inner join XS_PromotionSet on XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID where  "
            + "XS_PromotionSet.InPromotionSetID = @InPromotionSetID "
            + XS_PromotionSet.DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InPromotionSetID"]));

            return result;
        }

        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }

            int result = 0;

            // Each element is converted to an int ID and soft-deleted by its own base call, and
            // the returned counts are added together.
            foreach (object o in deleteBill)
            {
                result += base.DeleteByInObjectID("update XS_PromotionSetDtl  set Dr=1   from XS_PromotionSetDtl "
          + "inner join XS_PromotionSet on XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID where  "
          + "XS_PromotionSet.InPromotionSetID = @InPromotionSetID "
          + XS_PromotionSet.DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return result;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int result = 0;
            // The same soft delete as the ArrayList overload, run once per ID, with the counts
            // summed. A null array returns 0.
            foreach (int inObjectID in inObjectIDValues)
            {
                result += base.DeleteByInObjectID("update XS_PromotionSetDtl  set Dr=1   from XS_PromotionSetDtl "
          + "inner join XS_PromotionSet on XS_PromotionSetDtl.InPromotionSetID = XS_PromotionSet.InPromotionSetID where  "
          + "XS_PromotionSet.InPromotionSetID = @InPromotionSetID "
          + XS_PromotionSet.DELETE_BY_INBillID, QConvert.ToInt32(inObjectID));
            }
            return result;
        }
    }
}
