/*
 * Loads, creates, copies, soft-deletes and saves a purchase application bill held in a caller's
 * DataSet. The bill is one header row in CG_PurchaseApply plus its lines in CG_PurchaseApplyDtl.
 * Record points at the header table and LowerLever["CG_PurchaseApplyDtl"].Record points at the
 * line table; loading or copying sets them, and SaveBill sets the line Record if it is still null.
 * The line object must already be registered in LowerLever, which CG_PurchaseApplyManager's
 * constructor does. Deleting never removes rows: it sets Dr=1 on lines, header and Sys_Ratify
 * rows, and loading hides lines whose Dr is 1.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
    public class CG_PurchaseApply : DataObjectBase
    {
        #region 表和字段名称

        public const string TABLENAME = "CG_PurchaseApply";
        public const string PRIMARYKEY = "InPurchaseApplyID";
        public const string INObjectID = "InPurchaseApplyID";
        /// <summary>
        /// The visible bill number column, filled by Sys_BillIDRuleManager whenever a bill is
        /// created or copied.
        /// </summary>
        public const string ObjectID = "PurchaseApplyID";
        #endregion

        #region SQL
        /// <summary>
        /// Has no Dr filter, so it returns the header row even after a soft delete; it is also the
        /// first statement of the combined header-and-lines query below.
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from " + TABLENAME + " where " + INObjectID + " = @" + INObjectID ;


        /// <summary>
        /// Two statements in one batch: mark the header row deleted, then mark its Sys_Ratify
        /// approval rows deleted, matched by table name, key column name and key value. Lines are
        /// not covered by this text; the DeleteByInObjectID(int) override below sends its own batch
        /// that includes them.
        /// </summary>
        public const string DELETE_BY_INBillID =  "update " + TABLENAME + "  set Dr=1   where " + INObjectID + " = @" + INObjectID + " update Sys_Ratify set Dr=1 where TableName='CG_PurchaseApply' and KeyColumnName='InPurchaseApplyID' and KeyColumnValue=@InPurchaseApplyID" ;
        #endregion
        public CG_PurchaseApply()
        {
            // Tells DataObjectBase which table, bill number column, parameter, key and load/delete
            // SQL this object uses.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;        //主表
            dor.BillID = ObjectID;            //单据

            dor.RelParam = INObjectID;        //参数字段
            dor.PrimaryKey = PRIMARYKEY;      //主键
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }


        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // With no DataSet to fill, the call does nothing and Record keeps whatever it held
            // before.
            if (dsSource == null)
                return;
            // Two SELECTs run as one batch: the header row, then its lines joined to the goods and
            // unit views. The inner joins drop lines whose goods, or whose goods' base unit, have
            // no match. The left join keeps lines with no matching line unit and leaves UnitName
            // null for them. Only lines with Dr 0 or null come back, so soft-deleted lines stay
            // hidden.
            const string querySql = SELECT_BY_INBillID + " SELECT CG_PurchaseApplyDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseApplyDtl    INNER JOIN CG_PurchaseApply ON CG_PurchaseApplyDtl.InPurchaseApplyID = CG_PurchaseApply.InPurchaseApplyID    INNER JOIN V_Base_Goods_Info ON CG_PurchaseApplyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchaseApplyDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchaseApply.InPurchaseApplyID = @InPurchaseApplyID and (CG_PurchaseApplyDtl.Dr=0 or CG_PurchaseApplyDtl.Dr is null)";
            // The two table names are listed in the same order as the two SELECTs.
            base.LoadDataByInObjectIDSql(querySql, inObjectIDValue, new string[] { TABLENAME, "CG_PurchaseApplyDtl" }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // Needs the line object registered in LowerLever under this exact key, as
            // CG_PurchaseApplyManager's constructor does.
            this.LowerLever["CG_PurchaseApplyDtl"].Record = dsSource.Tables["CG_PurchaseApplyDtl"];
            // Marks every loaded row Unchanged, so a later SaveBill writes only the edits made
            // after loading.
            dsSource.AcceptChanges();
        }
        /// <summary>
        /// 根据主表ID删除当前单据（逻辑删除）
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            // One batch soft-deletes the lines first, then the header, then the Sys_Ratify
            // approval rows, all keyed by @InPurchaseApplyID. The return value is whatever the
            // base method reports for this batch; callers treat any value above 0 as success.
            result = base.DeleteByInObjectID("update CG_PurchaseApplyDtl  set Dr=1  from CG_PurchaseApplyDtl inner join CG_PurchaseApply on CG_PurchaseApplyDtl.InPurchaseApplyID = CG_PurchaseApply.InPurchaseApplyID where  CG_PurchaseApply.InPurchaseApplyID = @InPurchaseApplyID update CG_PurchaseApply  set Dr=1   where InPurchaseApplyID = @InPurchaseApplyID update Sys_Ratify set Dr=1 where TableName='CG_PurchaseApply' and KeyColumnName='InPurchaseApplyID' and KeyColumnValue=@InPurchaseApplyID", inObjectIDValue);
            return result;
        }
        /// <summary>
        /// 根据主表ID删除当前单据（逻辑删除）
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            // With no header table, no Rows collection or zero rows there is no ID to delete, so 0
            // is returned and nothing reaches the database.
            if (this.Record == null)
                return 0;
            if (this.Record.Rows == null)
                return 0;
            if (this.Record.Rows.Count <= 0)
                return 0;
            int result = 0;
            // Takes the first header row's internal ID; for example, a loaded bill with
            // InPurchaseApplyID 57 runs the batch above with @InPurchaseApplyID = 57.
            result = DeleteByInObjectID(QConvert.ToInt32(this.Record.Rows[0][INObjectID]));
            return result;
        }

        /// <summary>
        /// 根据ID数组删除当前单据（逻辑删除）
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list deletes nothing and returns 0.
            if (deleteBill == null)
                return 0;
            int result = 0;
            // Each element is converted with QConvert.ToInt32 and gets its own delete batch, and
            // the results are summed. For IDs 3 and 8 whose batches report 1 and 2, the total is
            // 3.
            foreach (object id in deleteBill)
            {
                result += this.DeleteByInObjectID(QConvert.ToInt32(id));
            }
            return result;
        }
        /// <summary>
        /// 根据ID数组删除当前单据（逻辑删除）
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // A null array deletes nothing and returns 0; otherwise the per-ID results are summed
            // as in the ArrayList overload.
            if (inObjectIDValues == null)
                return 0;
            int result = 0;
            foreach (int id in inObjectIDValues)
            {
                result += this.DeleteByInObjectID(QConvert.ToInt32(id));
            }
            return result;
        }
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }
        public bool NewBill(DataSet dsCG_PurchaseApply)
        {
            if (dsCG_PurchaseApply == null)
                return false;
            // Empties every table in the DataSet, lines included, so the new bill starts with no
            // lines.
            foreach (DataTable dt in dsCG_PurchaseApply.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow drCG_PurchaseApply = dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].NewRow();
            // The internal ID must be assigned before the bill number, because
            // Sys_BillIDRuleManager generates the number from that ID.
            drCG_PurchaseApply["InPurchaseApplyID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchaseApply.TABLENAME);
            drCG_PurchaseApply[CG_PurchaseApply.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchaseApply.TABLENAME, drCG_PurchaseApply["InPurchaseApplyID"]);

            // Creator, buyer, department and company all come from the logged-in user in UserInfo.
            drCG_PurchaseApply["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as strings in SysParameter.DateFormat. DoBillDate, PlanTime,
            // PlanStartTime and PlanFinishTime all start at the current moment.
            drCG_PurchaseApply["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchaseApply["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchaseApply["RatifyState"] = 1; //未签核
            drCG_PurchaseApply["IsMStop"] = 0;//未结案
            drCG_PurchaseApply["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计开始时间
            drCG_PurchaseApply["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计完成时间
            drCG_PurchaseApply["BuyerUser"] = UserInfo.InUserID;//采购员

            drCG_PurchaseApply["InDeptID"] = UserInfo.InDeptID;//部门ID
            drCG_PurchaseApply["InComID"] = UserInfo.InCompanyID; //公司ID 
            dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].Rows.Add(drCG_PurchaseApply);
            // Only the header Record is set here; if the line Record is still null, SaveBill falls
            // back to the DataSet's line table.
            this.Record = dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME];

            return true;
        }

        public bool CopyBill(DataSet dsCG_PurchaseApply)
        {
            if (dsCG_PurchaseApply == null)
                return false;

            // The full copy keeps the source header and line values readable after the live tables
            // are cleared below; it is disposed at the end.
            DataSet dsTemp = dsCG_PurchaseApply.Copy();
            dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].Clear();
            DataRow drCG_PurchaseApply = dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].NewRow();
            foreach (DataColumn dc in dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].Columns)
            {
                if (!dc.ColumnName.Equals("TotalFinishQuantity"))
                {
                    // Reads row 0 of the copied header table, so the DataSet must hold at least
                    // one header row. Every column except TotalFinishQuantity is copied, and that
                    // column is reset to 0 next.
                    drCG_PurchaseApply[dc.ColumnName] = dsTemp.Tables[CG_PurchaseApply.TABLENAME].Rows[0][dc.ColumnName];
                }
            }
            drCG_PurchaseApply["TotalFinishQuantity"] = 0;
            // The copy gets a new internal ID and a bill number derived from it, then the same
            // user, date, state and organisation values as NewBill; all other header fields carry
            // over from the source.
            drCG_PurchaseApply["InPurchaseApplyID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchaseApply.TABLENAME);

            drCG_PurchaseApply[CG_PurchaseApply.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchaseApply.TABLENAME, drCG_PurchaseApply["InPurchaseApplyID"]);

            drCG_PurchaseApply["DoBillUser"] = UserInfo.InUserID;
            drCG_PurchaseApply["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchaseApply["RatifyState"] = 1; //未签核
            drCG_PurchaseApply["IsMStop"] = 0;//未结案
            drCG_PurchaseApply["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计开始时间
            drCG_PurchaseApply["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计完成时间
            drCG_PurchaseApply["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchaseApply["BuyerUser"] = UserInfo.InUserID;//采购员

            drCG_PurchaseApply["InDeptID"] = UserInfo.InDeptID;//部门ID
            drCG_PurchaseApply["InComID"] = UserInfo.InCompanyID; //公司ID 
            dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME].Rows.Add(drCG_PurchaseApply);
            this.Record = dsCG_PurchaseApply.Tables[CG_PurchaseApply.TABLENAME]; ;

            //填充下级
            dsCG_PurchaseApply.Tables[CG_PurchaseApplyDtl.TABLENAME].Clear();
            // Each source line becomes a new Added row. Every column except FinishQuantity is
            // copied, FinishQuantity stays at the column default, and the line gets a fresh SysNo
            // from the internal ID manager.
            foreach (DataRow sourceCG_PurchaseApplyDtl in dsTemp.Tables[CG_PurchaseApplyDtl.TABLENAME].Rows)
            {
                DataRow drCG_PurchaseApplyDtl = dsCG_PurchaseApply.Tables[CG_PurchaseApplyDtl.TABLENAME].NewRow();
                foreach (DataColumn dc in dsCG_PurchaseApply.Tables[CG_PurchaseApplyDtl.TABLENAME].Columns)
                {
                    if (dc.ColumnName.Equals("FinishQuantity"))
                        continue;
                    drCG_PurchaseApplyDtl[dc.ColumnName] = sourceCG_PurchaseApplyDtl[dc.ColumnName];
                }
                drCG_PurchaseApplyDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchaseApplyDtl.TABLENAME);
                drCG_PurchaseApplyDtl["InPurchaseApplyID"] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchaseApplyDtl.TABLENAME, drCG_PurchaseApply["InPurchaseApplyID"]);
                dsCG_PurchaseApply.Tables[CG_PurchaseApplyDtl.TABLENAME].Rows.Add(drCG_PurchaseApplyDtl);
                // Runs once per source line; if the source has no lines, the line Record is not
                // set here and SaveBill sets it instead.
                this.LowerLever["CG_PurchaseApplyDtl"].Record = dsCG_PurchaseApply.Tables["CG_PurchaseApplyDtl"];
            }


            dsTemp.Dispose();
            return true;
        }


        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int result = 0;
            // Without a header table there is nothing to save; the 0 makes
            // CG_PurchaseApplyManager.SaveBill report false.
            if (this.Record == null || this.Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // Header and line writes run between BeginTransaction and Commit, and any
                // exception rolls both back in the catch below.
                this.BeginTransaction();
                // The header is saved first and its result is the method's return value; line
                // counts are not included.
                result = this.Save();
                if (this.LowerLever["CG_PurchaseApplyDtl"].Record == null)
                {
                    // Covers bills started with NewBill, which sets only the header Record.
                    this.LowerLever["CG_PurchaseApplyDtl"].Record = this.Record.DataSet.Tables["CG_PurchaseApplyDtl"];
                }
                // Key fix-up runs only when at least one line was added; edits or deletions alone
                // skip the loop.
                if (this.LowerLever["CG_PurchaseApplyDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //获取新添加的行的ID
                    foreach (DataRow dr in this.LowerLever["CG_PurchaseApplyDtl"].Record.Rows)
                    {
                        // Added lines whose SysNo converts to 0 get a number from
                        // GetBillSysNoValue; lines created by CopyBill already have one and keep
                        // it.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = this.GetBillSysNoValue("CG_PurchaseApplyDtl");
                        }
                        // Ties every non-deleted line to the header's internal ID. Deleted rows
                        // are skipped because ADO.NET does not allow writing to them.
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InPurchaseApplyID"] = this.Record.Rows[0]["InPurchaseApplyID"];
                    }
                }
                this.Save(this.LowerLever["CG_PurchaseApplyDtl"].Record);

                this.Commit();
                // AcceptChanges runs only after Commit, so rows are marked Unchanged only once the
                // database holds them.
                this.Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception exp)
            {
                // RejectChanges returns the whole DataSet to its last accepted state. This drops
                // the user's unsaved edits as well as the SysNo and key values assigned above,
                // before the rollback and rethrow.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw exp;
            }
        }
        /// <summary>
        /// 是否被更改
        /// </summary>
        /// <returns></returns>
        public virtual bool IsMulitUserUpdated()
        {
            // Starts as true and becomes false only when a difference is found; a null header
            // table also returns true.
            bool isMultiUser = true;
            if (this.Record == null || this.Record.Rows == null)
                return true;
            // The check runs only when some row in the DataSet, header or line, is Modified; added
            // or deleted rows alone skip it and return true.
            if (this.Record.DataSet.GetChanges(DataRowState.Modified) != null)
            {
                // Clone copies the schema without data, giving empty tables to reload the stored
                // bill into.
                DataSet dsTemp = this.Record.DataSet.Clone();
                const string querySql = SELECT_BY_INBillID + " SELECT CG_PurchaseApplyDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseApplyDtl    INNER JOIN CG_PurchaseApply ON CG_PurchaseApplyDtl.InPurchaseApplyID = CG_PurchaseApply.InPurchaseApplyID    INNER JOIN V_Base_Goods_Info ON CG_PurchaseApplyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchaseApplyDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchaseApply.InPurchaseApplyID = @InPurchaseApplyID and (CG_PurchaseApplyDtl.Dr=0 or CG_PurchaseApplyDtl.Dr is null)";
                // Reloads by the first header row's internal ID with the same query as
                // LoadDataByInObjectIDSql, so both sides have the same columns and the same Dr
                // filter.
                this.LoadDataByInObjectIDSql(querySql, QConvert.ToInt32(this.Record.Rows[0][INObjectID]),
                new string[] { TABLENAME ,"CG_PurchaseApplyDtl"}, dsTemp);
                // When JudgeDataRowHasModify reports a difference, all local changes are rejected
                // and false is returned, leaving the DataSet at its last accepted state.
                bool bRet = this.JudgeDataRowHasModify(this.Record.DataSet, dsTemp, TABLENAME ,"CG_PurchaseApplyDtl");
                if (bRet == true)
                {
                    this.Record.DataSet.RejectChanges();
                    isMultiUser = false;
                }
            }
            return isMultiUser;
        }

    }
}
