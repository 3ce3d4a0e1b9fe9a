/*
 * Manages check-type records in the single table FA_CheckType. The constructor hands
 * DataObjectBase the table, key and SQL, and NewBill or LoadDataByInObjectIDSql binds Record to a
 * DataSet table. SaveBill writes Record inside a transaction, and the delete overloads mark rows
 * with Dr=1 instead of removing them.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 盘点方式
    /// </summary>
    public class FA_CheckType : DataObjectBase
    {
        #region 参数设置
        public const string TABLENAME = "FA_CheckType";
        public const string PRIMARYKEY = "InCheckTypeID";
        public const string INObjectID = "InCheckTypeID";
        public const string ObjectID = "CheckTypeID";
        public const string SELECT_BY_INBillID = "select * from FA_CheckType where InCheckTypeID = @InCheckTypeID";
        /// <summary>
        /// Soft delete: the row stays and only its Dr flag becomes 1.
        /// </summary>
        public const string DELETE_BY_INBillID = "update FA_CheckType  set Dr=1   where InCheckTypeID = @InCheckTypeID";
        #endregion

        #region 外理部分：加载单据，加载单据通过SQL,删除通过SQL等
        public FA_CheckType()
        {
            // RelParam matches the @InCheckTypeID parameter name used in both SQL strings.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }

        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            LoadDataByInObjectIDSql(SELECT_BY_INBillID,
                inObjectValue, new string[1] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Accepting the loaded rows marks them Unchanged, so only edits made afterwards count
            // as changes.
            dsSource.AcceptChanges();
        }
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int rowAffected = 0;
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return rowAffected;
        }
        public override int DeleteByInObjectID()
        {
            int rowAffected = 0;
            // An empty Record returns 0 without touching the database; otherwise the InCheckTypeID
            // of the first row is deleted.
            if (Record.Rows.Count <= 0) return 0;
            rowAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InCheckTypeID"]));
            return rowAffected;
        }

        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int rowAffected = 0;
            // A null list returns 0; each id is deleted by its own call and the affected counts
            // are added.
            if (deleteBill == null) return rowAffected;
            foreach (object inBillID in deleteBill)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inBillID));

            }
            return rowAffected;
        }

        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int rowAffected = 0;
            // Each id gets a separate delete call and the counts are summed; a null array throws
            // at the foreach.
            foreach (int inBillID in inObjectValues)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inBillID));
            }
            return rowAffected;
        }
        #endregion


        /// <summary>
        /// 返回单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsFA_CheckType"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsFA_CheckType)
        {
            // Every table is cleared first so the DataSet ends up holding only the new row.
            foreach (DataTable dt in dsFA_CheckType.Tables)
            {
                dt.Rows.Clear();

            }
            DataRow drh = dsFA_CheckType.Tables[TABLENAME].NewRow();
            // The internal id is assigned before the bill number, which is generated from it.
            drh["InCheckTypeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drh[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drh["InCheckTypeID"]);
            drh["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text formatted with SysParameter.DateFormat.
            drh["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsFA_CheckType.Tables[TABLENAME].Rows.Add(drh);
            this.Record = dsFA_CheckType.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int rowAffected = 0;
            try
            {
                // After the commit AcceptChanges marks the rows Unchanged; on failure
                // RejectChanges restores the DataSet, the transaction is rolled back and the
                // exception is rethrown.
                BeginTransaction();
                rowAffected = this.Save();

                Commit();
                Record.DataSet.AcceptChanges();
                return rowAffected;
            }
            catch (Exception e)
            {
                Record.DataSet.RejectChanges();
                Rollback();
                throw e;
            }
        }


    }
}
