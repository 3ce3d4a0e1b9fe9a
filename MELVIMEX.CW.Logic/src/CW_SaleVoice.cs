/*
 * Loads, creates, soft-deletes and saves a CW_SaleVoice bill: a header row plus CW_SaleVoiceDtl
 * lines, each pointing at a CK_StorageOutBill through InStorageOutBillID. NewBill or
 * LoadDataByInObjectIDSql fills the caller's DataSet and binds the header table as Record.
 * SaveBill stores the header and then the lines in one transaction, binding the line table itself
 * if needed. Deletes set Dr=1 on the lines, the header and the Sys_Ratify rows in one batch, and
 * loads read only lines whose Dr is 0 or null.
 */
using System;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CW.Logic
{
    public class CW_SaleVoice : MELVIMEX.ListData.DataObjectBase
    {
        #region //增加列表关系
        /// <summary>
        /// TABLENAME is also the key for the header DataTable in the caller's DataSet.
        /// </summary>
        public const string TABLENAME = "CW_SaleVoice";
        /// <summary>
        /// PRIMARYKEY and INObjectID are the same internal ID column; ObjectID is the separate
        /// bill-number column.
        /// </summary>
        public const string PRIMARYKEY = "InSaleVoiceID";
        /// <summary>
        ///内部主键ID字段
        /// </summary>
        public const string INObjectID = "InSaleVoiceID";
        /// <summary>
        ///外部主键ID字段
        /// </summary>
        public const string ObjectID = "SaleVoiceID";

        /// <summary>
        /// 根据内部主键单据ID从CW_SaleVoice表中获取一条记录的Sql语句
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from CW_SaleVoice where InSaleVoiceID = @InSaleVoiceID";

        /// <summary>
        /// 根据内部主键单据ID从CW_SaleVoice表中删除一条记录的Sql语句
        /// </summary>
        public const string DELETE_BY_INBillID = @"update CW_SaleVoice  set Dr=1   where InSaleVoiceID = @InSaleVoiceID update Sys_Ratify set Dr=1 where TableName='CW_SaleVoice' and KeyColumnName='InSaleVoiceID' and KeyColumnValue=@InSaleVoiceID";


        #endregion

        #region //构造函数
        /// <summary>
        /// Registers the relation: the bill number as BillID, the internal ID as both RelParam and
        /// PrimaryKey, plus the single-header load and soft-delete SQL.
        /// </summary>
        public CW_SaleVoice()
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


        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored, leaving the bindings unchanged.
            if (dsSource == null)
            {
                return;
            }

#region Sql
            // The header select is followed by a line select that lists its columns and adds
            // StorageOutBillID, StorageBillTime, TotalQuantity and TotalMainMoney from
            // CK_StorageOutBill, and ClientName from V_Base_Client matched on the out bill's
            // InCompanyID; with inner joins, a line missing either match is not loaded.
            string strSql = @"select * from CW_SaleVoice where InSaleVoiceID = @InSaleVoiceID

SELECT     CW_SaleVoiceDtl.sysNo, CW_SaleVoiceDtl.InSaleVoiceID, CW_SaleVoiceDtl.InStorageOutBillID,StorageOutBillID, V_Base_Client.ClientName,CK_StorageOutBill.StorageBillTime,CK_StorageOutBill.TotalQuantity,  CK_StorageOutBill.TotalMainMoney,CW_SaleVoiceDtl.VoiceMoney,CW_SaleVoiceDtl.Remark FROM         CW_SaleVoiceDtl INNER JOIN CW_SaleVoice ON CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID INNER JOIN CK_StorageOutBill ON CW_SaleVoiceDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID INNER JOIN V_Base_Client ON CK_StorageOutBill.InCompanyID=V_Base_Client.InClientID  where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID  and (CW_SaleVoiceDtl.Dr=0 or CW_SaleVoiceDtl.Dr is null)";
#endregion 

            // The table-name array lists the header and line tables in the same order as the two
            // statements in the batch.
            base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[] { TABLENAME, "CW_SaleVoiceDtl" }, dsSource);
            // Both tables are bound before AcceptChanges marks the loaded rows unchanged, so
            // SaveBill later sends only edits made after the load.
            base.Record = dsSource.Tables[TABLENAME];
            this.LowerLever["CW_SaleVoiceDtl"].Record = dsSource.Tables["CW_SaleVoiceDtl"];
            dsSource.AcceptChanges();
        }

        
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int XE_Int = 0;

#region 单据下级的删除Sql
            // Soft-deletes the lines through a join on the header; it is prepended to
            // DELETE_BY_INBillID so one base call marks lines, header and approval rows with the
            // same @InSaleVoiceID.
            string strDeleteLowerBill=@"update CW_SaleVoiceDtl  set Dr=1   from CW_SaleVoiceDtl inner join CW_SaleVoice on CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID";
#endregion 

            XE_Int = base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, inObjectIDValue);
            return XE_Int;
        }

        /// <summary>
        /// Deletes the bill bound as Record, using the ID in its first row; returns 0 when no table
        /// is bound or it is empty.
        /// </summary>
        public override int DeleteByInObjectID()
        {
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

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_SaleVoiceDtl  set Dr=1   from CW_SaleVoiceDtl inner join CW_SaleVoice on CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID";
#endregion 

            XE_Int = base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0]["InSaleVoiceID"]));
            return XE_Int;
        }

        /// <summary>
        /// Each entry is converted with QConvert.ToInt32 and deleted through its own base call, and
        /// the returned values are summed; a null list returns 0.
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill == null)
            {
                return 0;
            }
            int XE_Int = 0;

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_SaleVoiceDtl  set Dr=1   from CW_SaleVoiceDtl inner join CW_SaleVoice on CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID";
#endregion 

            foreach (object inObjectIDValue in deleteBill)
            {
                XE_Int += base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }

        /// <summary>
        /// Same per-ID loop for an int array; a null or empty array returns 0.
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int XE_Int = 0;

#region 单据下级的删除Sql
            string strDeleteLowerBill = @"update CW_SaleVoiceDtl  set Dr=1   from CW_SaleVoiceDtl inner join CW_SaleVoice on CW_SaleVoiceDtl.InSaleVoiceID = CW_SaleVoice.InSaleVoiceID where  CW_SaleVoice.InSaleVoiceID = @InSaleVoiceID";
#endregion 

            foreach (object inObjectIDValue in inObjectIDValues)
            {
                XE_Int += base.DeleteByInObjectID(strDeleteLowerBill + " " + DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return XE_Int;
        }

        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// 新开单加载数据
        /// </summary>
        /// <param name="dsCW_SaleVoice">程序实体空白DataSet</param>
        public bool NewBill(DataSet dsCW_SaleVoice)
        {
            if (dsCW_SaleVoice == null)
            {
                return false;
            }
            // All tables, lines included, are emptied so the new bill starts without leftover
            // rows.
            foreach (DataTable dtbModule in dsCW_SaleVoice.Tables)
            {
                dtbModule.Rows.Clear();
            }
            DataRow drNewSaleVoice = dsCW_SaleVoice.Tables[TABLENAME].NewRow();
            // The internal ID is assigned first because the bill-number rule on the next line
            // takes it as input.
            drNewSaleVoice["InSaleVoiceID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNewSaleVoice[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNewSaleVoice["InSaleVoiceID"]);
            drNewSaleVoice["DoBillUser"] = UserInfo.InUserID;
            // DoBillDate and VoiceDate both get the current date as text in
            // SysParameter.DateFormat.
            drNewSaleVoice["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drNewSaleVoice["VoiceDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drNewSaleVoice["InUserID"] = UserInfo.InUserID;
            drNewSaleVoice["InDeptID"] = UserInfo.InDeptID;
            drNewSaleVoice["InComID"] = UserInfo.InCompanyID;
            drNewSaleVoice["RatifyState"] = 1;
            dsCW_SaleVoice.Tables[TABLENAME].Rows.Add(drNewSaleVoice);
            // Only the header is bound; SaveBill binds the line table if that binding is still
            // null.
            base.Record = dsCW_SaleVoice.Tables[TABLENAME];
            return true;

        }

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
                // The header is saved before the lines, inside the same transaction.
                XE_Int = base.Save();

                if (base.LowerLever["CW_SaleVoiceDtl"].Record == null)
                {
                    base.LowerLever["CW_SaleVoiceDtl"].Record = base.Record.DataSet.Tables["CW_SaleVoiceDtl"];
                }
                // The loop runs only when at least one line was added; edited-only or deleted
                // lines keep their SysNo and InSaleVoiceID.
                if (base.LowerLever["CW_SaleVoiceDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    // Each non-deleted line takes InSaleVoiceID from the first header row;
                    // assigning to a Deleted row would throw DeletedRowInaccessibleException.
                    foreach (DataRow dr in base.LowerLever["CW_SaleVoiceDtl"].Record.Rows)
                    {
                        //新增记录，取得 SysNo
                        if ((dr.RowState == DataRowState.Added) && (QConvert.ToInt32(dr["SysNo"]).Equals(0)))
                        {
                            // A SysNo is drawn only for added lines whose SysNo converts to 0, so
                            // values already set are kept.
                            dr["SysNo"] = base.GetBillSysNoValue("CW_SaleVoiceDtl");
                        }
                        //续加SysNo的判断条件，不然删除时报错
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InSaleVoiceID"] = base.Record.Rows[0]["InSaleVoiceID"];
                    }
                }

                // The line table is saved even when nothing was added, so edits and deletions are
                // written as well.
                base.Save(base.LowerLever["CW_SaleVoiceDtl"].Record);

                base.Commit();

                // AcceptChanges runs only after Commit, marking header and lines unchanged once
                // they are stored.
                base.Record.DataSet.AcceptChanges();

                return XE_Int;
            }
            catch (Exception Exc)
            {
                // RejectChanges returns every row to its state at the last AcceptChanges, which
                // also drops the SysNo and InSaleVoiceID values stamped above, along with any
                // pending edits.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw Exc;

            }
        }
    }
}
