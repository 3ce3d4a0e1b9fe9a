/*
 * Manages a daily receive bill kept at three levels: a CK_DailyReceive header, CK_DailyReceiveDtl
 * details linked by InDailyReceiveID, and CK_DailyReceiveBarCode rows linked to details by
 * ParentSysNo = detail SysNo. The caller passes a DataSet whose tables carry these names.
 * LoadDataByInObjectIDSql, NewBill and CopyBill fill it and bind Record and the LowerLever records
 * to its tables, and SaveBill then writes those bound tables in one transaction. The delete
 * methods physically remove barcodes but only set Dr=1 on details, the header and matching
 * Sys_Ratify rows, and the detail load skips rows with Dr=1.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.CK.Logic
{
    public class CK_DailyReceive : DataObjectBase
    {
           #region 常量定义  
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "CK_DailyReceive";
        /// <summary>
        /// 主键名
        /// </summary>
        public const string PRIMARYKEY = "InDailyReceiveID";
        public const string INObjectID = "InDailyReceiveID";//对象InID
        public const string ObjectID = "DailyReceiveID";//对象编号
        public const string SELECT_BY_INBillID = "select * from CK_DailyReceive where InDailyReceiveID = @InDailyReceiveID";
        public const string DELETE_BY_INBillID = "update CK_DailyReceive  set Dr=1   where InDailyReceiveID = @InDailyReceiveID update Sys_Ratify set Dr=1 where TableName='CK_DailyReceive' and KeyColumnName='InDailyReceiveID' and KeyColumnValue=@InDailyReceiveID";
        #endregion

        #region 构造函数
        /// <summary>
        /// Unlike CK_AssDisemblyBarCode, no foreign key is set. The relation's delete SQL only
        /// flags the header and its Sys_Ratify rows, while the delete overrides below run their own
        /// batches that also reach details and barcodes.
        /// </summary>
        public CK_DailyReceive()
            : base()
        {
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = INObjectID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = relation;
        }

        #endregion

        #region 重载DataObjectBase的虚方法和继承方法

        /// <summary>
        /// Loads one bill with a three-statement batch whose result sets are mapped, in order, to
        /// the three table names in the array, so the SELECT order and the name order must match. A
        /// null dsSource returns without loading anything.
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }

            // This local hides the class constant of the same name, which selects only the header.
            // V_Base_Unit supplies the row's own unit through a left join, so a missing unit
            // leaves UnitName null. V_Base_Unit1 supplies the goods' base unit as BaseUnitName.
            // The inner joins drop any detail whose goods or base unit is not found. The barcode
            // select has no Dr filter, so barcodes of Dr=1 details still load.
            string SELECT_BY_INBillID =
                      "select * from CK_DailyReceive where InDailyReceiveID = @InDailyReceiveID " +
            		  "SELECT CK_DailyReceiveDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        "+
			     		 "GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,       "+
			     		 "PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        "+
			     		 "UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        "+
			     		 "GoodsCustomAName,GoodsCustomBName "+
					 "FROM CK_DailyReceiveDtl    "+
					 "INNER JOIN CK_DailyReceive ON CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID    "+
					 "INNER JOIN V_Base_Goods_Info ON CK_DailyReceiveDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    "+
					 "LEFT JOIN V_Base_Unit ON CK_DailyReceiveDtl.InUnitID=V_Base_Unit.InUnitID    "+
					 "INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID " +
            "WHERE   CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID  " +
            " and (CK_DailyReceiveDtl.Dr=0 or CK_DailyReceiveDtl.Dr is null) " +
            "select CK_DailyReceiveBarCode.* from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID";


            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME, "CK_DailyReceiveDtl", "CK_DailyReceiveBarCode" }, dsSource);


            // Binds each level to its loaded table, so SaveBill and the parameterless delete work
            // on these same tables.
            this.Record = dsSource.Tables[TABLENAME];
            this.LowerLever["CK_DailyReceiveDtl"].Record = dsSource.Tables["CK_DailyReceiveDtl"];
            this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record = dsSource.Tables["CK_DailyReceiveBarCode"];
            // Marks every loaded row Unchanged, so the GetChanges checks in SaveBill and
            // IsMulitUserUpdated see only edits made after loading.
            dsSource.AcceptChanges();
        }


        /// <summary>
        /// 删除单据及其明细和条码
        /// </summary>
        /// <returns>返回受影响行</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {

            int dltRowAffNumsSum = 0;
            // The batch deletes the bill's barcode rows, then sets Dr=1 on its details, on the
            // header and on Sys_Ratify rows keyed to this table and ID. The result is whatever
            // total the base overload reports for the whole batch.
            dltRowAffNumsSum = this.DeleteByInObjectID("Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID " + "update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID" + " update CK_DailyReceive  set Dr=1   where InDailyReceiveID = @InDailyReceiveID" + " update Sys_Ratify set Dr=1 where TableName='CK_DailyReceive' and KeyColumnName='InDailyReceiveID' and KeyColumnValue=@InDailyReceiveID", inObjectIDValue);
            return dltRowAffNumsSum;
        }

        /// <summary>
        /// Deletes the currently bound bill, taking its ID from the first header row. It returns 0
        /// without touching the database when no header table is bound or the table has no rows.
        /// </summary>
        public override int DeleteByInObjectID()
        {
            if (this.Record == null)
            {
                return 0;
            }

            if (this.Record.Rows == null)
            {
                return 0;
            }

            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }

            int dltRowAffNumsSum = 0;
            dltRowAffNumsSum = this.DeleteByInObjectID("Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID " + "update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID" + " update CK_DailyReceive  set Dr=1   where InDailyReceiveID = @InDailyReceiveID" + " update Sys_Ratify set Dr=1 where TableName='CK_DailyReceive' and KeyColumnName='InDailyReceiveID' and KeyColumnValue=@InDailyReceiveID", QConvert.ToInt32(this.Record.Rows[0]["InDailyReceiveID"]));
            return dltRowAffNumsSum;
        }

        /// <summary>
        /// 批量删除领用单
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list returns 0, and an empty list also returns 0 because the loop never runs.
            if (deleteBill == null)
            {
                return 0;
            }

            int dltRowAffNumsSum = 0;
            // Each key is converted with QConvert.ToInt32 and deleted by its own batch call, and
            // the counts are summed. The updates do not filter on Dr, so a key listed twice
            // matches its header and details again and counts toward the total a second time.
            foreach (object key in deleteBill)
            {
                dltRowAffNumsSum += this.DeleteByInObjectID("Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID " + "update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID" + " update CK_DailyReceive  set Dr=1   where InDailyReceiveID = @InDailyReceiveID" + " update Sys_Ratify set Dr=1 where TableName='CK_DailyReceive' and KeyColumnName='InDailyReceiveID' and KeyColumnValue=@InDailyReceiveID", QConvert.ToInt32(key));

            }

            return dltRowAffNumsSum;
        }

        /// <summary>
        /// 批量删除领用单
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int dltRowAffNumsSum = 0;
            // Same per-ID loop as the ArrayList overload; each int is boxed into key and converted
            // back by QConvert.ToInt32.
            foreach (object key in inObjectIDValues)
            {
                dltRowAffNumsSum += this.DeleteByInObjectID("Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID " + "update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID" + " update CK_DailyReceive  set Dr=1   where InDailyReceiveID = @InDailyReceiveID" + " update Sys_Ratify set Dr=1 where TableName='CK_DailyReceive' and KeyColumnName='InDailyReceiveID' and KeyColumnValue=@InDailyReceiveID", QConvert.ToInt32(key));
            }

            return dltRowAffNumsSum;
        }

        /// <summary>
        /// 删除某一个明细和条码数据
        /// </summary>
        /// <param name="sysNo">删除编码</param>
        /// <param name="inGoodsID">删除商品编码</param>
        /// <returns>返回受影响行</returns>
        public int DeleteDailyReceiveDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Sets Dr=1 only on the detail in this bill whose SysNo equals sysNo, then deletes
            // barcodes whose ParentSysNo is sysNo and whose detail has InGoodsID equal to
            // inGoodsID. For example, sysNo 12 with inGoodsID 7 removes detail 12's barcodes only
            // if that detail's goods is 7. Both numbers are written into the SQL text, while the
            // bill ID is bound as @InDailyReceiveID.
            return this.DeleteByInObjectID("update CK_DailyReceiveDtl  set Dr=1   from CK_DailyReceiveDtl inner join CK_DailyReceive on CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID where  CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID and CK_DailyReceiveDtl.SysNo=" + sysNo + " " + "Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID and CK_DailyReceiveDtl.InGoodsID=" + inGoodsID + " and ParentSysNo=" + sysNo, (inObjectIDValue));
        }

        /// <summary>
        /// 删除某一个明细的条码数据
        /// </summary>
        /// <param name="sysNo">明细编码</param>
        /// <param name="inGoodsID">商品编码</param>
        /// <param name="inObjectIDValue">单据InID</param>
        /// <returns>返回受影响行</returns>
        public int DeleteDailyReceiveBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Unlike DeleteDailyReceiveDtlAndBarCode, the goods filter here is on the barcode
            // row's own InGoodsID, and the detail row itself is left untouched.
            string Dtl1SysNo = "Delete CK_DailyReceiveBarCode from CK_DailyReceiveBarCode Inner Join CK_DailyReceiveDtl On CK_DailyReceiveDtl.SysNo = CK_DailyReceiveBarCode.ParentSysNo Where CK_DailyReceiveDtl.InDailyReceiveID = @InDailyReceiveID " +
                " and CK_DailyReceiveBarCode.InGoodsID=" + inGoodsID + " and ParentSysNo=" + sysNo;

            return this.DeleteByInObjectID(Dtl1SysNo, (inObjectIDValue));
        }
        #endregion

        #region 获取
        /// <summary>
        /// 获取全部单据信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Delegates entirely to the base GetDataObjects; no Dr filter is added here.
            return this.GetDataObjects();
        }
        #endregion

        #region 新开，复制，暂存，删除
        /// <summary>
        /// 新开单据
        /// </summary>
        /// <param name="dsCK_DailyReceive">要保存的数据集</param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCK_DailyReceive)
        {
            if (dsCK_DailyReceive == null)
            {
                return false;
            }

            // Empties every table, details and barcodes included, so the new bill starts with a
            // single header row and no lines.
            foreach (DataTable dt in dsCK_DailyReceive.Tables)
            {
                dt.Rows.Clear();
            }

            DataRow NewBill = dsCK_DailyReceive.Tables[TABLENAME].NewRow();
            // The internal ID must be set before the bill number, because Sys_BillIDRuleManager
            // builds the number from it.
            NewBill["InDailyReceiveID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            NewBill[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, NewBill["InDailyReceiveID"]);
            NewBill["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as text formatted with SysParameter.DateFormat rather than as
            // DateTime values.
            NewBill["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            NewBill["ReceiveDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            NewBill["RatifyState"] = (int)SysParameter.BillRatifyState.HaveInExecution;
            NewBill["InComID"] = UserInfo.InCompanyID;
           
            NewBill["InBillTypeID"] = 46;
            NewBill["ReceiveType"] = "内部领用";
            NewBill["ReceiveMan"] = UserInfo.InUserID;
            NewBill["InDeptID"] = UserInfo.InDeptID;
            dsCK_DailyReceive.Tables[TABLENAME].Rows.Add(NewBill);
            // Only the header is bound here. SaveBill binds the detail and barcode tables of this
            // same DataSet when their records are still null.
            this.Record = dsCK_DailyReceive.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="dsCK_DailyReceive">复制的数据集</param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsCK_DailyReceive)
        {
            if (dsCK_DailyReceive == null)
            {
                return false;
            }

            // Snapshots the dataset before clearing, because header and detail values are read
            // back from this copy. The header must have at least one row, since row 0 is the one
            // copied.
            DataSet dsOriginal = dsCK_DailyReceive.Copy();

            dsCK_DailyReceive.Tables[TABLENAME].Clear();
            DataRow NewBill = dsCK_DailyReceive.Tables[TABLENAME].NewRow();

            foreach (DataColumn Column in dsCK_DailyReceive.Tables[TABLENAME].Columns)
            {
                // Completed and returned totals are not carried over; they are set to 0 below.
                if (Column.ColumnName.Equals("TotalFinishQuantity") || Column.ColumnName.Equals("TotalBackQuantity"))
                {
                    continue;
                }

                NewBill[Column.ColumnName] = dsOriginal.Tables[TABLENAME].Rows[0][Column.ColumnName];
            }
            // ID, number, dates, state and ownership are overwritten so the copy is a fresh bill
            // of the current user. Fields not listed here, such as ReceiveType, come from the
            // source.
            NewBill["InDailyReceiveID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            NewBill[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, NewBill["InDailyReceiveID"]);
            NewBill["DoBillUser"] = UserInfo.InUserID;
            NewBill["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            NewBill["ReceiveDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            NewBill["RatifyState"] = (int)SysParameter.BillRatifyState.HaveInExecution;
            NewBill["TotalFinishQuantity"] = 0;
            NewBill["TotalBackQuantity"] = 0;
            NewBill["InBillTypeID"] = 46;
            NewBill["ReceiveMan"] = UserInfo.InUserID;
            NewBill["InDeptID"] = UserInfo.InDeptID;
            NewBill["InComID"] = UserInfo.InCompanyID;
            dsCK_DailyReceive.Tables[TABLENAME].Rows.Add(NewBill);
            this.Record = dsCK_DailyReceive.Tables[TABLENAME];

            #region  CK_DailyReceiveDtl
            dsCK_DailyReceive.Tables["CK_DailyReceiveDtl"].Clear();
            // Each source detail is rebuilt and linked to the new header ID. FinishQuantity and
            // BackQuantity are skipped and keep the new row's defaults. Only the header and detail
            // tables are rebuilt here.
            foreach (DataRow original in dsOriginal.Tables["CK_DailyReceiveDtl"].Rows)
            {

                DataRow copyRow = dsCK_DailyReceive.Tables["CK_DailyReceiveDtl"].NewRow();
                foreach (DataColumn Column in dsCK_DailyReceive.Tables["CK_DailyReceiveDtl"].Columns)
                {
                    if (Column.ColumnName.Equals("FinishQuantity") || Column.ColumnName.Equals("BackQuantity"))
                    {
                        continue;
                    }

                    copyRow[Column.ColumnName] = original[Column.ColumnName];
                }

                // SaveBill only assigns a SysNo to Added rows whose SysNo is still 0, so copied
                // details keep this value when saved.
                copyRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_DailyReceiveDtl");
                copyRow["InDailyReceiveID"] = NewBill["InDailyReceiveID"];

                dsCK_DailyReceive.Tables["CK_DailyReceiveDtl"].Rows.Add(copyRow);

                // This is assigned inside the loop, so the detail record is rebound only when the
                // source bill has at least one detail.
                this.LowerLever["CK_DailyReceiveDtl"].Record = dsCK_DailyReceive.Tables["CK_DailyReceiveDtl"];

            }
            #endregion

            dsOriginal.Dispose();
            return true;
        }
        /// <summary>
        /// 暂存领用单
        /// </summary>
        /// <returns>返回受影响行</returns>
        public virtual int SaveBill()
        {
            int dltRowAffNumsSum = 0;
            //无数据
            if (this.Record == null || this.Record.Rows == null)
            {
                return 0;
            }

            // Header, details and barcodes are saved in one transaction. The returned count is the
            // header save's result only, because the results of the two lower-level Save calls are
            // not used.
            try
            {
                ///打开事务

                this.BeginTransaction();
                //先保存领用单
                dltRowAffNumsSum = base.Save();
                //保存领用明细
                if (this.LowerLever["CK_DailyReceiveDtl"].Record == null)
                {
                    // Falls back to the table of the same name in the header's DataSet, which is
                    // how bills started by NewBill or CopyBill reach the database.
                    this.LowerLever["CK_DailyReceiveDtl"].Record = this.Record.DataSet.Tables["CK_DailyReceiveDtl"];
                }

                // IDs are filled in only when at least one detail was added. In that case every
                // non-deleted row, modified ones included, is pointed at the header's
                // InDailyReceiveID. Deleted rows are skipped because accessing a deleted DataRow's
                // current values throws.
                if (this.LowerLever["CK_DailyReceiveDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dtlRow in this.LowerLever["CK_DailyReceiveDtl"].Record.Rows)
                    {
                        // A new row keeps a SysNo it already has, such as one set by CopyBill.
                        // Only a value that QConvert.ToInt32 turns into 0 gets a fresh one.
                        if (dtlRow.RowState == DataRowState.Added && QConvert.ToInt32(dtlRow["SysNo"]).Equals(0))
                        {//新增
                            dtlRow["SysNo"] = this.GetBillSysNoValue("CK_DailyReceiveDtl");
                        }

                        if (dtlRow.RowState != DataRowState.Deleted) dtlRow["InDailyReceiveID"] = this.Record.Rows[0]["InDailyReceiveID"];

                    }
                }

                //保存领用明细条码
                if (this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record == null)
                {
                    this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record = this.Record.DataSet.Tables["CK_DailyReceiveBarCode"];
                }

                //保存领用明细条码
                if (this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                    // Barcodes only receive a SysNo here. ParentSysNo is not set, so it must
                    // already hold the detail's SysNo for the load and delete joins to find the
                    // barcode.
                    foreach (DataRow barCodeRow in this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record.Rows)
                    {
                        if (barCodeRow.RowState == DataRowState.Added && QConvert.ToInt32(barCodeRow["SysNo"]).Equals(0))
                        {//新增
                            barCodeRow["SysNo"] = this.GetBillSysNoValue("CK_DailyReceiveBarCode");
                        }

                    }
                }
                // Writes run in order: header, then details, then barcodes.
                this.Save(this.LowerLever["CK_DailyReceiveDtl"].Record);
                this.Save(this.LowerLever["CK_DailyReceiveDtl"].LowerLever["CK_DailyReceiveBarCode"].Record);

                this.Commit();
                // Accepting after Commit marks the saved rows Unchanged, so the GetChanges checks
                // on the next call find nothing left over from this save.
                this.Record.DataSet.AcceptChanges();
                return dltRowAffNumsSum;
            }
            catch (Exception e)
            {
                // RejectChanges undoes every unaccepted edit in the dataset, including the SysNo
                // and parent IDs set above and the user's own changes. Only then is the
                // transaction rolled back and the exception rethrown.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// 是否多用户同时修改
        /// </summary>
        /// <returns></returns>
        public virtual bool IsMulitUserUpdated()
        {
            // Returns true when nothing is bound or no header row is Modified. Only a modified
            // header triggers the database comparison, so edits limited to detail rows return true
            // without a check.
            bool returnValue = true;
            if (this.Record == null || this.Record.Rows == null)
            {
                return true;
            }


            if (this.Record.GetChanges(DataRowState.Modified) != null)
            {

                // Clone copies the schema only, giving empty tables with the same names to receive
                // the fresh database read.
                DataSet dsDB = this.Record.DataSet.Clone();

                // Same header and detail batch as LoadDataByInObjectIDSql but without the barcode
                // select, so barcodes are never compared.
                string SELECT_BY_INBillID =
          "select * from CK_DailyReceive where InDailyReceiveID = @InDailyReceiveID " +
                    "SELECT CK_DailyReceiveDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        " +
                   "GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,       " +
                   "PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        " +
                   "UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        " +
                   "GoodsCustomAName,GoodsCustomBName " +
               "FROM CK_DailyReceiveDtl    " +
               "INNER JOIN CK_DailyReceive ON CK_DailyReceiveDtl.InDailyReceiveID = CK_DailyReceive.InDailyReceiveID    " +
               "INNER JOIN V_Base_Goods_Info ON CK_DailyReceiveDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    " +
               "LEFT JOIN V_Base_Unit ON CK_DailyReceiveDtl.InUnitID=V_Base_Unit.InUnitID    " +
               "INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID " +
               "WHERE   CK_DailyReceive.InDailyReceiveID = @InDailyReceiveID  " +
               " and (CK_DailyReceiveDtl.Dr=0 or CK_DailyReceiveDtl.Dr is null)";

                this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InDailyReceiveID"]), new string[] { TABLENAME, "CK_DailyReceiveDtl" }, dsDB);

                // When JudgeDataRowHasModify returns true, the local unaccepted edits are
                // discarded and false is returned, leaving the caller's dataset at its last
                // accepted values.
                bool judge = this.JudgeDataRowHasModify(this.Record.DataSet, dsDB, TABLENAME, "CK_DailyReceiveDtl");
                if (judge)
                {
                    this.Record.DataSet.RejectChanges();
                    returnValue = false;
                }
            }
            return returnValue;
        }
        #endregion
    }
}
