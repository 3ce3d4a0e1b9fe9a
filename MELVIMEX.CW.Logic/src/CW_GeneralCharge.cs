/*
 * Handles a general charge bill made of one header row in CW_GeneralCharge and detail rows in
 * CW_GeneralChargeDtl, which are reached through base.LowerLever. NewBill empties the supplied
 * DataSet and adds a header row holding a new internal ID, a bill number derived from that ID, and
 * the current user, department, company and time. LoadDataByInObjectIDSql fills both tables for an
 * existing bill. SaveBill writes the header and then the details in one transaction. Deletes are
 * soft: they set Dr=1 on details, header and matching Sys_Ratify rows. Either NewBill or the load
 * must set Record before SaveBill or the parameterless delete is called.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.Data;

    public class CW_GeneralCharge : DataObjectBase
    {
        public const string TABLENAME = "CW_GeneralCharge";
        public const string PRIMARYKEY = "InGChargeID";
        public const string INObjectID = "InGChargeID";
        public const string ObjectID = "GChargeID";
        public const string SELECT_BY_INBillID = "select * from CW_GeneralCharge where InGChargeID = @InGChargeID";
        /// <summary>
        /// This statement marks only the header and its Sys_Ratify row; the delete overloads below
        /// pass a longer batch that also marks the detail rows.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CW_GeneralCharge  set Dr=1   where InGChargeID = @InGChargeID update Sys_Ratify set Dr=1 where TableName='CW_GeneralCharge' and KeyColumnName='InGChargeID' and KeyColumnValue=@InGChargeID";

        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        public bool NewBill(DataSet dsCW_GeneralCharge)
        {
            // Without a DataSet, Record is left untouched and false tells the caller no bill was
            // started.
            if (dsCW_GeneralCharge == null)
            {
                return false;
            }
            // Clearing every table, details included, leaves only the new bill in the set, and any
            // rows loaded earlier are discarded.
            foreach (DataTable table in dsCW_GeneralCharge.Tables)
            {
                table.Rows.Clear();
            }
            DataRow row = dsCW_GeneralCharge.Tables[TABLENAME].NewRow();
            // The internal ID has to be set first, because the next line derives the visible bill
            // number from it.
            row["InGChargeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            row["GChargeID"] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InGChargeID"]);
            row["DoBillUser"] = UserInfo.InUserID;
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["BillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["InUserID"] = UserInfo.InUserID;
            row["InDeptID"] = UserInfo.InDeptID;
            row["InComID"] = UserInfo.InCompanyID;
            // Every new bill starts with RatifyState 1.
            row["RatifyState"] = 1;
            dsCW_GeneralCharge.Tables[TABLENAME].Rows.Add(row);
            // Record now points at the header table, which SaveBill and the parameterless delete
            // read.
            this.Record = dsCW_GeneralCharge.Tables[TABLENAME];
            return true;
        }

        public virtual int SaveBill()
        {
            int result = 0;
            // Nothing has been created or loaded yet, so there is nothing to save and 0 is
            // returned.
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                this.BeginTransaction();
                result = base.Save();
                // After NewBill the detail object may have no table yet, so it is linked to the
                // CW_GeneralChargeDtl table of the same DataSet.
                if (base.LowerLever["CW_GeneralChargeDtl"].Record == null)
                {
                    base.LowerLever["CW_GeneralChargeDtl"].Record = this.Record.DataSet.Tables["CW_GeneralChargeDtl"];
                }
                // Rows are visited only if at least one detail row was added; in that case every
                // row that is not deleted, modified ones included, gets the header key.
                if (base.LowerLever["CW_GeneralChargeDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow row in base.LowerLever["CW_GeneralChargeDtl"].Record.Rows)
                    {
                        // A new row with SysNo 0 has no number yet, so it takes a fresh one from
                        // GetBillSysNoValue; rows that already carry a number keep it.
                        if ((row.RowState == DataRowState.Added) && QConvert.ToInt32(row["SysNo"]).Equals(0))
                        {
                            row["SysNo"] = base.GetBillSysNoValue("CW_GeneralChargeDtl");
                        }
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // Rows[0] is the single header row, so copying its InGChargeID ties
                            // each detail row to the header saved above.
                            row["InGChargeID"] = this.Record.Rows[0]["InGChargeID"];
                        }
                    }
                }
                base.Save(base.LowerLever["CW_GeneralChargeDtl"].Record);
                base.Commit();
                // Runs only after the commit succeeds, so all rows are marked unchanged only once
                // the database holds them.
                this.Record.DataSet.AcceptChanges();
                return result;
            }
            catch (Exception exception)
            {
                // Returns the DataSet to its last accepted state and undoes the transaction before
                // rethrowing, so memory and database are left matching.
                this.Record.DataSet.RejectChanges();
                base.Rollback();
                throw exception;
            }
        }

        public CW_GeneralCharge()
        {
            // RelParam and PrimaryKey are both InGChargeID, the same name as the @InGChargeID
            // parameter in the SQL constants.
            DataObjectRelation relation = default(DataObjectRelation);
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = "InGChargeID";
            relation.PrimaryKey = "InGChargeID";
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = relation;
        }

        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
            }
            else
            {
                // The batch returns two result sets, mapped in order to the header and detail
                // tables. Details are inner-joined to CW_AccountantSubject to add SubjectID and
                // SubjectName, so a detail row whose subject is missing is not loaded, and rows
                // marked Dr=1 are left out.
                base.LoadDataByInObjectIDSql("select * from CW_GeneralCharge where InGChargeID = @InGChargeID select CW_GeneralChargeDtl.*,SubjectID,SubjectName from CW_GeneralChargeDtl  inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_GeneralChargeDtl.InSubjectID where  CW_GeneralCharge.InGChargeID = @InGChargeID  and (CW_GeneralChargeDtl.Dr=0 or CW_GeneralChargeDtl.Dr is null)", inObjectIDValue, new string[] { TABLENAME, "CW_GeneralChargeDtl" }, dsSource);
                // UploadStatus and OldID are dropped from the loaded header table when present.
                if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
                {
                    dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
                }
                if (dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
                {
                    dsSource.Tables[TABLENAME].Columns.Remove("OldID");
                }
                // Header and detail objects both point at the loaded tables, so a later SaveBill
                // writes back exactly these rows.
                this.Record = dsSource.Tables[TABLENAME];
                base.LowerLever["CW_GeneralChargeDtl"].Record = dsSource.Tables["CW_GeneralChargeDtl"];
                // The freshly loaded rows count as unchanged, so saving without edits finds no
                // header or detail changes.
                dsSource.AcceptChanges();
            }
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            // One batch soft-deletes the details, the header and the Sys_Ratify rows for the given
            // ID.
            base.DeleteByInObjectID("update CW_GeneralChargeDtl  set Dr=1  from CW_GeneralChargeDtl inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID where  CW_GeneralCharge.InGChargeID = @InGChargeID update CW_GeneralCharge  set Dr=1   where InGChargeID = @InGChargeID update Sys_Ratify set Dr=1 where TableName='CW_GeneralCharge' and KeyColumnName='InGChargeID' and KeyColumnValue=@InGChargeID", inObjectIDValue);
            return result;
        }

        public override int DeleteByInObjectID()
        {
            // A null or empty Record means no bill is loaded, so 0 is returned without touching
            // the database.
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
            // The bill to delete is taken from the first row of the header table.
            return base.DeleteByInObjectID("update CW_GeneralChargeDtl  set Dr=1  from CW_GeneralChargeDtl inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID where  CW_GeneralCharge.InGChargeID = @InGChargeID update CW_GeneralCharge  set Dr=1   where InGChargeID = @InGChargeID update Sys_Ratify set Dr=1 where TableName='CW_GeneralCharge' and KeyColumnName='InGChargeID' and KeyColumnValue=@InGChargeID", QConvert.ToInt32(base.Record.Rows[0]["InGChargeID"]));
        }

        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int result;
            if (deleteBill == null)
            {
                return 0;
            }
            result = 0;
            // Each item is converted with QConvert.ToInt32 and the counts are added up; if each
            // call reports 1, a list of two IDs returns 2.
            foreach (object inGChargeID in deleteBill)
            {
                result += base.DeleteByInObjectID("update CW_GeneralChargeDtl  set Dr=1  from CW_GeneralChargeDtl inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID where  CW_GeneralCharge.InGChargeID = @InGChargeID update CW_GeneralCharge  set Dr=1   where InGChargeID = @InGChargeID update Sys_Ratify set Dr=1 where TableName='CW_GeneralCharge' and KeyColumnName='InGChargeID' and KeyColumnValue=@InGChargeID", QConvert.ToInt32(inGChargeID));
            }
            return result;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int result;
            // A null array returns 0; an empty array also ends with 0 because the loop never runs.
            if (inObjectIDValues == null)
            {
                return 0;
            }
            result = 0;
            foreach (int inGChargeID in inObjectIDValues)
            {
                result += base.DeleteByInObjectID("update CW_GeneralChargeDtl  set Dr=1  from CW_GeneralChargeDtl inner join CW_GeneralCharge on CW_GeneralChargeDtl.InGChargeID = CW_GeneralCharge.InGChargeID where  CW_GeneralCharge.InGChargeID = @InGChargeID update CW_GeneralCharge  set Dr=1   where InGChargeID = @InGChargeID update Sys_Ratify set Dr=1 where TableName='CW_GeneralCharge' and KeyColumnName='InGChargeID' and KeyColumnValue=@InGChargeID", QConvert.ToInt32(inGChargeID));
            }
            return result;
        }
    }
}
