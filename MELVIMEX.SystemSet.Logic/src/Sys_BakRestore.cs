/*
 * Wraps the Sys_BakRestore table as a single-table document on DataObjectBase. The constructor
 * registers the load and delete statements in DORelation. NewBill or LoadDataByInObjectIDSql point
 * Record at the table inside a caller's DataSet, and SaveBill writes Record back inside a
 * transaction. The delete paths never remove rows; they run an update that sets Dr to 1, keyed on
 * InBakrestoreID. Record must be set by NewBill or a load before SaveBill or the parameterless
 * delete is called.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Sys_BakRestore 的摘要说明
    /// </summary>
    public class Sys_BakRestore : DataObjectBase
    {
        //数据表
        public const string TABLENAME = "Sys_BakRestore";

        //主键
        public const string PRIMARYKEY = "InBakrestoreID";

        public const string INObjectID = "InBakrestoreID";

        /// <summary>
        /// Document-number column name, distinct from the key column InBakrestoreID; it is handed
        /// to DORelation.BillID.
        /// </summary>
        public const string ObjectID = "BakrestoreID";

        #region"SQL"

        /// <summary>
        /// 查询单据主表
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from Sys_BakRestore where InBakrestoreID = @InBakrestoreID";

        /// <summary>
        /// 删除单据主表
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Sys_BakRestore  set Dr=1   where InBakrestoreID = @InBakrestoreID";
        #endregion

        /// <summary>
        /// 获取所有单据
        /// </summary>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsSys_BakRestore)
        {
            // Every table in the set is emptied, not only Sys_BakRestore. The rows are removed
            // rather than marked deleted, so a later save sends no deletes for them.
            foreach (DataTable dt in dsSys_BakRestore.Tables)
                dt.Rows.Clear();

            DataRow row = dsSys_BakRestore.Tables[TABLENAME].NewRow();

            row["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in SysParameter.DateFormat, not as a DateTime value.
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsSys_BakRestore.Tables[TABLENAME].Rows.Add(row);

            // Record now refers to the caller's table, so a later SaveBill writes this new row.
            Record = dsSys_BakRestore.Tables[TABLENAME];

            return true;
        }


        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int result = 0;
            try
            {
                BeginTransaction();



                // Save and Commit share one transaction. AcceptChanges runs only after Commit, so
                // rows keep their Added or Modified state if the write fails.
                result = Save();
                Commit();

                this.Record.DataSet.AcceptChanges();

                return result;
            }
            catch (Exception ex)
            {
                // RejectChanges returns rows to their last accepted state, so a row added by
                // NewBill is removed and unsaved edits are dropped before the rollback.
                this.Record.DataSet.RejectChanges();
                Rollback();

                throw ex;
            }

        }



        #region"构造"

        public Sys_BakRestore()
        {
            DataObjectRelation relation;
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            // The key column name doubles as the @InBakrestoreID parameter name in both SQL
            // constants.
            relation.RelParam = "InBakrestoreID";
            relation.PrimaryKey = "InBakrestoreID";
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = relation;
        }

        #endregion

        #region"删除"

        /// <summary>
        /// 加载关联数据
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);

            Record = dsSource.Tables[TABLENAME];

            // Freshly loaded rows are marked Unchanged, so a following save sends only the later
            // edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;

            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return result;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int result = 0;

            // Only the first row's key is used. With no rows, nothing runs and 0 is returned.
            if (this.Record.Rows.Count > 0)
            {
                result = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InBakrestoreID"]));
            }
            else
                return 0;


            return result;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int result = 0;
            // Each item goes through QConvert.ToInt32 and is deleted by its own call; the per-id
            // counts from the base are summed.
            foreach (object id in deleteBill)
            {
                result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(id));
            }

            return result;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int result = 0;
            foreach (object id in inObjectIDValues)
            {
                result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(id));
            }
            return result;
        }
        #endregion
    }
}
