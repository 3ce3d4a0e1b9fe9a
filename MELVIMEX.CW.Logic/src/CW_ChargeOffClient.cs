/*
 * Loads, creates, soft-deletes and saves a charge-off client bill, handled here as a single
 * CW_ChargeOffClient row without lines. NewBill or LoadDataByInObjectIDSql binds the header table
 * of the caller's DataSet as Record. SaveBill writes that table inside a transaction, accepting
 * changes on commit and rejecting them on failure. The delete overloads run DELETE_BY_INBillID,
 * which sets Dr=1 on the row and its Sys_Ratify entries instead of removing them.
 */
using System;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
    public class CW_ChargeOffClient : MELVIMEX.ListData.DataObjectBase
    {
        #region //增加列表关系
        /// <summary>
        /// TABLENAME is also the key used to find the table inside the caller's DataSet, so the two
        /// names must match.
        /// </summary>
        public const string TABLENAME = "CW_ChargeOffClient";
        /// <summary>
        /// PRIMARYKEY and INObjectID name the same internal ID column; ObjectID is the bill-number
        /// column that NewBill fills.
        /// </summary>
        public const string PRIMARYKEY = "InChargeOffClientID";
        /// <summary>
        ///内部主键ID字段
        /// </summary>
        public const string INObjectID = "InChargeOffClientID";
        /// <summary>
        ///外部主键ID字段
        /// </summary>
        public const string ObjectID = "ChargeOffClientID";

        /// <summary>
        /// 根据内部主键单据ID从CW_ChargeOffClient表中获取一条记录的Sql语句
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_ChargeOffClient where InChargeOffClientID = @InChargeOffClientID";

        /// <summary>
        /// 根据内部主键单据ID从CW_ChargeOffClient表中删除一条记录的Sql语句
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CW_ChargeOffClient  set Dr=1   where InChargeOffClientID = @InChargeOffClientID update Sys_Ratify set Dr=1 where TableName='CW_ChargeOffClient' and KeyColumnName='InChargeOffClientID' and KeyColumnValue=@InChargeOffClientID";


        #endregion

        #region //构造函数
        /// <summary>
        /// Registers the relation: the bill number as BillID, the internal ID as both RelParam and
        /// PrimaryKey, plus the load and soft-delete SQL.
        /// </summary>
        public CW_ChargeOffClient()
        {
            MELVIMEX.ListData.DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = ObjectID;
            doRelation.RelParam = INObjectID;
            doRelation.PrimaryKey = INObjectID;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = doRelation;

            
        }
        #endregion
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新开单加载数据
        /// </summary>
        /// <param name="dsCW_ChargeOffClient">程序实体空白DataSet</param>
        public bool NewBill(DataSet dsCW_ChargeOffClient)
        {
            if (dsCW_ChargeOffClient == null)
            {
                return false;
            }
            #region 清空原有记录
            // Every table in the DataSet is cleared before the new row is added, so only the fresh
            // bill remains.
            foreach (DataTable dtbModule in dsCW_ChargeOffClient.Tables)
            {
                dtbModule.Rows.Clear();
            }
            #endregion

            DataRow drNewChargeOffClient = dsCW_ChargeOffClient.Tables[TABLENAME].NewRow();
            // The internal ID is assigned before the bill number because the bill-number rule is
            // computed from it.
            drNewChargeOffClient["InChargeOffClientID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNewChargeOffClient[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNewChargeOffClient["InChargeOffClientID"]);
            drNewChargeOffClient["DoBillUser"] = UserInfo.InUserID;
            drNewChargeOffClient["InUserID"] = UserInfo.InUserID;
            drNewChargeOffClient["InDeptID"] = UserInfo.InDeptID;
            drNewChargeOffClient["InComID"] = UserInfo.InCompanyID;
            drNewChargeOffClient["RatifyState"] = 1;
            drNewChargeOffClient["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dsCW_ChargeOffClient.Tables[TABLENAME].Rows.Add(drNewChargeOffClient);
            base.Record = dsCW_ChargeOffClient.Tables[TABLENAME];
            return true;

        }

        /// <summary>
        /// Saves only the header table; returns 0 without opening a transaction when no table is
        /// bound.
        /// </summary>
        public virtual int SaveBill()
        {
            int XE_Int = 0;

            if (base.Record == null)
            {
                return 0;
            }

            if (base.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                base.BeginTransaction();
                XE_Int = base.Save();
                base.Commit();

                // AcceptChanges after Commit marks the saved rows unchanged so a later save does
                // not send them again.
                base.Record.DataSet.AcceptChanges();

                return XE_Int;
            }
            catch (Exception Exc)
            {
                // RejectChanges returns every row to its state at the last AcceptChanges, so edits
                // are reverted and a row added by NewBill but never saved is removed from the
                // table.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw Exc;

            }
        }

        #region 重写父类加载数据方法

        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }

#region Sql=SELECT_BY_INBillID
  // Same text as SELECT_BY_INBillID; it is passed with a one-name table array because only the
  // header is loaded.
  string strSql = @"select * from CW_ChargeOffClient where InChargeOffClientID = @InChargeOffClientID";
           
#endregion 
            base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            // UploadStatus and OldID are removed when present, so the table bound as Record lacks
            // them.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus")) dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID")) dsSource.Tables[TABLENAME].Columns.Remove("OldID");
            base.Record = dsSource.Tables[TABLENAME];
            // Accepting the loaded rows means a later SaveBill sends only edits made after
            // loading.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 通过单号删除当前单据
        /// </summary>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
             int XE_Int = 0;

            // Only the header batch runs, marking the row and its Sys_Ratify entries.
            XE_Int = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return XE_Int;
        }

        /// <summary>
        /// 通过单号删除当前单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            // The ID comes from the first row of the bound table; returns 0 when no table is bound
            // or it is empty.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            if (base.Record.Rows.Count <= 0)
            {
                return 0;
            }
            int XE_Int = 0;

              XE_Int = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0]["InChargeOffClientID"]));
            return XE_Int;
        }
        /// <summary>
        /// 删除传入的ArrayList列表中的所有单据
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // Each entry is converted with QConvert.ToInt32 and deleted by its own base call, and
            // the returned values are summed; a null list returns 0.
            if (deleteBill == null)
            {
                return 0;
            }
            int XE_Int = 0;

            foreach (object inObjectIDValue in deleteBill)
            {
              XE_Int += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }

        /// <summary>
        /// 传入的数组，删除数组中的所有单据
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // Same per-ID loop for an int array; a null or empty array returns 0.
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int XE_Int = 0;

           foreach (object inObjectIDValue in inObjectIDValues)
            {
                XE_Int += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }
        #endregion
    }
}
