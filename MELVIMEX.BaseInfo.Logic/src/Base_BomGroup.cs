/*
 * Binds the Base_BOMGroup table to the DataObjectBase machinery. The constructor registers the
 * table name, the key columns and the select and delete statements, and the overrides reuse those
 * statements to load and delete by internal id. Loading or NewBill points base.Record at the table
 * inside the caller's DataSet. SaveBill and the parameterless delete then work on that table, so
 * one of the first two has to run before them. Deleting never removes rows: the statement sets Dr
 * to 1 for the matching InBOMGroupID.
 */
using System;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    ///<summary>
    /// Base_BOMGroup 的摘要说明。
    ///</summary>
    public class Base_BOMGroup : DataObjectBase
    {
        #region 静态变量设置
        /// <summary>
        /// Names both the database table and the DataTable inside callers' DataSets. Loading and
        /// NewBill look up the table by this name, so the two names must match.
        /// </summary>
        public const string TABLENAME = "Base_BOMGroup";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string PRIMARYKEY = "InBOMGroupID";
        /// <summary>
        /// 内码字段名
        /// </summary>
        public const string INObjectID = "InBOMGroupID";
        /// <summary>
        /// 单据字段名
        /// </summary>
        public const string ObjectID = "BOMGroupID";

        /// <summary>
        /// 根据内码查询
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_BOMGroup where InBOMGroupID = @InBOMGroupID";
        /// <summary>
        /// 根据内码删除
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_BOMGroup  set Dr=1   where InBOMGroupID = @InBOMGroupID";
        #endregion

        /// <summary>
        /// Base_BomGroup 构造函数
        /// </summary>
        public Base_BOMGroup()
        {
            // The relation tells the base class which table, key columns and statements to use.
            // PrimaryKey and RelParam both receive InBOMGroupID.
            DataObjectRelation dataRelation = new DataObjectRelation();
            dataRelation.TableName = TABLENAME;
            dataRelation.BillID = ObjectID;
            dataRelation.RelParam = INObjectID;
            dataRelation.PrimaryKey = INObjectID;
            dataRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dataRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = dataRelation;
        }

        /// <summary>
        /// 根据内码取得单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">数据源</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            if (dsSource == null)
                return;

            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            // Record now points at the caller's table, which is what SaveBill and the
            // parameterless delete read later.
            base.Record = dsSource.Tables[TABLENAME];
            // Marks the loaded rows as unchanged, so change tracking starts from the database
            // state and the load itself does not count as added rows.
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
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return iRecord;
        }

        /// <summary>
        /// 根据内码删除
        /// </summary>
        /// <returns>返回影响行数</returns>
        public override int DeleteByInObjectID()
        {
            // Nothing loaded, or an empty table, means there is no current record, so 0 is
            // returned without calling the database.
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            if (base.Record.Rows.Count <= 0)
                return 0;

            int iRecord = 0;
            // Only the first row's InBOMGroupID is used; any other rows in the table are left as
            // they are.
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
                // Each id is converted with QConvert.ToInt32 and updated in its own call, and the
                // counts are added together. For example, ids 3 and 7 give two calls and return
                // the sum of both results.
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
                iRecord += base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(objID));
            }
            return iRecord;
        }

        /// <summary>
        /// 取得所有单据列表（GetAllBill）
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable GetAllBill()
        {
            return base.GetDataObjects();
        }

        /// <summary>
        /// 添加一张单据（NewBill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool NewBill(DataSet dsBase_BOMGroup)
        {
            if (dsBase_BOMGroup == null)
                return false;

            // Rows.Clear removes every row from every table outright rather than marking rows
            // deleted. Earlier rows are therefore dropped from memory without being deleted in the
            // database, and the new row ends up alone.
            foreach (DataTable dt in dsBase_BOMGroup.Tables)
            {
                dt.Rows.Clear();
            }

            // The dataset must already contain a Base_BOMGroup table with the columns filled
            // below.
            DataRow drBase_BOMGroup = dsBase_BOMGroup.Tables[TABLENAME].NewRow();

            // The internal id is fetched first because the bill number rule on the next line takes
            // it as input.
            drBase_BOMGroup["InBOMGroupID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_BOMGroup[ObjectID] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_BOMGroup["InBOMGroupID"]);
            drBase_BOMGroup["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            // The date is stored as text in the system date format, not as a DateTime value.
            drBase_BOMGroup["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            dsBase_BOMGroup.Tables[TABLENAME].Rows.Add(drBase_BOMGroup);
            // Setting Record here is what lets a following SaveBill write the new row.
            base.Record = dsBase_BOMGroup.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存该单据，要求操作成功，数据库发生改变（Save Bill）
        /// </summary>
        /// <returns>返回影响行数</returns>
        public virtual int SaveBill()
        {
            int iRecord = 0;

            // With nothing to save, 0 is returned before any transaction is opened.
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            try
            {
                base.BeginTransaction();

                iRecord = base.Save();
                base.Commit();

                // Changes are accepted only after Commit succeeds, so the rows in memory match
                // what was written.
                base.Record.DataSet.AcceptChanges();
                return iRecord;
            }
            catch (Exception ex)
            {
                // On failure, RejectChanges undoes every pending edit, and a row just added by
                // NewBill is removed entirely. The transaction is then rolled back before the
                // exception goes on to the caller.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw ex;
            }
        }
    }
}
