/*
 * Manages a single-table bill stored in CW_AdvanceSupPayment through the DataObjectBase machinery.
 * The constructor registers the table, its keys and the load and delete SQL with the base class.
 * NewBill or LoadDataByInObjectIDSql fill a DataSet and point Record at its bill table, and
 * SaveBill then writes Record inside a transaction. Deletion is logical: the bill row and its
 * Sys_Ratify rows get Dr=1 instead of being removed. Record is shared by the new, load, save and
 * parameterless delete paths, and the save and delete paths return 0 while it is null.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Collections;

using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.CW.Logic
{
       /// <summary>
    /// 预收付款单
    /// </summary>
    public class CW_AdvanceSupPayment : DataObjectBase
    {
        // 单据表名常量定义
        public const string TABLENAME = "CW_AdvanceSupPayment";
        // 表主键
        public const string PRIMARYKEY = "InAdvanceSupPaymentID";
        //单据自增主键字段名常量
        public const string INObjectID = "InAdvanceSupPaymentID";
        //单据可读主键字段名常量
        public const string ObjectID = "AdvanceSupPaymentID";
        //返回单据的数据
        public const string SELECT_BY_INBillID = "select * from CW_AdvanceSupPayment where InAdvanceSupPaymentID = @InAdvanceSupPaymentID";
        //逻辑删除单据
        public const string DELETE_BY_INBillID = "update CW_AdvanceSupPayment  set Dr=1   where InAdvanceSupPaymentID = @InAdvanceSupPaymentID update Sys_Ratify set Dr=1 where TableName='CW_AdvanceSupPayment' and KeyColumnName='InAdvanceSupPaymentID' and KeyColumnValue=@InAdvanceSupPaymentID";
        

        /// <summary>
        /// 获取所有单据对象实体集合
        /// </summary>
        /// <returns>单据对象实体集合</returns>
        public DataTable GetAllBill()
        {
            // Delegates to the base class; no filtering by Dr is applied here.
            return GetDataObjects();
        }

        /// <summary>
        /// 构造要新增的单据对象实体
        /// </summary>
        /// <param name="dsCW_AdvancePayment">数据集或数据表</param>
        public bool NewBill(DataSet dsCW_AdvancePayment)
        {

            // A null DataSet yields false and leaves Record untouched.
            if (dsCW_AdvancePayment == null)
            {
                return false;
            }
            // Every table in the DataSet is emptied first, so the caller's DataSet ends up holding
            // only the new bill row. The DataSet must contain a table named CW_AdvanceSupPayment,
            // or the indexer returns null and NewRow below throws.
            foreach (DataTable dtTemp in dsCW_AdvancePayment.Tables)
            {
                dtTemp.Rows.Clear();

            }

            DataRow drNew = dsCW_AdvancePayment.Tables[TABLENAME].NewRow();
            // The internal key is fetched first because the readable bill number on the next line
            // is generated from it.
            drNew["InAdvanceSupPaymentID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InAdvanceSupPaymentID"]);
            // The current session user becomes both bill maker and owner, with department and
            // company taken from the same session info.
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;
            // New bills start with RatifyState 1.
            drNew["RatifyState"] = 1;
            // Dates go in as strings formatted with the system date format, not as DateTime
            // values.
            drNew["AdvancePaymentDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsCW_AdvancePayment.Tables[TABLENAME].Rows.Add(drNew);
            // Record now points at the bill table, which SaveBill and the parameterless delete
            // read.
            Record = dsCW_AdvancePayment.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存内存数据集对象到数据库
        /// </summary>
        /// <returns>保存记录的行数</returns>
        public virtual int SaveBill()
        {
            int ret = 0;

            // Without a new or loaded bill there is nothing to write, so 0 is returned before any
            // transaction starts.
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            try
            {
                // Save runs inside a transaction so the write is committed or rolled back as one
                // unit.
                BeginTransaction();

                ret = Save();

                Commit();

                // AcceptChanges comes only after Commit, so rows are marked Unchanged only once
                // the database holds them.
                Record.DataSet.AcceptChanges();
                return ret;
            }
            catch (Exception ex)
            {
                // RejectChanges restores the DataSet to its last accepted state; for a bill built
                // by NewBill this also drops the added row, since no AcceptChanges ran after it.
                // The transaction is then rolled back and the exception passed to the caller.
                Record.DataSet.RejectChanges();
                Rollback();

                throw ex;
            }
        }

        /// <summary>
        /// 构造函数指定表名
        /// </summary>
        public CW_AdvanceSupPayment()
        {

            // The relation tells the base class which table, readable ID column, key parameter and
            // load and delete SQL belong to this bill.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = "InAdvanceSupPaymentID";
            dor.PrimaryKey = "InAdvanceSupPaymentID";
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dor;

        }

        /// <summary>
        /// 根据单据自增主键以及SQL语句装载数据集
        /// </summary>
        /// <param name="inObjectIDValue">单据自增主键值</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored and Record keeps its previous value.
            if (dsSource == null)
            {
                return;
            }
          
            // The base overload runs the select and fills its result into the CW_AdvanceSupPayment
            // table of dsSource.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);

            // UploadStatus and OldID are dropped from the loaded table when present, so they are
            // not part of the in-memory bill.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
                dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
                dsSource.Tables[TABLENAME].Columns.Remove("OldID");

            Record = dsSource.Tables[TABLENAME];

            // AcceptChanges marks the loaded rows Unchanged, so only later edits count as changes.
            dsSource.AcceptChanges();
            
        }


        /// <summary>
        /// 根据单据号删除单据对象实体
        /// </summary>
        /// <returns>删除记录的行数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int ret = 0;

            // Runs the logical delete for the given key through the base class.
            base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);

            
            return ret;
        }

        /// <summary>
        /// 删除属于的单据
        /// </summary>
        /// <returns>删除记录的行数</returns>
        public override int DeleteByInObjectID()
        {
           int ret = 0;

           if (Record== null)
            {
                return 0;
            }

           if (Record.Rows == null)
            {
                return 0;
            }

           // The key comes from the first row of Record, so an empty table returns 0 without
           // touching the database.
           if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            ret = 0;

           //删除主表
            ret = base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(Record.Rows[0]["InAdvanceSupPaymentID"]));


            return ret;
        }

        /// <summary>
        /// 删除属于的单据
        /// </summary>
        /// <returns>删除记录的行数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int ret = 0;

            if (deleteBill == null)
            {
                return 0;
            }

            ret = 0;
            // Each element is converted with QConvert.ToInt32 and deleted separately; the per-bill
            // results are summed, so an empty list gives 0.
            foreach (object obj in deleteBill)
            {
                ret += base.DeleteByInObjectID(DELETE_BY_INBillID, MELVIMEX.SolveZa.QConvert.ToInt32(obj));
            }

            return ret;
        }

        /// <summary>
        /// 批量删除属于的单据
        /// </summary>
        /// <returns>删除记录的行数</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int ret = 0;

            if (inObjectIDValues == null)
            {
                return 0;
            }

            ret = 0;
            // Same per-key loop as the ArrayList overload, without any conversion.
            foreach (int obj in inObjectIDValues)
            {
                ret += base.DeleteByInObjectID(DELETE_BY_INBillID, obj);
            }

            return ret;
        }
    }
}
