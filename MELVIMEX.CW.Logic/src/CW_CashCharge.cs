/*
 * Loads, creates, soft-deletes and saves a cash charge bill made of one CW_CashCharge header row
 * and its CW_CashChargeDtl lines, all held in a DataSet the caller passes in. NewBill or
 * LoadDataByInObjectIDSql fills that DataSet and binds the header table as Record. The load also
 * binds the line table, while SaveBill binds it itself if it is still null. SaveBill then writes
 * the header and the lines in one transaction. Every delete overload runs one SQL batch that sets
 * Dr=1 on the lines, the header and the matching Sys_Ratify rows instead of removing them. Loads
 * read only lines whose Dr is 0 or null.
 */
using System;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
    public class CW_CashCharge : MELVIMEX.ListData.DataObjectBase
    {
        #region //增加列表关系
        /// <summary>
        /// TABLENAME is also the key used to find the header DataTable in the caller's DataSet, so
        /// that table must carry exactly this name or the lookups return null.
        /// </summary>
        public const string TABLENAME = "CW_CashCharge";
        /// <summary>
        /// PRIMARYKEY and INObjectID name the same internal numeric ID column; ObjectID is the
        /// separate bill-number column that NewBill fills.
        /// </summary>
        public const string PRIMARYKEY = "InCashID";
        /// <summary>
        ///内部主键ID字段
        /// </summary>
        public const string INObjectID = "InCashID";
        /// <summary>
        ///外部主键ID字段
        /// </summary>
        public const string ObjectID = "CashID";

        /// <summary>
        /// 根据内部主键单据ID从CW_CashCharge表中获取一条记录的Sql语句
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_CashCharge where InCashID = @InCashID";

        /// <summary>
        /// 根据内部主键单据ID从CW_CashCharge表中删除一条记录的Sql语句
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CW_CashCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_CashCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID";


        #endregion

        #region //构造函数
        /// <summary>
        /// Registers the relation with the base class: BillID points at the bill-number column,
        /// RelParam and PrimaryKey both use the internal ID, and the single-header select and
        /// soft-delete batches become its load and delete SQL.
        /// </summary>
        public CW_CashCharge()
        {
            MELVIMEX.ListData.DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = ObjectID;
            doRelation.RelParam = INObjectID;
            doRelation.PrimaryKey = INObjectID;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = doRelation;
        }
        #endregion


        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored silently, leaving Record and the line binding as they
            // were.
            if (dsSource == null)
            {
                return;
            }

#region Sql
            // Two statements in one batch: the header row, then the non-deleted lines joined to
            // CW_AccountantSubject for SubjectID and SubjectName; because the join is inner, a
            // line whose InSubjectID has no subject row is not loaded.
            string strSql = @"select * from CW_CashCharge where InCashID = @InCashID select CW_CashChargeDtl.*,SubjectID,SubjectName from CW_CashChargeDtl  inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_CashChargeDtl.InSubjectID where  CW_CashCharge.InCashID = @InCashID  and (CW_CashChargeDtl.Dr=0 or CW_CashChargeDtl.Dr is null)";

#endregion 

            // The table-name array lists the header and line tables in the same order as the two
            // statements in the batch.
            base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[] { TABLENAME, "CW_CashChargeDtl" }, dsSource);
            // UploadStatus and OldID are dropped from the loaded header table when present, so the
            // table bound as Record lacks them.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus")) dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID")) dsSource.Tables[TABLENAME].Columns.Remove("OldID");
            base.Record = dsSource.Tables[TABLENAME];
            this.LowerLever["CW_CashChargeDtl"].Record = dsSource.Tables["CW_CashChargeDtl"];
            // Marking every loaded row unchanged means a later SaveBill sends only edits made
            // after this load.
            dsSource.AcceptChanges();
        }

        
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int XE_Int = 0;

#region 单据下级的删除Sql
            // Soft-deletes the lines through a join on the header; it is prepended to
            // DELETE_BY_INBillID so one base call marks lines, header and approval rows, all keyed
            // by the same @InCashID.
            string strDeleteLowerBill=@"update CW_CashChargeDtl  set Dr=1  from CW_CashChargeDtl inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID where  CW_CashCharge.InCashID = @InCashID";
#endregion 

            XE_Int = base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, inObjectIDValue);
            return XE_Int;
        }

        /// <summary>
        /// Deletes the bill bound as Record, taking its ID from the first header row; returns 0
        /// when no table is bound or it has no rows.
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
            int XE_Int = 0;

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_CashChargeDtl  set Dr=1  from CW_CashChargeDtl inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID where  CW_CashCharge.InCashID = @InCashID";
#endregion 

            XE_Int = base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0]["InCashID"]));
            return XE_Int;
        }

        /// <summary>
        /// Each list entry is converted with QConvert.ToInt32 and deleted through its own base
        /// call, and the values those calls return are added up; a null list returns 0.
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }
            int XE_Int = 0;

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_CashChargeDtl  set Dr=1  from CW_CashChargeDtl inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID where  CW_CashCharge.InCashID = @InCashID";
#endregion 

            foreach (object inObjectIDValue in deleteBill)
            {
                XE_Int += base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }

        /// <summary>
        /// Same per-ID loop for an int array; a null or empty array returns 0.
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int XE_Int = 0;

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_CashChargeDtl  set Dr=1  from CW_CashChargeDtl inner join CW_CashCharge on CW_CashChargeDtl.InCashID = CW_CashCharge.InCashID where  CW_CashCharge.InCashID = @InCashID";
#endregion 

            foreach (object inObjectIDValue in inObjectIDValues)
            {
                XE_Int += base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }

        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新开单加载数据
        /// </summary>
        /// <param name="dsCW_CashCharge">程序实体空白DataSet</param>
        public bool NewBill(DataSet dsCW_CashCharge)
        {
            // Returns false without touching anything when no DataSet is given.
            if (dsCW_CashCharge == null)
            {
                return false;
            }
            #region 清空原有记录
            // Every table in the DataSet is emptied, lines included, so the new bill starts with
            // no leftover rows.
            foreach (DataTable dtbModule in dsCW_CashCharge.Tables)
            {
                dtbModule.Rows.Clear();
            }
            #endregion

            DataRow drNewCashCharge = dsCW_CashCharge.Tables[TABLENAME].NewRow();
            // The internal ID is fetched first because the bill-number rule on the next line takes
            // it as input.
            drNewCashCharge["InCashID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNewCashCharge[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNewCashCharge["InCashID"]);
            drNewCashCharge["DoBillUser"] = UserInfo.InUserID;
            // Both dates are stored as text formatted with SysParameter.DateFormat, not as
            // DateTime values.
            drNewCashCharge["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drNewCashCharge["BillTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drNewCashCharge["InUserID"] = UserInfo.InUserID;
            drNewCashCharge["InDeptID"] = UserInfo.InDeptID;
            drNewCashCharge["InComID"] = UserInfo.InCompanyID;
            drNewCashCharge["RatifyState"] = 1;
            drNewCashCharge["InSubjectID"] = 8;//其他支出
           
            dsCW_CashCharge.Tables[TABLENAME].Rows.Add(drNewCashCharge);
            // Only the header table is bound here; SaveBill binds the line table on its first run
            // if that binding is still null.
            base.Record = dsCW_CashCharge.Tables[TABLENAME];
            return true;

        }

        /// <summary>
        /// The header and lines are saved in one transaction. On error the DataSet is restored to
        /// the user's unsaved edits, the transaction is rolled back and the exception is rethrown.
        /// </summary>
        public virtual int SaveBill()
        {
            int XE_Int = 0;

            if (base.Record == null)
            {
                return 0;
            }

            if (base.Record.Rows == null)
            {
                return 0;
            }
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = base.Record.DataSet.Copy();
            try
            {
                // The header is saved before the lines, and both saves sit inside the same
                // transaction.
                base.BeginTransaction();
                XE_Int = base.Save();

                if (base.LowerLever["CW_CashChargeDtl"].Record == null)
                {
                    base.LowerLever["CW_CashChargeDtl"].Record = base.Record.DataSet.Tables["CW_CashChargeDtl"];
                }
                // The loop runs only when at least one line was added; if lines were only edited
                // or deleted, their SysNo and InCashID stay as they are.
                if (base.LowerLever["CW_CashChargeDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    // Every non-deleted line, added or not, takes InCashID from the first header
                    // row; assigning to a Deleted row would throw DeletedRowInaccessibleException
                    // in ADO.NET.
                    foreach (DataRow dr in base.LowerLever["CW_CashChargeDtl"].Record.Rows)
                    {
                        //新增记录，取得 SysNo
                        if ((dr.RowState == DataRowState.Added) && (QConvert.ToInt32(dr["SysNo"]).Equals(0)))
                        {
                            // A new SysNo is drawn only for added lines whose SysNo converts to 0,
                            // so a value already set on the row is kept.
                            dr["SysNo"] = base.GetBillSysNoValue("CW_CashChargeDtl");
                        }
                        //续加SysNo的判断条件，不然删除时报错
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InCashID"] = base.Record.Rows[0]["InCashID"];
                    }
                }

                // The line table is saved even when no line was added, so edits and deletions
                // reach the database too.
                base.Save(base.LowerLever["CW_CashChargeDtl"].Record);

                base.Commit();

                // Accepting changes only after Commit marks header and lines unchanged once the
                // database holds them, so they are not sent again.
                base.Record.DataSet.AcceptChanges();

                return XE_Int;
            }
            catch (Exception Exc)
            {
                // Restoring the snapshot also undoes the SysNo and InCashID values stamped above,
                // so a retry starts from the user's edits.
                base.Record.DataSet.Clear();
                base.Record.DataSet.Merge(dsSnapshot);
                base.Rollback();
                throw Exc;

            }
        }
    }
}
