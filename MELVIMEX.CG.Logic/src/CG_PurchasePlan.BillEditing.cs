/*
 * Creates, copies, saves and conflict-checks a purchase plan bill held in a caller's DataSet, with
 * one header row in CG_PurchasePlan and its lines in CG_PurchasePlanDtl. These methods share
 * Record and LowerLever["CG_PurchasePlanDtl"] with the rest of the class. NewBill and CopyBill
 * point Record at the header table, and CopyBill also sets the line Record. SaveBill falls back to
 * the DataSet's line table when the line Record is still null, fills line keys, then writes header
 * and lines between BeginTransaction and Commit. IsMulitUserUpdated compares local edits with a
 * fresh read of the same bill.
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
    public partial class CG_PurchasePlan : DataObjectBase
    {
        public bool NewBill(DataSet dsCG_PurchasePlan)
        {
            if (dsCG_PurchasePlan == null)
                return false;
            // Empties every table in the DataSet, lines included, so the new plan starts with no
            // lines.
            foreach (DataTable dt in dsCG_PurchasePlan.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow drCG_PurchasePlan = dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].NewRow();
            // The internal ID comes first, since Sys_BillIDRuleManager generates the bill number
            // from it.
            drCG_PurchasePlan["InPurchasePlanID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchasePlan.TABLENAME);
            drCG_PurchasePlan[CG_PurchasePlan.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchasePlan.TABLENAME, drCG_PurchasePlan["InPurchasePlanID"]);

            // Creator, buyer, department and company come from UserInfo. Every date is the current
            // moment stored as a string in SysParameter.DateFormat.
            drCG_PurchasePlan["DoBillUser"] = UserInfo.InUserID;
            drCG_PurchasePlan["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchasePlan["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchasePlan["RatifyState"] = 1; //未签核
            drCG_PurchasePlan["IsMStop"] = 0;//未结案
            drCG_PurchasePlan["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计开始时间
            drCG_PurchasePlan["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计完成时间
            drCG_PurchasePlan["BuyerUser"] = UserInfo.InUserID;//采购员

            drCG_PurchasePlan["InDeptID"] = UserInfo.InDeptID;//部门ID
            drCG_PurchasePlan["InComID"] = UserInfo.InCompanyID; //公司ID 
            dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Rows.Add(drCG_PurchasePlan);
            // Only the header Record is set; SaveBill picks up the line table later if the line
            // Record is still null.
            this.Record = dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME];

            return true;
        }

        public bool CopyBill(DataSet dsCG_PurchasePlan)
        {
            if (dsCG_PurchasePlan == null)
                return false;

            // The copy keeps source values readable after the live header and line tables are
            // cleared; it is disposed before returning.
            DataSet dsTemp = dsCG_PurchasePlan.Copy();
            dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Clear();
            DataRow drCG_PurchasePlan = dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].NewRow();
            foreach (DataColumn dc in dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Columns)
            {
                if (!dc.ColumnName.Equals("TotalFinishQuantity"))
                {
                    // The source is row 0 of the copied header table, so the DataSet needs at
                    // least one header row. TotalFinishQuantity is skipped here and set to 0 just
                    // after.
                    drCG_PurchasePlan[dc.ColumnName] = dsTemp.Tables[CG_PurchasePlan.TABLENAME].Rows[0][dc.ColumnName];
                }
            }
            drCG_PurchasePlan["TotalFinishQuantity"] = 0;
            // New internal ID and bill number, followed by the same user, date and state values as
            // NewBill; every other header field keeps the source value.
            drCG_PurchasePlan["InPurchasePlanID"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchasePlan.TABLENAME);

            drCG_PurchasePlan[CG_PurchasePlan.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchasePlan.TABLENAME, drCG_PurchasePlan["InPurchasePlanID"]);

            drCG_PurchasePlan["DoBillUser"] = UserInfo.InUserID;
            drCG_PurchasePlan["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchasePlan["RatifyState"] = 1; //未签核
            drCG_PurchasePlan["IsMStop"] = 0;//未结案
            drCG_PurchasePlan["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计开始时间
            drCG_PurchasePlan["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//预计完成时间
            drCG_PurchasePlan["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drCG_PurchasePlan["BuyerUser"] = UserInfo.InUserID;//采购员

            drCG_PurchasePlan["InDeptID"] = UserInfo.InDeptID;//部门ID
            drCG_PurchasePlan["InComID"] = UserInfo.InCompanyID; //公司ID 
            dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Rows.Add(drCG_PurchasePlan);
            this.Record = dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME]; ;

            //填充下级
            dsCG_PurchasePlan.Tables[CG_PurchasePlanDtl.TABLENAME].Clear();
            // Each source line becomes an Added row with FinishQuantity left at the column default
            // and a new SysNo; for example, a plan with 3 lines gets 3 new SysNo values.
            foreach (DataRow sourceCG_PurchasePlanDtl in dsTemp.Tables[CG_PurchasePlanDtl.TABLENAME].Rows)
            {
                DataRow drCG_PurchasePlanDtl = dsCG_PurchasePlan.Tables[CG_PurchasePlanDtl.TABLENAME].NewRow();
                foreach (DataColumn dc in dsCG_PurchasePlan.Tables[CG_PurchasePlanDtl.TABLENAME].Columns)
                {
                    if (dc.ColumnName.Equals("FinishQuantity"))
                        continue;
                    drCG_PurchasePlanDtl[dc.ColumnName] = sourceCG_PurchasePlanDtl[dc.ColumnName];
                }
                drCG_PurchasePlanDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchasePlanDtl.TABLENAME);
                drCG_PurchasePlanDtl["InPurchasePlanID"] = Sys_BillIDRuleManager.GetBillIDValue(CG_PurchasePlanDtl.TABLENAME, drCG_PurchasePlan["InPurchasePlanID"]);
                dsCG_PurchasePlan.Tables[CG_PurchasePlanDtl.TABLENAME].Rows.Add(drCG_PurchasePlanDtl);
                // Set inside the loop, so a source with no lines leaves the line Record for
                // SaveBill to fill.
                this.LowerLever["CG_PurchasePlanDtl"].Record = dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"];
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
            // Returns 0 when no header table is set, which the manager reports as false.
            if (this.Record == null || this.Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // Any exception between here and Commit rejects the DataSet's changes and rolls
                // the transaction back.
                this.BeginTransaction();
                // The header result is the return value; line counts are not added to it.
                result = this.Save();
                if (this.LowerLever["CG_PurchasePlanDtl"].Record == null)
                {
                    this.LowerLever["CG_PurchasePlanDtl"].Record = this.Record.DataSet.Tables["CG_PurchasePlanDtl"];
                }
                // Line keys are filled only when at least one line was added; edits or deletions
                // alone skip the loop.
                if (this.LowerLever["CG_PurchasePlanDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //获取新添加的行的ID
                    foreach (DataRow dr in this.LowerLever["CG_PurchasePlanDtl"].Record.Rows)
                    {
                        // Added lines whose SysNo converts to 0 get one from GetBillSysNoValue;
                        // lines copied by CopyBill keep theirs.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = this.GetBillSysNoValue("CG_PurchasePlanDtl");
                        }
                        // Non-deleted lines take the header's InPurchasePlanID; Deleted rows are
                        // skipped because ADO.NET does not allow writing to them.
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InPurchasePlanID"] = this.Record.Rows[0]["InPurchasePlanID"];
                    }
                }
                this.Save(this.LowerLever["CG_PurchasePlanDtl"].Record);

                this.Commit();
                // Rows are marked Unchanged only after the commit succeeds.
                this.Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception exp)
            {
                // Restores the whole DataSet to its last accepted state, dropping the user's
                // unsaved edits along with the keys assigned above, then rolls back and rethrows.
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
            // True unless a difference is found; a null header table also returns true.
            bool isMultiUser = true;
            if (this.Record == null || this.Record.Rows == null)
                return true;
            // Only Modified rows in the header table trigger the check; line edits alone, or added
            // and deleted rows, return true without a reload.
            if (this.Record.GetChanges(DataRowState.Modified) != null)
            {
                // A schema-only clone with empty tables to hold the stored version.
                DataSet dsTemp = this.Record.DataSet.Clone();
                const string querySql = SELECT_BY_INBillID + " SELECT CG_PurchasePlanDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchasePlanDtl    INNER JOIN CG_PurchasePlan ON CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID    INNER JOIN V_Base_Goods_Info ON CG_PurchasePlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchasePlanDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID and (CG_PurchasePlanDtl.Dr=0 or CG_PurchasePlanDtl.Dr is null)";
                // Reloads by the first header row's internal ID. The header comes back with its
                // lines, joined to the goods and unit views and limited to Dr 0 or null.
                this.LoadDataByInObjectIDSql(querySql, QConvert.ToInt32(this.Record.Rows[0][INObjectID]),
                new string[] { TABLENAME ,"CG_PurchasePlanDtl"}, dsTemp);
                // When JudgeDataRowHasModify reports a difference, local changes are rejected and
                // false is returned.
                bool bRet = this.JudgeDataRowHasModify(this.Record.DataSet, dsTemp, TABLENAME ,"CG_PurchasePlanDtl");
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
