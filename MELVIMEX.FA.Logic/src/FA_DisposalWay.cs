/*
 * Maps the disposal way table onto the DataObjectBase base and, unlike the detail classes,
 * implements its own load, delete, create and save steps. Loading fills the caller's DataSet with
 * one record by internal ID and keeps that table as Record. The no-argument delete, NewBill and
 * SaveBill all work on Record, so a load or NewBill has to come first. Deletes set Dr to 1 rather
 * than removing rows, and the batch forms add up one base call per ID. SaveBill runs Save in a
 * transaction and, on failure, rolls back both the database and the in-memory rows before
 * rethrowing.
 */
using System;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_DisposalWay 处置方式管理(FA_DisposalWay)
    /// </summary>
    public class FA_DisposalWay : DataObjectBase
    {
        #region 成员属性
        /// <summary>
        /// The primary key and the internal object ID name the same column, InDisposalWayID.
        /// </summary>
        public const string TABLENAME = "FA_DisposalWay";
        public const string PRIMARYKEY = "InDisposalWayID";
        public const string INObjectID = "InDisposalWayID";
        public const string ObjectID = "DisposalWayID";

        /// <summary>
        /// The select applies no Dr filter, so a record marked deleted can still be loaded by its
        /// ID.
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from FA_DisposalWay where InDisposalWayID = @InDisposalWayID";
        /// <summary>
        /// This is a soft delete: the row stays in the table with Dr set to 1.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update FA_DisposalWay  set Dr=1   where InDisposalWayID = @InDisposalWayID";
        #endregion

        #region 构造函数
        public FA_DisposalWay()
            : base()
        {
            // No Foreignkey is set here, unlike the detail classes, since this table is mapped on
            // its own.
            DORelation = new DataObjectRelation()
            {
                TableName = FA_DisposalWay.TABLENAME,
                BillID = FA_DisposalWay.ObjectID,
                RelParam = FA_DisposalWay.INObjectID,
                PrimaryKey = FA_DisposalWay.PRIMARYKEY,
                LoadData_By_RelSql = SELECT_BY_INBillID,
                Delete_By_RelSql = DELETE_BY_INBillID
            };
        }
        #endregion

        #region 成员方法
        #region 加载数据
        /// <summary>
        /// 按照指定内码值加载数据FA_DisposalWay
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // The rows land in a table named TABLENAME inside dsSource, and the next line keeps
            // that table as Record.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[1] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // AcceptChanges marks the loaded rows unchanged, so only edits made after loading show
            // up as pending changes.
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除指定内码的单据
        /// </summary>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int iDel = 0;
            base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);

            return iDel;
        }

        /// <summary>
        ///  删除单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int effect = 0;
            // With no rows in Record, nothing is sent to the database and 0 is returned.
            if (Record.Rows.Count <= 0)
                return 0;

            // Only the first row's internal ID is used, because Record holds the single loaded or
            // new record.
            effect = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0][INObjectID]));
            return effect;

        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int effect = 0;
            // A null list gives 0. Each element is converted with QConvert.ToInt32 and deleted in
            // its own call, so IDs {3, 5} that each hit one row return 2.
            if (deleteBill == null)
                return effect;

            foreach (object deleteValue in deleteBill)
            {
                effect += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(deleteValue));
            }
            return effect;
        }
        /// <summary>
        /// 按照指定内码值删除
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int effect = 0;
            // The same per-ID summing as the ArrayList overload; an empty array gives 0.
            foreach (object deleteValue in inObjectValues)
            {
                effect += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(deleteValue));
            }
            return effect;
        }
        #endregion

        #region 单据
        public DataTable GetAllBill()
        {
            // The table comes from the base class GetDataObjects, with no filter added here.
            return GetDataObjects();
        }

        /// <summary>
        /// 为主表添加一条新记录
        /// </summary>
        public bool NewBill( System.Data.DataSet dsFA_DisposalWay)
        {
            // Every table in the dataset is emptied first, so the new row is the only one and
            // Record.Rows[0] refers to it later.
            foreach (System.Data.DataTable dtInfo in dsFA_DisposalWay.Tables)
            {
                dtInfo.Rows.Clear();
            }
            System.Data.DataRow dr = dsFA_DisposalWay.Tables[TABLENAME].NewRow();
            // The internal ID is fetched for this table first, because the visible number from
            // Sys_BillIDRuleManager is built from it.
            dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr[INObjectID]);
            dr["DoBillUser"] = UserInfo.InUserID;
            // The bill date is stored as text in SysParameter.DateFormat, taken from the current
            // local time.
            dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dsFA_DisposalWay.Tables[TABLENAME].Rows.Add(dr);

            // Record now points at the new row's table, which the no-argument delete and SaveBill
            // use.
            Record = dsFA_DisposalWay.Tables[TABLENAME];
            return true;
        }


        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int i = 0;
            try
            {
                // Save runs inside a transaction, and AcceptChanges comes only after Commit, so
                // rows stay marked as changed until the database holds them.
                BeginTransaction();

                i = Save();

                Commit();

                Record.DataSet.AcceptChanges();

                return i;
            }
            catch (Exception ex)
            {
                // On any failure the in-memory edits are discarded with RejectChanges and the
                // transaction is rolled back, then the exception goes to the caller.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
