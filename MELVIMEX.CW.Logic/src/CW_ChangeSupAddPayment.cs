/*
 * Keeps bills in the CW_ChangeSupAddPayment table on top of DataObjectBase, keyed by
 * InNeedPaymentID with the business number in NeedPaymentID. The constructor registers the table
 * name, key and SQL with the base class. NewBill or LoadDataByInObjectIDSql then puts a bill into
 * a caller's DataSet and points Record at its table. SaveBill and the parameterless delete work on
 * that Record. Deletes are soft: the delete SQL sets Dr=1 on the bill row and on its matching
 * Sys_Ratify rows instead of removing them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
    /// <summary>
    /// Description of CW_ChangeSupAddPayment.
    /// </summary>
    public class CW_ChangeSupAddPayment : DataObjectBase
    {
        public CW_ChangeSupAddPayment()
        {
            // The relation hands the base class its table, key column, business number column and
            // load/delete SQL. RelParam matches the @InNeedPaymentID parameter that both SQL
            // statements use.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = ObjectID;
            doRelation.RelParam="InNeedPaymentID";
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = doRelation;
        }
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {

            if (dsSource == null) return;
            // Only the main table is filled. Record is then pointed at it so that later save and
            // delete calls work on the loaded bill.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Accepting changes marks every loaded row Unchanged, so a later Save sees only the
            // edits made after loading.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 根据 InNeedPaymentID 主键 删除单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iR = 0;

            DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return iR;
        }

        /// <summary>
        /// 删除当前单据，单据定位必须首先加载  InNeedPaymentID
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int iRet;
            // Needs a bill that was loaded or created first. A null Record or an empty table
            // returns 0 without touching the database.
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (Record.Rows.Count <= 0) return 0;

            iRet = 0;
            //删除主表
            iRet = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][PRIMARYKEY]));

            return iRet;
        }

        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int iR;
            // A null list returns 0. Each element goes through QConvert.ToInt32 and the base
            // results are added up, so for IDs 5 and 9 the result is the sum of two soft-delete
            // calls.
            if (deleteBill == null) return 0;

            iR = 0;
            foreach (object billIDValue in deleteBill)
                iR += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(billIDValue));

            return iR;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null) return 0;

            int iR = 0;
            // Same summing as the list overload; each int is boxed to object before the
            // conversion.
            foreach (object inObjectIDValue in inObjectIDValues)
                iR += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));

            return iR;
        }


        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        public bool NewBill(DataSet dsCW_ChangeSupAddPayment)
        {
            if (dsCW_ChangeSupAddPayment == null) return false;

            // Rows in every table of the DataSet are cleared, so the new bill is the only row
            // left. The DataSet must contain a table named CW_ChangeSupAddPayment, otherwise the
            // table lookup below returns null.
            foreach (DataTable dtTable in dsCW_ChangeSupAddPayment.Tables)
            {
                dtTable.Rows.Clear();
            }


            DataRow drNew = dsCW_ChangeSupAddPayment.Tables[TABLENAME].NewRow();
            // The internal key is assigned first because the business-number rule takes it as
            // input.
            drNew[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);

            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[PRIMARYKEY]);

            drNew["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as text in SysParameter.DateFormat, read from the local clock at
            // the moment the bill is created.
            drNew["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);


            drNew["PaymentDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;
            

            // A new bill starts with RatifyState 1.
            drNew["RatifyState"] = 1;

            dsCW_ChangeSupAddPayment.Tables[TABLENAME].Rows.Add(drNew);

            // Record must point at this table for SaveBill to write the new row.
            Record = dsCW_ChangeSupAddPayment.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int iRet = 0;
            // Returns 0 when no bill was loaded or created.
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;

            try
            {
                BeginTransaction();


                #region 主表.

                // The base Save runs inside the transaction opened above, and its count becomes
                // this method's result.
                iRet = Save();

                #endregion
                Commit();
                // After the commit, the rows are marked Unchanged so that the next save does not
                // write them again.
                Record.DataSet.AcceptChanges();
                return iRet;

            }
            catch (Exception ex)
            {
                // RejectChanges returns the DataSet to its last accepted state before the database
                // rollback. An unsaved new row is removed and edits made since the last load or
                // save are dropped, then the exception is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }

        }

        #region ----主表 常量-----

        /// <summary>
        /// 创建表名
        /// </summary>
        public const string TABLENAME = "CW_ChangeSupAddPayment";

        /// <summary>
        ///  表名.主键列名
        /// </summary>
        public const string PRIMARYKEY = "InNeedPaymentID";
        /// <summary>
        /// 主键列名
        /// </summary>
        public const string INObjectID = "InNeedPaymentID";

        /// <summary>
        /// 业务编码列名
        /// </summary>
        public const string ObjectID = "NeedPaymentID";



        /// <summary>
        /// 主表根据 主表.InNeedPaymentID 查询单据
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_ChangeSupAddPayment where InNeedPaymentID = @InNeedPaymentID";

        /// <summary>
        /// 根据 主表.InNeedPaymentID 删除单据
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CW_ChangeSupAddPayment  set Dr=1   where InNeedPaymentID = @InNeedPaymentID update Sys_Ratify set Dr=1 where TableName='CW_ChangeSupAddPayment' and KeyColumnName='InNeedPaymentID' and KeyColumnValue=@InNeedPaymentID";

        #endregion
    }
}
