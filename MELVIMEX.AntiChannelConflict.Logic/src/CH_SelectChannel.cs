/*
 * Reads, creates, saves and flags as deleted the rows of table CH_SelectChannel, one bill per row
 * keyed by the inner ID InSelectChannelID. The constructor hands the table name, key columns and
 * both SQL statements to the base class through DORelation. NewBill or LoadDataByInObjectIDSql
 * then bind Record to the dataset's CH_SelectChannel table, and SaveBill and the parameterless
 * delete work on that Record. Deletes run an update that sets Dr=1, so rows are marked rather than
 * removed.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.AntiChannelConflict.Logic
{
	public class CH_SelectChannel :DataObjectBase
	{
        public const string TABLENAME = "CH_SelectChannel";
        public const string PRIMARYKEY = "InSelectChannelID";
        /// <summary>
        /// INObjectID and PRIMARYKEY hold the same column name, while ObjectID names the separate
        /// bill number that NewBill builds from it.
        /// </summary>
        public const string INObjectID = "InSelectChannelID";
        public const string ObjectID = "SelectChannelID";
        
        /// <summary>
        /// 根据主单单号查询语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from CH_SelectChannel where InSelectChannelID = @InSelectChannelID";
        /// <summary>
        /// 根据单号删除语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update CH_SelectChannel  set Dr=1   where InSelectChannelID = @InSelectChannelID";

        /// <summary>
        /// 返回所有的单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill(  )
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新增单据,创建 CH_SelectChannel 的新表
        /// </summary>
        /// <param name="dsCH_SelectChannel"></param>
        /// <returns></returns>
        public bool NewBill( DataSet dsCH_SelectChannel)
        {
            // A null dataset gives false and leaves Record unchanged.
            if (dsCH_SelectChannel == null)
                return false;
           
            // Every table in the dataset is emptied first, so it ends up holding only the one new
            // row; the dataset must contain a table named CH_SelectChannel or the next line fails.
            foreach (DataTable dtTemp in dsCH_SelectChannel.Tables)
            {
                dtTemp.Rows.Clear();
            }
            DataRow drValue = dsCH_SelectChannel.Tables[TABLENAME].NewRow();

            // The inner ID is set before the bill number because GetBillIDValue is given that
            // inner ID to build the number.
            drValue[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drValue[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drValue[INObjectID]);

            drValue["DoBillUser"] = UserInfo.InUserID;
            drValue["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drValue["DealUserID"] = UserInfo.InUserID;
           
            dsCH_SelectChannel.Tables[TABLENAME].Rows.Add(drValue);

            // Binding Record here is what lets a following SaveBill on the same object work on
            // this row.
            Record = dsCH_SelectChannel.Tables[TABLENAME];
            return true;
           
        }


       

        public virtual int SaveBill()
        {
            int iRet = 0;
            // With nothing bound by NewBill or a load, it returns 0 without opening a transaction.
            if (Record == null)
                return 0;
            if (Record.Rows == null)
                return 0;
            try
            {
                BeginTransaction();
                iRet = Save( );

                Commit();
                // Accepting changes only after Commit means the dataset no longer reports the
                // saved rows as pending changes.
                Record.DataSet.AcceptChanges();
                return iRet;
            }
            catch (Exception eSave)
            {
                // On any failure the whole dataset's pending edits are discarded and the
                // transaction rolled back before the exception is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw (eSave);
            }
        }


        /// <summary>
        /// 查询冲突业务待处理统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetCH_SelectChannelStatistics(string filter)
        {
            return DataAccess.GetDataTableByProc("Proc_GetCH_SelectChannelStatistic", new object[] { filter });
        }
        /// <summary>
        /// 查询冲突业务待处理统计细节
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetCH_SelectChannelDtlStatistics(string filter)
        {
            return DataAccess.GetDataTableByProc("Proc_GetCH_SelectChannelDtlStatistic", new string[] { filter });
        }



        public CH_SelectChannel()
        {
            DataObjectRelation dorTemp = new DataObjectRelation();
            dorTemp.TableName = TABLENAME;
            dorTemp.BillID = ObjectID;
            dorTemp.RelParam = INObjectID;
            dorTemp.PrimaryKey = INObjectID;
            dorTemp.LoadData_By_RelSql = SELECT_BY_INBillID;
            dorTemp.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dorTemp;
        }
        /// <summary>
        /// 根据主表的Sql语句读取数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>

        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            if (dsSource == null)
                return;
            // Matching rows go into the dataset's CH_SelectChannel table, and AcceptChanges
            // afterwards leaves them Unchanged rather than Added.
            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue,
                new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();
        }

        override public int DeleteByInObjectID(int inObjectIDValue)
        {
            int iRet = 0;
           
             iRet = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
              
            return iRet;

        }
        public override int DeleteByInObjectID()
        {
            if (this.Record == null)
                return 0;
            if (this.Record.Rows == null)
                return 0;
            // Only the first row's inner ID is used: a Record whose first row has
            // InSelectChannelID 42 runs the update with @InSelectChannelID = 42 and returns the
            // base method's count.
            if (this.Record.Rows.Count <= 0)
                return 0;
            int iRet = 0;
            iRet = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][INObjectID]));
            return iRet;
        }
        /// <summary>
        /// 删除所有在deleteBill中的订单,传入主表单号删除
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
                return 0;
            int iRet = 0;
            // Each element goes through QConvert.ToInt32 and the per-ID counts are summed, so a
            // list {3, 7} flags bills 3 and 7; null or empty input returns 0.
            foreach (Object inObjectIDValue in deleteBill)
            {
                iRet += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return iRet;

        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
                return 0;
            int iRet = 0;
            foreach (int inObjectIDValue in inObjectIDValues)
            {
                iRet += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return iRet;
        }
    }

}
