/*
 * Keeps transfer bills in the CW_Transfer table on top of DataObjectBase, keyed by InTransferID
 * with the business number in TransferID. The constructor registers the table, key and SQL with
 * the base class. NewBill, CopyBill or LoadDataByInObjectIDSql then place one bill in a caller's
 * DataSet and set Record to its table, which SaveBill and the parameterless delete rely on.
 * Deletes set Dr=1 on the bill and on its Sys_Ratify rows rather than removing them. On a failed
 * save, SaveBill restores a copy of the DataSet taken before the write.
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
    /// Description of CW_Transfer.
    /// </summary>
    public class CW_Transfer : DataObjectBase
    {
        #region ----主表 常量-----

        /// <summary>
        /// 创建表名
        /// </summary>
        public const string TABLENAME = "CW_Transfer";

        /// <summary>
        ///  表名.主键列名
        /// </summary>
        public const string PRIMARYKEY = "InTransferID";
        /// <summary>
        /// 主键列名
        /// </summary>
        public const string INObjectID = "InTransferID";

        /// <summary>
        /// 业务编码列名
        /// </summary>
        public const string ObjectID = "TransferID";



        /// <summary>
        /// 主表根据 主表.InTransferID 查询单据
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_Transfer where InTransferID = @InTransferID";

        /// <summary>
        /// 根据 主表.InTransferID 删除单据
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CW_Transfer  set Dr=1   where InTransferID = @InTransferID update Sys_Ratify set Dr=1 where TableName='CW_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID";

        #endregion
        public DataTable GetAllBill()
        {
            // Returns whatever the base class's GetDataObjects yields for the registered table.
            return this.GetDataObjects();
        }

        public bool NewBill(DataSet dsCW_Transfer)
        {
            if (dsCW_Transfer == null) return false;

            // Every table in the DataSet is emptied so the new bill is the only row. The DataSet
            // must contain a CW_Transfer table, or the lookup below returns null.
            foreach (DataTable dtTable in dsCW_Transfer.Tables)
            {
                dtTable.Rows.Clear();
            }


            DataRow drNew = dsCW_Transfer.Tables[TABLENAME].NewRow();
            // The internal key is set first because the business-number rule takes it as input.
            drNew[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);

            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[PRIMARYKEY]);

            drNew["DoBillUser"] = UserInfo.InUserID;


            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;

            // New bills start with RatifyState 1. Both dates are stored as text in
            // SysParameter.DateFormat.
            drNew["RatifyState"] = 1;
            drNew["TransferDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

                        drNew["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            
            dsCW_Transfer.Tables[TABLENAME].Rows.Add(drNew);

            // Record must point here for SaveBill to insert the row.
            Record = dsCW_Transfer.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// "复制"：以当前单据为样板新建一张单据（新内码、新单号、当前制单人和日期、未审核）
        /// </summary>
        public bool CopyBill(DataSet dsCW_Transfer)
        {
            if (dsCW_Transfer == null) return false;

            // The copy holds the template row because the next line empties the table it comes
            // from. The table needs at least one row, or Rows[0] throws.
            DataSet dsSource = dsCW_Transfer.Copy();//复制原来的数据备用
            // Only this table is cleared; other tables in the DataSet keep their rows.
            dsCW_Transfer.Tables[TABLENAME].Clear();

            DataRow drNew = dsCW_Transfer.Tables[TABLENAME].NewRow();
            // All columns are copied, including InUserID, InDeptID and InComID. Only the fields
            // assigned after the loop are renewed.
            foreach (DataColumn dc in dsCW_Transfer.Tables[TABLENAME].Columns)
            {
                drNew[dc.ColumnName] = dsSource.Tables[TABLENAME].Rows[0][dc.ColumnName];
            }
            // A new key and business number make the copy a separate bill.
            drNew[PRIMARYKEY] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[PRIMARYKEY]);
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["RatifyState"] = 1;
            drNew["TransferDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            drNew["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            dsCW_Transfer.Tables[TABLENAME].Rows.Add(drNew);

            Record = dsCW_Transfer.Tables[TABLENAME];
            // The template copy is released once the new row is in place.
            dsSource.Dispose();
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

            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();

            try
            {
                BeginTransaction();


                #region 主表.

                // The base Save runs inside the open transaction, and its count is returned after
                // the commit.
                iRet = Save();

                #endregion
                Commit();
                // Marks saved rows Unchanged so the next save does not write them again.
                Record.DataSet.AcceptChanges();
                return iRet;

            }
            catch (Exception ex)
            {
                // The snapshot is put back before rollback, so the user's unsaved edits stay for a
                // retry when the error is rethrown.
                Record.DataSet.Clear();
                // Clear empties every table first, so the merged snapshot becomes the DataSet's
                // only content instead of being added alongside the current rows.
                Record.DataSet.Merge(dsSnapshot);
                Rollback();
                throw ex;
            }

        }
        public CW_Transfer()
        {
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = ObjectID;
            doRelation.RelParam = "InTransferID";
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = doRelation;
        }
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {

            if (dsSource == null) return;
            // Fills only the main table, then points Record at it for later save and delete calls.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Marks loaded rows Unchanged so Save sees only later edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 根据 InTransferID 主键 删除单据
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
        /// 删除当前单据，单据定位必须首先加载  InTransferID
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int iRet;
            // A null Record or an empty table returns 0, so a bill must be loaded or created
            // first.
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
            // A null list returns 0. Each element is converted with QConvert.ToInt32 and the base
            // delete counts are summed.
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
            // Same summing as the list overload, with each int boxed to object before conversion.
            foreach (object inObjectIDValue in inObjectIDValues)
                iR += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));

            return iR;
        }
    }
}
