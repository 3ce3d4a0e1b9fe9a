/*
 * Manages an approval setting made of one Sys_RatifySet header row and its Sys_RatifySetDtl detail
 * rows, both held in the caller's DataSet. LoadDataByInObjectIDSql fills both tables in one batch
 * and points Record and LowerLever["Sys_RatifySetDtl"].Record at them. NewBill instead creates a
 * header with ids from Sys_BillInIDValueManager and Sys_BillIDRuleManager. SaveBill writes the
 * header and then the details in a single transaction, stamping detail keys on the way. Deletes
 * set Dr to 1 on details and header in one batch, and the lookups skip rows whose Dr is 1.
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
    /// Sys_RatifySet 的摘要说明
    /// </summary>
    public class Sys_RatifySet : DataObjectBase
    {
        //数据表
        public const string TABLENAME = "Sys_RatifySet";

        //主键
        public const string PRIMARYKEY = "InRatifySetID";

        public const string INObjectID = "InRatifySetID";

        /// <summary>
        /// Document-number column, filled by the rule manager in NewBill.
        /// </summary>
        public const string ObjectID = "RatifySetID";

        #region"SQL"

        /// <summary>
        /// 查询单据主表
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from Sys_RatifySet where InRatifySetID = @InRatifySetID";

        /// <summary>
        /// 删除单据主表
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Sys_RatifySet  set Dr=1   where InRatifySetID = @InRatifySetID";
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
        public bool NewBill(DataSet dsSys_RatifySet)
        {
            // Clears the header and any detail table, so the set then holds only the new header.
            foreach (DataTable dt in dsSys_RatifySet.Tables)
                dt.Rows.Clear();

            DataRow row = dsSys_RatifySet.Tables[TABLENAME].NewRow();

            //.填写“主键”的值:如果这是个子表，则要检查“关联外键”是否要自动填写
            row["InRatifySetID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME );

            // The document number is derived from the table name and the internal id just
            // assigned, so this step must follow the id assignment.
            row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InRatifySetID"]);

            row["DoBillUser"] = UserInfo.InUserID;
            // Ties the setting to the current company, which is the same filter IsExistRatifySet
            // and GetInRatifyID use.
            row["InCompanyID"] = UserInfo.InCompanyID;
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            //是否启用跨部门审核
            row["IsAcrossRatify"] = false;

            dsSys_RatifySet.Tables[TABLENAME].Rows.Add(row);

            // Record points at the header table. The detail object's Record is bound later in
            // SaveBill if it is still null.
            Record = dsSys_RatifySet.Tables[TABLENAME];

            return true;
        }


        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int result = 0;
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = this.Record.DataSet.Copy();
            try
            {
                BeginTransaction();



                // The header is saved first so the detail rows can take its InRatifySetID.
                result = Save();
                // After NewBill the detail object has no Record yet, so it is bound here to the
                // set's Sys_RatifySetDtl table.
                if (LowerLever["Sys_RatifySetDtl"].Record == null)
                    LowerLever["Sys_RatifySetDtl"].Record = Record.DataSet.Tables["Sys_RatifySetDtl"];

                // Only when added rows exist does every detail row get its SysNo and foreign key.
                // The foreign key is also written onto rows that already existed; deleted rows are
                // skipped.
                if (LowerLever["Sys_RatifySetDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow row in LowerLever["Sys_RatifySetDtl"].Record.Rows)
                    {
                        // Fields of a deleted row cannot be read or written, so deleted rows are
                        // passed over.
                        if (row.RowState == DataRowState.Deleted) continue;
                        //需要自动编号的：先获取系统自动生成编号值，之后才能保存从表
                        if (row["SysNo"] == DBNull.Value || QConvert.ToInt32(row["SysNo"]) == 0)
                            row["SysNo"] = GetBillSysNoValue("Sys_RatifySetDtl");

                        //设置外键字段的值
                        row["InRatifySetID"] = this.Record.Rows[0]["InRatifySetID"];
                    }
                }

                // Detail rows go out after the header within the same transaction, and the two
                // counts are added together.
                result += Save(LowerLever["Sys_RatifySetDtl"].Record);

                Commit();

                // Rows are marked unchanged only after the commit. On failure, the snapshot puts
                // back the user's pending edits for a retry before the rollback; any SysNo values
                // already stamped are undone with it.
                this.Record.DataSet.AcceptChanges();

                return result;
            }
            catch (Exception ex)
            {
                // Clearing first makes the merge a full replacement by the snapshot instead of a
                // blend with the failed state.
                this.Record.DataSet.Clear();
                this.Record.DataSet.Merge(dsSnapshot);
                Rollback();

                throw ex;
            }

        }

        /// <summary>
        /// 是否存在了当前的审核设置
        /// </summary>
        public int IsExistRatifySet(string  functionID,int inDeptID,int inCompanyID)
        {
            // Counts live settings for one function, department and company. Quotes in functionID
            // are doubled and null becomes empty text; a count above 0 means a setting exists.
            string sql = string.Format("select count(*) from Sys_RatifySet where FunctionID='{0}' and isnull(Dr,0)<>1 and InDeptID={1} and InCompanyID={2}", (functionID ?? "").Replace("'", "''"), inDeptID, inCompanyID);

            return (QConvert.ToInt32(DataAccess.GetObject(sql)));
        }

        /// <summary>
        /// 获取主表ID
        /// </summary>
        public int GetInRatifyID(string functionID, int inDeptID, int inCompanyID)
        {
            // Uses the same filter as IsExistRatifySet but returns the key of the matching setting
            // instead of a count.
            string sql = string.Format("select InRatifySetID from Sys_RatifySet where FunctionID='{0}' and isnull(Dr,0)<>1 and InDeptID={1} and InCompanyID={2}", (functionID ?? "").Replace("'", "''"), inDeptID, inCompanyID);

            return (QConvert.ToInt32(DataAccess.GetObject(sql)));
        }



        #region"构造"

        public Sys_RatifySet()
        {
            DataObjectRelation relation;
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = "InRatifySetID";
            relation.PrimaryKey = "InRatifySetID";
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = relation;
        }

        #endregion

        #region"删除"

        /// <summary>
        /// 加载关联数据
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // Runs two SELECTs in one batch: first the header, then its live detail rows (Dr 0 or
            // null). The name array lists the tables in that same order.
            string sql = @"select * from Sys_RatifySet where InRatifySetID = @InRatifySetID select Sys_RatifySetDtl.* from Sys_RatifySetDtl  inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID where  Sys_RatifySet.InRatifySetID = @InRatifySetID  and (Sys_RatifySetDtl.Dr=0 or Sys_RatifySetDtl.Dr is null)";

            LoadDataByInObjectIDSql(sql, inObjectValue, new string[] { TABLENAME, "Sys_RatifySetDtl" }, dsSource);

            Record = dsSource.Tables[TABLENAME];
            // The detail Record is rebound on each load so SaveBill writes this set's detail
            // table.
            LowerLever["Sys_RatifySetDtl"].Record = dsSource.Tables["Sys_RatifySetDtl"];

            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int result = 0;

            //删除从表
            string sqlcommand = @"update Sys_RatifySetDtl  set Dr=1   from Sys_RatifySetDtl inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID where  Sys_RatifySet.InRatifySetID = @InRatifySetID update Sys_RatifySet  set Dr=1   where InRatifySetID = @InRatifySetID";
            // Details are flagged before the header in the same batch, both through the one
            // @InRatifySetID parameter.
            base.DeleteByInObjectID(sqlcommand, inObjectValue);

            return result;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int result = 0;

            // Only the first header row's id is used. An empty Record returns 0.
            if (this.Record.Rows.Count > 0)
            {
                //删除从表
                string sqlcommand = @"update Sys_RatifySetDtl  set Dr=1   from Sys_RatifySetDtl inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID where  Sys_RatifySet.InRatifySetID = @InRatifySetID update Sys_RatifySet  set Dr=1   where InRatifySetID = @InRatifySetID";

                result = base.DeleteByInObjectID(sqlcommand, QConvert.ToInt32(this.Record.Rows[0]["InRatifySetID"]));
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
            if (deleteBill == null) return 0;

            int result = 0;
            // Each item is unboxed as int, so the list must hold boxed ints or the loop throws.
            // Each id runs its own batch.
            foreach (int id in deleteBill)
            {
                //删除从表

                string sqlcommand = @"update Sys_RatifySetDtl  set Dr=1   from Sys_RatifySetDtl inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID where  Sys_RatifySet.InRatifySetID = @InRatifySetID update Sys_RatifySet  set Dr=1   where InRatifySetID = @InRatifySetID";

                // This resolves to the base class's (string, int) DeleteByInObjectID, not to an
                // overload of this class; the counts are summed.
                result += DeleteByInObjectID(sqlcommand, id);
            }

            return result;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int result = 0;
            // The array must not be null. Each id runs its own flag batch, and the counts are
            // summed.
            foreach (int id in inObjectValues)
            {
                //删除从表

                string sqlcommand = @"update Sys_RatifySetDtl  set Dr=1   from Sys_RatifySetDtl inner join Sys_RatifySet on Sys_RatifySetDtl.InRatifySetID = Sys_RatifySet.InRatifySetID where  Sys_RatifySet.InRatifySetID = @InRatifySetID update Sys_RatifySet  set Dr=1   where InRatifySetID = @InRatifySetID";
                result += DeleteByInObjectID(sqlcommand, id);
            }
            return result;
        }
        #endregion
    }
}
