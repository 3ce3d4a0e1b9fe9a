/*
 * Manages a receipt bill made of a header row in CW_Gathering plus two detail tables,
 * CW_GatheringDtl and CW_GatheringBillDtl, through DataObjectBase. Loading fills all three tables
 * from one batched query and points Record and the two LowerLever entries at them. NewBill builds
 * an empty header, and SaveBill writes the header and then both detail tables in one transaction,
 * stamping detail rows with a SysNo and the header key. Deletion is logical and cascades: both
 * detail tables, the header and its Sys_Ratify rows get Dr=1. The save and parameterless delete
 * return 0 while Record is null.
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
    /// 收款单
    /// </summary>
    public class CW_Gathering : DataObjectBase
    {
        // 单据表名常量定义
        public const string TABLENAME = "CW_Gathering";
        // 表主键
        public const string PRIMARYKEY = "InGatheringID";
        //单据自增主键字段名常量
        public const string INObjectID = "InGatheringID";
        //单据可读主键字段名常量
        public const string ObjectID = "GatheringID";
        //返回单据的数据
        public const string SELECT_BY_INBillID = @"select * from CW_Gathering where InGatheringID = @InGatheringID";
        

        //逻辑删除单据
        public const string DELETE_BY_INBillID = @"update CW_Gathering  set Dr=1   where InGatheringID = @InGatheringID update Sys_Ratify set Dr=1 where TableName='CW_Gathering' and KeyColumnName='InGatheringID' and KeyColumnValue=@InGatheringID";
        
        /// <summary>
        /// 构造函数指定表名
        /// </summary>
        public CW_Gathering()
        {

            // The relation describes the header table only; the detail tables are reached through
            // the SQL and the LowerLever entries used below.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = "InGatheringID";
            dor.PrimaryKey = "InGatheringID";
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

            //加载多表
            LoadDataByInObjectIDSql(@"select * from CW_Gathering where InGatheringID = @InGatheringID select CW_GatheringDtl.*,SubjectID,SubjectName from CW_GatheringDtl  inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_GatheringDtl.InSubjectID where  CW_Gathering.InGatheringID = @InGatheringID  and (CW_GatheringDtl.Dr=0 or CW_GatheringDtl.Dr is null) select CW_GatheringBillDtl.*, SalesBillID=case when CW_Gathering.InBillTypeID=40 and type=1 then CK_StorageOutBill.StorageOutBillID  when CW_Gathering.InBillTypeID=40 and type=2 then CW_InitialNOPayMoney.CliSupID else StorageInBillID end, SalesBillTime=case when CW_Gathering.InBillTypeID=40 and type=1 then CK_StorageOutBill.StorageBillTime  when CW_Gathering.InBillTypeID=40 and type=2  then CW_InitialNOPayMoney.InitialDate else   CK_StorageInBill.StorageBillTime end , TotalMainMoney= case when CW_Gathering.InBillTypeID=40 and type=1  then CK_StorageOutBill.TotalMainMoney  when CW_Gathering.InBillTypeID=40 and type=2 then CW_InitialNOPayMoney.NoPayTotalMoney  else   CK_StorageInBill.TotalMainMoney end from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID left join CK_StorageOutBill on CK_StorageOutBill.InStorageOutBillID=CW_GatheringBillDtl.InSalesBillID left join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CW_GatheringBillDtl.InSalesBillID left join CW_InitialNOPayMoney on CW_InitialNOPayMoney.InCliSupID=CW_GatheringBillDtl.InSalesBillID  where  CW_Gathering.InGatheringID = @InGatheringID  and (CW_GatheringBillDtl.Dr=0 or CW_GatheringBillDtl.Dr is null)", inObjectIDValue, new string[] { TABLENAME, "CW_GatheringDtl", "CW_GatheringBillDtl" }, dsSource);
            // The batched query filled three tables in order: header, CW_GatheringDtl and
            // CW_GatheringBillDtl, skipping detail rows with Dr=1. CW_GatheringDtl gets SubjectID
            // and SubjectName through an inner join, so a detail row without a matching
            // CW_AccountantSubject row is not loaded. In CW_GatheringBillDtl, SalesBillID,
            // SalesBillTime and TotalMainMoney come from CK_StorageOutBill when the header's
            // InBillTypeID is 40 and the row's type is 1, from CW_InitialNOPayMoney for 40 and
            // type 2, and from CK_StorageInBill otherwise. Only the header loses UploadStatus and
            // OldID.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
                dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
                dsSource.Tables[TABLENAME].Columns.Remove("OldID");


            // Record takes the header, and each detail table goes to the LowerLever entry of the
            // same name, which SaveBill reads later; those entries must already exist.
            Record = dsSource.Tables[TABLENAME];

            LowerLever["CW_GatheringDtl"].Record = dsSource.Tables["CW_GatheringDtl"];

            LowerLever["CW_GatheringBillDtl"].Record = dsSource.Tables["CW_GatheringBillDtl"];



            // AcceptChanges on the whole DataSet marks header and detail rows Unchanged, so only
            // later edits count as changes.
            dsSource.AcceptChanges();
            
        }


        /// <summary>
        /// 根据单据号删除单据对象实体
        /// </summary>
        /// <returns>删除记录的行数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int ret = 0;

            // One batch sets Dr=1 on both detail tables, then on the header, then on its
            // Sys_Ratify rows; detail rows are matched through a join on InGatheringID.
            base.DeleteByInObjectID(@"update CW_GatheringDtl  set Dr=1   from CW_GatheringDtl inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_GatheringBillDtl  set Dr=1   from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_Gathering  set Dr=1   where InGatheringID = @InGatheringID update Sys_Ratify set Dr=1 where TableName='CW_Gathering' and KeyColumnName='InGatheringID' and KeyColumnValue=@InGatheringID", inObjectIDValue);

            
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

           // An empty header table returns 0; otherwise only the first row's InGatheringID is
           // used.
           if (Record.Rows.Count <= 0)
          {
              return 0;
          }
            ret = 0;

           //删除主表
            ret = base.DeleteByInObjectID(@"update CW_GatheringDtl  set Dr=1   from CW_GatheringDtl inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_GatheringBillDtl  set Dr=1   from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_Gathering  set Dr=1   where InGatheringID = @InGatheringID update Sys_Ratify set Dr=1 where TableName='CW_Gathering' and KeyColumnName='InGatheringID' and KeyColumnValue=@InGatheringID", MELVIMEX.SolveZa.QConvert.ToInt32(Record.Rows[0]["InGatheringID"]));

             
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

            // Each entry is converted with QConvert.ToInt32 and gets the full cascade; the results
            // are summed, so an empty list gives 0.
            foreach (object obj in deleteBill)
            {
                ret += base.DeleteByInObjectID(@"update CW_GatheringDtl  set Dr=1   from CW_GatheringDtl inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_GatheringBillDtl  set Dr=1   from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_Gathering  set Dr=1   where InGatheringID = @InGatheringID update Sys_Ratify set Dr=1 where TableName='CW_Gathering' and KeyColumnName='InGatheringID' and KeyColumnValue=@InGatheringID", MELVIMEX.SolveZa.QConvert.ToInt32(obj));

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


            // Same cascade per key as the ArrayList overload; int keys need no conversion.
            foreach (int obj in inObjectIDValues)
            {
                ret += base.DeleteByInObjectID(@"update CW_GatheringDtl  set Dr=1   from CW_GatheringDtl inner join CW_Gathering on CW_GatheringDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_GatheringBillDtl  set Dr=1   from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID update CW_Gathering  set Dr=1   where InGatheringID = @InGatheringID update Sys_Ratify set Dr=1 where TableName='CW_Gathering' and KeyColumnName='InGatheringID' and KeyColumnValue=@InGatheringID", obj);
            }

            return ret;
        }
        /// <summary>
        /// 获取所有单据对象实体集合
        /// </summary>
        /// <returns>单据对象实体集合</returns>
        public DataTable GetAllBill()
        {
            // Delegates to the base class.
            return GetDataObjects();
        }

        /// <summary>
        /// 构造要新增的单据对象实体
        /// </summary>
        /// <param name="dsCW_Gathering">数据集或数据表</param>
        public bool NewBill(DataSet dsCW_Gathering)
        {

            // A null DataSet yields false and leaves Record untouched.
            if (dsCW_Gathering == null)
            {
                return false;
            }
            // Every table, detail tables included, is emptied, so the new bill starts without
            // detail rows. The DataSet must contain a CW_Gathering table or NewRow below throws.
            foreach (DataTable dtTemp in dsCW_Gathering.Tables)
            {
                dtTemp.Rows.Clear();

            }
            DataRow drNew = dsCW_Gathering.Tables[TABLENAME].NewRow();
            // The internal key is fetched first because the readable bill number is generated from
            // it.
            drNew["InGatheringID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InGatheringID"]);
            drNew["DoBillUser"] = UserInfo.InUserID;
            // Dates go in as strings formatted with the system date format.
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["BillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["InUserID"] = UserInfo.InUserID;
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;
            // InBillTypeID 40 routes this bill's CW_GatheringBillDtl rows through the
            // CK_StorageOutBill and CW_InitialNOPayMoney branches of the load query, picked by
            // each row's type.
            drNew["InBillTypeID"] = 40;
            // New bills start with RatifyState 1 and IsUseAdvPay 0.
            drNew["RatifyState"] = 1;
            drNew["IsUseAdvPay"] = 0;
            dsCW_Gathering.Tables[TABLENAME].Rows.Add(drNew);
            // Record now points at the header table, which SaveBill and the parameterless delete
            // read.
            Record = dsCW_Gathering.Tables[TABLENAME];

           
            return true;
        }

        /// <summary>
        /// 保存内存数据集对象到数据库
        /// </summary>
        /// <returns>保存记录的行数</returns>
        public virtual int SaveBill()
        {

            int ret = 0;

            // Without a header there is nothing to write, so 0 is returned before any transaction
            // starts.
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
                BeginTransaction();

                // The header is written first; the detail tables follow in the same transaction,
                // so a failure in any of them rolls back all three. Only the header's count is
                // returned.
                ret = Save();

                // If no load set the detail record, it is taken from the header's DataSet, which
                // must then contain a CW_GatheringDtl table.
                if (LowerLever["CW_GatheringDtl"].Record == null)
                {
                    LowerLever["CW_GatheringDtl"].Record = Record.DataSet.Tables["CW_GatheringDtl"];
                }

                // GetChanges returns null when no rows were added, so the loop runs only if at
                // least one detail row is new; it then walks every row, not just the new ones.
                if (LowerLever["CW_GatheringDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drL in LowerLever["CW_GatheringDtl"].Record.Rows)
                    {
                        // New rows whose SysNo converts to 0 get the next value from
                        // GetBillSysNoValue; rows already carrying a SysNo keep it.
                        if (drL.RowState == DataRowState.Added && QConvert.ToInt32(drL["SysNo"]).Equals(0))
                        {
                            drL["SysNo"] = GetBillSysNoValue("CW_GatheringDtl");
                        }
                        // Deleted rows are skipped because their fields cannot be read or written;
                        // every other row gets the key of the first header row.
                        if (drL.RowState != DataRowState.Deleted)
                        drL["InGatheringID"] = Record.Rows[0]["InGatheringID"];
                    }
                }
                 
                // Same steps as for CW_GatheringDtl: fall back to the header's DataSet, then stamp
                // SysNo and the header key.
                if (LowerLever["CW_GatheringBillDtl"].Record == null)
                {
                    LowerLever["CW_GatheringBillDtl"].Record = Record.DataSet.Tables["CW_GatheringBillDtl"];
                }

                if (LowerLever["CW_GatheringBillDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drL in LowerLever["CW_GatheringBillDtl"].Record.Rows)
                    {
                        if (drL.RowState == DataRowState.Added && QConvert.ToInt32(drL["SysNo"]).Equals(0))
                        {
                            drL["SysNo"] = GetBillSysNoValue("CW_GatheringBillDtl");
                        }
                        if (drL.RowState != DataRowState.Deleted)
                        drL["InGatheringID"] = Record.Rows[0]["InGatheringID"];
                    }
                }
                // Both detail tables go to Save whether or not the stamping loops ran.
                Save(LowerLever["CW_GatheringDtl"].Record);
                Save(LowerLever["CW_GatheringBillDtl"].Record);

                Commit();

                // AcceptChanges comes only after Commit, so header and detail rows are marked
                // Unchanged only once the database holds them.
                Record.DataSet.AcceptChanges();


                return ret;

            }
            catch (Exception ex)
            {
                // RejectChanges restores all three tables to their last accepted state, which also
                // drops rows added since then, such as a header from NewBill. The transaction is
                // then rolled back and the exception passed to the caller.
                Record.DataSet.RejectChanges();
                Rollback();

                throw ex;
            }
        }
    }
}
