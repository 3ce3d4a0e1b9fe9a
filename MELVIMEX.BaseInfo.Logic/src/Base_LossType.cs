/*
 * Binds the Base_LossType table to the DataObjectBase machinery. The constructor records the
 * table, keys and statements, and the overrides use those statements to load and delete by
 * internal id. NewBill and loading both point base.Record at a table in the caller's DataSet.
 * SaveBill and the parameterless delete depend on that, so one of them must come first. Deleting
 * only runs an update that sets Dr to 1 for the given InLossTypeID.
 */
using System;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    ///<summary>
    /// Base_LossType 的摘要说明。
    ///</summary>
    public class Base_LossType:DataObjectBase
    {
        #region 静态变量设置
        /// <summary>
        /// Shared name of the database table and of the DataTable looked up in callers' DataSets.
        /// </summary>
        public const string TABLENAME = "Base_LossType";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string PRIMARYKEY = "InLossTypeID";
        /// <summary>
        /// 内码字段名
        /// </summary>
        public const string INObjectID = "InLossTypeID";
        /// <summary>
        /// 单据字段名
        /// </summary>
        public const string ObjectID = "LossTypeID";

        /// <summary>
        /// 根据内码查询
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_LossType where InLossTypeID = @InLossTypeID";

        /// <summary>
        /// 根据内码删除
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_LossType  set Dr=1   where InLossTypeID = @InLossTypeID";
        #endregion

        /// <summary>
        /// 取得所有单据列表（GetAllBill）
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable GetAllBill()
        {
            // Returns whatever the base class lists for the relation set up in the constructor.
            return base.GetDataObjects();
        }

        /// <summary>
        /// 添加一张单据（NewBill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool NewBill(DataSet dsBase_LossType)
        {
            if (dsBase_LossType == null)
                return false;

            // Empties every table in the dataset, not just Base_LossType. The cleared rows are
            // removed rather than marked deleted, so no later save deletes them from the database.
            foreach (DataTable dt in dsBase_LossType.Tables)
            {
                dt.Rows.Clear();
            }

            // Throws if the dataset lacks a Base_LossType table, since the indexer returns null
            // for a missing name.
            DataRow drBase_LossType = dsBase_LossType.Tables[TABLENAME].NewRow();
            
            // The internal id comes first because the bill number rule on the next line is
            // computed from it.
            drBase_LossType["InLossTypeID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_LossType[ObjectID] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_LossType["InLossTypeID"]);
            drBase_LossType["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            // Stored as a string formatted with SysParameter.DateFormat.
            drBase_LossType["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            dsBase_LossType.Tables[TABLENAME].Rows.Add(drBase_LossType);
            // Record must point here before SaveBill, or the new row would not be saved.
            base.Record = dsBase_LossType.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存该单据，要求操作成功，数据库发生改变（Save Bill）
        /// </summary>
        /// <returns>返回影响行数</returns>
        public virtual int SaveBill()
        {
            int iRecord = 0;

            // No table means nothing to save, so 0 is returned without opening a transaction.
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;

            try
            {
                base.BeginTransaction();

                iRecord = base.Save();
                base.Commit();

                // Accepting after Commit keeps the in-memory row states in step with the database;
                // a failed commit never reaches this line.
                base.Record.DataSet.AcceptChanges();
                return iRecord;
            }
            catch (Exception ex)
            {
                // The rollback path first discards pending edits, including any row added by
                // NewBill, then rolls back the database work and rethrows.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Base_LossType 的构造函数。
        /// </summary>
        public Base_LossType()
        {
            // Both PrimaryKey and RelParam end up as InLossTypeID, since PRIMARYKEY and INObjectID
            // hold the same text.
            DataObjectRelation dataRelation = new DataObjectRelation();
            dataRelation.TableName = TABLENAME;
            dataRelation.BillID = ObjectID;
            dataRelation.RelParam = INObjectID;
            dataRelation.PrimaryKey = PRIMARYKEY;
            dataRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dataRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = dataRelation;

        }

        /// <summary>
        /// 根据内码取得单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">数据源</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null dataset returns at once and Record keeps its previous value.
            if (dsSource == null)
                return;

            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);

            // Later SaveBill and parameterless delete calls act on this table.
            base.Record = dsSource.Tables[TABLENAME];
            // Without this, the freshly loaded rows could be treated as pending changes by a later
            // save.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 根据内码删除
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <returns>返回影响行数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iRecord = 0;
            // Runs the Dr=1 update for one id through the base class.
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return iRecord;
        }

        /// <summary>
        /// 根据内码删除
        /// </summary>
        /// <returns>返回影响行数</returns>
        public override int DeleteByInObjectID()
        {
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            // An empty or missing table gives 0 and sends nothing to the database.
            if (base.Record.Rows.Count <= 0)
                return 0;

            int iRecord = 0;
            // Reads InLossTypeID from row 0 only and converts it with QConvert.ToInt32. For
            // example, a loaded record with id 12 runs the update for 12.
            iRecord = base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(base.Record.Rows[0][INObjectID]));

            return iRecord;
        }

        /// <summary>
        /// 根据单据主键删除单据记录（DeleteBill）
        /// </summary>
        /// <param name="deleteBill">单据主键</param>
        /// <returns>执行成功与否</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null)
                return 0;

            int iRecord = 0;
            foreach (object objID in deleteBill)
            {
                // One update per list entry, each converted with QConvert.ToInt32, with the counts
                // summed. A null list was already answered with 0 above.
                iRecord += base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(objID));
            }
            return iRecord;
        }

        /// <summary>
        /// 根据单据内码删除单据记录（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValues">单据主键</param>
        /// <returns>执行成功与否</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
                return 0;

            int iRecord = 0;
            foreach (object objID in inObjectIDValues)
            {
                // Same summing loop as the ArrayList overload, with each int boxed and converted
                // back.
                iRecord += base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(objID));
            }
            return iRecord;
        }
    }
}
