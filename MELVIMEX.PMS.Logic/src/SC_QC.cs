/*
 * Manages a quality-inspection bill: one SC_QC header row with SC_QCDtl detail rows, held in a
 * caller-supplied DataSet. Loading runs one batch of two SELECTs and binds the header and detail
 * tables as Record and LowerLever["SC_QCDtl"].Record. NewBill and CopyBill fill the DataSet with a
 * header that has a newly issued id and bill number, and CopyBill also gives its cloned details
 * new SysNo values. SaveBill writes the header and then the details inside one transaction. Each
 * delete path soft-deletes the details, the header and the matching Sys_Ratify approval rows in a
 * single batch.
 */
using System;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 质检单
    /// </summary>
    public class SC_QC : MELVIMEX.ListData.DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        new public const string TABLENAME = "SC_QC";
        /// <summary>
        /// 主键
        /// </summary>
        new public const string PRIMARYKEY = "InQCID";
        /// <summary>
        /// 关联父对象
        /// </summary>
        new public const string INObjectID = "InQCID";
        /// <summary>
        /// 自定义编号
        /// </summary>
        new public const string ObjectID = "QCID";


        /// <summary>
        /// 由头表主键查找所有单据及其明细
        /// </summary>
        new public const string SELECT_BY_INBillID =
            "select * from SC_QC where InQCID = @InQCID";
        /// <summary>
        /// 删除时将Dr值置1
        /// </summary>
        new public const string DELETE_BY_INBillID =
            "update SC_QC  set Dr=1   where InQCID = @InQCID " +
            "update Sys_Ratify set Dr=1 where TableName='SC_QC' and KeyColumnName='InQCID' and KeyColumnValue=@InQCID";

        /// <summary>
        /// 类构造
        /// </summary>
        public SC_QC()
        {
            //头表关联
            MELVIMEX.ListData.DataObjectRelation DORelation = new MELVIMEX.ListData.DataObjectRelation();
            // BillID points at the QCID column, which holds the numbered bill code. The key and
            // the relation parameter are both InQCID, so the SQL constants bind it as @InQCID.
            DORelation.TableName = TABLENAME;
            DORelation.BillID = ObjectID;
            DORelation.RelParam = "InQCID";
            DORelation.PrimaryKey = "InQCID";
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;

            base.DORelation = DORelation;
        }

        /// <summary>
        /// 由表头主键查找单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // Two SELECTs share the one @InQCID parameter, and their result sets fill the table
            // names at the next call in the same order: header first, then details. Details join
            // V_Base_Goods_Info with an inner join, so a detail whose goods are missing from that
            // view is not loaded. The unit join is a left join, so UnitName may be null.
            string SELECT_BY_INOBJECTID = "select * from SC_QC where InQCID = @InQCID " +
                    "SELECT SC_QCDtl.*,    GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    " +
                    "UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 " +
                    "FROM SC_QCDtl INNER JOIN SC_QC ON SC_QCDtl.InQCID = SC_QC.InQCID INNER JOIN V_Base_Goods_Info ON SC_QCDtl.InGoodsID = V_Base_Goods_Info.InGoodsID " +
                    "LEFT JOIN V_Base_Unit ON SC_QCDtl.InUnitID=V_Base_Unit.InUnitID " +
                    "WHERE   SC_QC.InQCID = @InQCID " +
                    " and (SC_QCDtl.Dr=0 or SC_QCDtl.Dr is null)";

            base.LoadDataByInObjectIDSql(SELECT_BY_INOBJECTID, inObjectIDValue, new string[] { TABLENAME, "SC_QCDtl"},dsSource);

            base.Record = dsSource.Tables[TABLENAME];
            // Binds the detail level to the freshly filled table so SaveBill and CopyBill work on
            // the same rows.
            base.LowerLever["SC_QCDtl"].Record = dsSource.Tables["SC_QCDtl"];
            // Marks every loaded row Unchanged, so GetChanges in SaveBill sees only the edits made
            // after loading.
            dsSource.AcceptChanges();
        }
       
        #region 删除方法
        /// <summary>
        /// 删除指定单据及其明细
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iResult = 0;

            // One batch sets Dr=1 on the details, on the header and on the approval rows whose
            // KeyColumnValue is this id, all for the same @InQCID value.
            string strDelete = "" +
                "update SC_QCDtl  set Dr=1   from SC_QCDtl inner join SC_QC " +
                "on SC_QCDtl.InQCID = SC_QC.InQCID " +
                "where  SC_QC.InQCID = @InQCID " +
                "update SC_QC  set Dr=1   where InQCID = @InQCID " +
                "update Sys_Ratify set Dr=1 where TableName='SC_QC' and KeyColumnName='InQCID' and KeyColumnValue=@InQCID";

            base.DeleteByInObjectID(strDelete, inObjectIDValue);

            return iResult;
        }
        /// <summary>
        /// 删除单据及其明细(进行控制)
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int iResult = 0;
            #region 依当前记录删除单据
            //1 由头档记录是否为空判断状态 
            if (base.Record.Rows.Count <= 0)
                return 0;
            // With a header row loaded, the id is taken from its first row and the same
            // three-statement soft delete is run; an empty Record returns 0 and sends nothing to
            // the database.
            iResult = base.DeleteByInObjectID(
               "update SC_QCDtl  set Dr=1   from SC_QCDtl inner join SC_QC " +
                "on SC_QCDtl.InQCID = SC_QC.InQCID " +
                "where  SC_QC.InQCID = @InQCID " +
                "update SC_QC  set Dr=1   where InQCID = @InQCID " +
                "update Sys_Ratify set Dr=1 where TableName='SC_QC' and KeyColumnName='InQCID' and KeyColumnValue=@InQCID",
                QConvert.ToInt32(base.Record.Rows[0]["InQCID"]));
            #endregion
            return iResult;
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // Sums the per-bill results of the base delete, so an empty list returns 0. Each
            // element goes through QConvert.ToInt32 before it is bound as @InQCID.
            int Result = 0;
            foreach (object InBillID in deleteBill)
            {
                Result += base.DeleteByInObjectID(
                "update SC_QCDtl  set Dr=1   from SC_QCDtl inner join SC_QC " +
                "on SC_QCDtl.InQCID = SC_QC.InQCID " +
                "where  SC_QC.InQCID = @InQCID " +
                "update SC_QC  set Dr=1   where InQCID = @InQCID " +
                "update Sys_Ratify set Dr=1 where TableName='SC_QC' and KeyColumnName='InQCID' and KeyColumnValue=@InQCID",
                QConvert.ToInt32(InBillID));
            }
            return Result;
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // Same batch as the ArrayList overload, run once per id, with the counts added up.
            int Result = 0;
            foreach (int InBillID in inObjectIDValues)
            {
                Result += base.DeleteByInObjectID(
                    "update SC_QCDtl  set Dr=1   from SC_QCDtl inner join SC_QC " +
                "on SC_QCDtl.InQCID = SC_QC.InQCID " +
                "where  SC_QC.InQCID = @InQCID " +
                "update SC_QC  set Dr=1   where InQCID = @InQCID " +
                "update Sys_Ratify set Dr=1 where TableName='SC_QC' and KeyColumnName='InQCID' and KeyColumnValue=@InQCID",
                    QConvert.ToInt32(InBillID));
            }
            return Result;
        }
        #endregion

        #region 读方法


        /// <summary>
        /// 读取所有单据头表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Returns the header list from the inherited GetDataObjects.
            return this.GetDataObjects();
        }
        #endregion  读方法

        #region 单据Bill方法

        /// <summary>
        /// 初始化新单据
        /// </summary>
        /// <param name="dsSC_QC"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsSC_QC)
        {
            //1. 清除现有记录
            foreach (DataTable dt in dsSC_QC.Tables)
            {
                // Every table is emptied, details included, so a new bill starts with a single
                // header row and no detail lines.
                dt.Rows.Clear();
            }

            //2. 初始化头表为新记录
            DataRow row = dsSC_QC.Tables[TABLENAME].NewRow();
            // The internal id has to be issued before the bill number, because GetBillIDValue
            // receives it as an argument.
            row["InQCID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row["InQCID"]);
            row["DoBillUser"] = UserInfo.InUserID;
            // Bills start in approval state 1. Both dates are stored as text in the
            // SysParameter.DateFormat format, and the maker, inspector, department and company
            // come from the current user.
            row["RatifyState"] = 1;
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["QCTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            row["QCUser"] = UserInfo.InUserID;
            row["InDeptID"] = UserInfo.InDeptID;
            row["InComID"] = UserInfo.InCompanyID;

            dsSC_QC.Tables[TABLENAME].Rows.Add(row);

            //3. 初始化记录集合
            base.Record = dsSC_QC.Tables[TABLENAME];

            // Only the header is bound to Record; the detail level stays unbound until SaveBill
            // falls back to the DataSet's SC_QCDtl table.
            return true;
        }
        /// <summary>
        /// 拷贝当前单据
        /// </summary>
        /// <param name="dsSC_QC"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsSC_QC)
        {
            if (dsSC_QC == null)
                return false;
            // The copy keeps the source values, which the next steps read after clearing the live
            // tables. The source needs at least one header row, or Rows[0] throws.
            DataSet dsSource = dsSC_QC.Copy();

            //1. 清除现有记录
            dsSC_QC.Tables[TABLENAME].Clear();

            //2. 初始化头表为新记录
            //   拷贝头表当前信息
            DataRow rowHead = dsSC_QC.Tables[TABLENAME].NewRow();
            foreach (DataColumn c in dsSC_QC.Tables[TABLENAME].Columns)
            {
                // Copies every header column first, then overwrites the id, number, maker, dates,
                // inspector and state; InDeptID and InComID keep the source values here, unlike in
                // NewBill.
                rowHead[c.ColumnName] = dsSource.Tables[TABLENAME].Rows[0][c.ColumnName];
            }

            //   重新初始化表单信息
            rowHead["InQCID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            rowHead[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, rowHead["InQCID"]);
            rowHead["DoBillUser"] = UserInfo.InUserID;
            rowHead["RatifyState"] = 1;
            rowHead["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            rowHead["QCTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            rowHead["QCUser"] = UserInfo.InUserID;

            //   向单据记录新增头表信息
            dsSC_QC.Tables[TABLENAME].Rows.Add(rowHead);

            //3. 初始化记录集合
            base.Record = dsSC_QC.Tables[TABLENAME];


            //4. 拷贝明细表当前信息
            dsSC_QC.Tables["SC_QCDtl"].Clear();
            // Each cloned detail gets a new SysNo from the id manager and is re-pointed at the new
            // header's InQCID. Because its SysNo is already non-zero, SaveBill keeps it.
            DataRow rowLower;
            foreach (DataRow row in dsSource.Tables["SC_QCDtl"].Rows)
            {
                rowLower = dsSC_QC.Tables["SC_QCDtl"].NewRow();
                foreach (DataColumn c in dsSC_QC.Tables["SC_QCDtl"].Columns)
                {
                    rowLower[c.ColumnName] = row[c.ColumnName];
                }
                //   重新初始化表单信息
                rowLower["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_QCDtl");
                rowLower["InQCID"] = rowHead["InQCID"];



                //   向单据记录新增明细表信息
                dsSC_QC.Tables["SC_QCDtl"].Rows.Add(rowLower);
                //3.1 初始化记录集合
                base.LowerLever["SC_QCDtl"].Record = dsSC_QC.Tables["SC_QCDtl"];
            }


            // Only the temporary copy is disposed; the caller's DataSet keeps the rebuilt rows.
            dsSource.Dispose();
            return true;
        }
        /// <summary>
        /// 保存当前单据
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int iResult = 0;
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();
            try
            {
                // The header and detail writes share this transaction, so Commit or Rollback
                // covers both.
                this.BeginTransaction();

                // The header is saved first, and its result is the value returned on success.
                iResult = base.Save();

                // NewBill binds only the header, so the detail level is pointed at the same
                // DataSet's SC_QCDtl table here.
                if (base.LowerLever["SC_QCDtl"].Record == null)
                {
                    base.LowerLever["SC_QCDtl"].Record = base.Record.DataSet.Tables["SC_QCDtl"];
                }

                // Ids are assigned only when at least one detail row is in the Added state;
                // modified rows keep their current InQCID.
                if (base.LowerLever["SC_QCDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //由系统产生记录ID
                    foreach (DataRow row in base.LowerLever["SC_QCDtl"].Record.Rows)
                    {
                        // Added rows with SysNo 0 get a system number, while rows that already
                        // have one, such as CopyBill's, keep theirs.
                        if (row.RowState == DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
                        {
                            row["SysNo"] = base.GetBillSysNoValue("SC_QCDtl");
                        }
                        // Deleted rows are skipped because reading or writing a field of a deleted
                        // DataRow throws.
                        if (row.RowState != DataRowState.Deleted)
                            row["InQCID"] = base.Record.Rows[0]["InQCID"];
                    }

                }
                // The details are written after the header save, in the same transaction.
                base.Save(base.LowerLever["SC_QCDtl"].Record);

                this.Commit();

                // Changes are accepted only after the commit, so if the commit throws the snapshot
                // below can restore the edits still pending.
                Record.DataSet.AcceptChanges();

                return iResult;
            }
            catch (System.Exception ex)
            {
                // On failure the snapshot puts back the user's pending edits for a retry and the
                // database is rolled back before the exception is rethrown to the caller.
                Record.DataSet.Clear();
                Record.DataSet.Merge(dsSnapshot);
                // Runs after the in-memory restore, so the DataSet holds the pre-save edits again
                // by the time the exception reaches the caller.
                this.Rollback();

                // 不处理，再抛给上层
                throw ex;
            }
        }

        #endregion
    }
}
