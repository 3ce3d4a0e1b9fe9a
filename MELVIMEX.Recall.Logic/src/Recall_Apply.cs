/*
 * Reads, creates, saves and logically deletes recall application bills: a header row in
 * Recall_Apply and its detail lines in Recall_ApplyDtl. The constructor registers table, key and
 * SQL in a DataObjectRelation for the base class. LoadDataByInObjectIDSql fills a caller's DataSet
 * with header and lines and points Record and the detail object's Record at those tables. NewBill
 * empties the DataSet and adds one prefilled header row, and SaveBill then writes header and lines
 * in one transaction. Every delete overload here sets Dr=1 on lines and header instead of removing
 * rows, and the detail query skips lines whose Dr is neither 0 nor null.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// Recall_Apply类
    /// </summary>
    public class Recall_Apply : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Recall_Apply";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InApplyID";
        /// <summary>
        /// 单据内码
        /// </summary>
        public const string INObjectID = "InApplyID";
        /// <summary>
        /// 单据编号
        /// </summary>
        public const string ObjectID = "ApplyID";
        #region 命令
        /// <summary>
        /// 查询的语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Recall_Apply where InApplyID = @InApplyID";
        /// <summary>
        /// 逻辑删除的语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Recall_Apply set Dr=1 where InApplyID = @InApplyID";
        #endregion

        #region 构造
        public Recall_Apply()
            : base()
        {
            // The relation tells the base class which table, key column, bill number column and
            // statements to use. RelParam has the same name as the @InApplyID parameter that both
            // statements take.
            DataObjectRelation _DORelation = new DataObjectRelation();
            _DORelation.TableName = Recall_Apply.TABLENAME;

            _DORelation.BillID = Recall_Apply.ObjectID;
            _DORelation.RelParam = INObjectID;
            _DORelation.PrimaryKey = PRIMARYKEY;
            _DORelation.LoadData_By_RelSql = Recall_Apply.SELECT_BY_INBillID;
            // This statement marks only the header row. The delete overloads below pass their own
            // batch, which also marks the lines.
            _DORelation.Delete_By_RelSql = Recall_Apply.DELETE_BY_INBillID;

            DORelation = _DORelation;

        }
        #endregion

        /// <summary>
        /// 根据单据ID查询单据明细
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored: nothing is queried and Record keeps its previous value.
            if (dsSource == null)
            {
                return;
            }

            // The batch holds two SELECT statements that share @InApplyID, the header first and
            // the lines second, and the table names are passed in that same order. The line query
            // left joins client, goods and outbound bill to add ClientName, GoodsName and the
            // outbound bill number as SalesBillID.
            this.LoadDataByInObjectIDSql("select * from Recall_Apply where InApplyID = @InApplyID " +
                                                                "SELECT " +
                                                                "     Recall_ApplyDtl.SysNo, " +
                                                                "     Recall_ApplyDtl.InApplyID, " +
                                                                "     Recall_ApplyDtl.InSalesBillID," +
                                                                "     SalesBillID = CK_StorageOutBill.StorageOutBillID, " +
                                                                "     Recall_ApplyDtl.InClientID, " +
                                                                "     Base_Client.ClientName, " +
                                                                "     Recall_ApplyDtl.InGoodsID, " +
                                                                "     Base_Goods.GoodsName, " +
                                                                "     Recall_ApplyDtl.Quantity, " +
                                                                "     Recall_ApplyDtl.Reason " +
                                                                "FROM " +
                                                                "     Recall_ApplyDtl " +
                                                                "    Left JOIN Recall_Apply ON Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID " +
                                                                "    Left JOIN Base_Client ON Recall_ApplyDtl.InClientID = Base_Client.InClientID " +
                                                                "    Left JOIN Base_Goods ON Recall_ApplyDtl.InGoodsID = Base_Goods.InGoodsID " +
                                                                "    Left JOIN CK_StorageOutBill ON Recall_ApplyDtl.InSalesBillID = CK_StorageOutBill.InStorageOutBillID " +
                                                                "WHERE " +
                                                                "     Recall_Apply.InApplyID = @InApplyID  and (Recall_ApplyDtl.Dr=0 or Recall_ApplyDtl.Dr is null)"
                                                                , inObjectIDValue, new string[] { TABLENAME, Recall_ApplyDtl.TABLENAME }, dsSource);

            // Both objects now point at the DataSet's own tables, so edits made to those tables
            // are what SaveBill later writes. The detail object must already be in LowerLever
            // under Recall_ApplyDtl.TABLENAME.
            Record = dsSource.Tables[TABLENAME];
            LowerLever[Recall_ApplyDtl.TABLENAME].Record = dsSource.Tables[Recall_ApplyDtl.TABLENAME];

            // AcceptChanges marks every loaded row as Unchanged. Without it, a later SaveBill
            // would see freshly read rows as Added and try to insert them again.
            dsSource.AcceptChanges();
        }
        /// <summary>
        /// 删除指定内部值的单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int num = 0;
            // Both statements run as one batch. Lines are marked Dr=1 through an inner join on the
            // header, and then the header itself is marked. No row is physically removed, and the
            // number returned is whatever the base call reports for the batch.
            num = base.DeleteByInObjectID(
                                         "update Recall_ApplyDtl " +
                                               " set Dr=1  " +
                                               " from Recall_ApplyDtl inner join Recall_Apply on Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID where  " +
                                                       " Recall_Apply.InApplyID = @InApplyID" +
                                            "  update Recall_Apply " +
                                                                "         set Dr=1  " +
                                                                "       where InApplyID = @InApplyID", inObjectIDValue);
            return num;
        }
        /// <summary>
        /// 删除 
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            // This overload works on the bill currently held in Record. With no table or no rows
            // there is nothing to delete, and 0 is returned without touching the database.
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            int num = 0;
            // Only the first row's InApplyID is used, so any further rows in Record are not
            // deleted by this call.
            num = base.DeleteByInObjectID(
                                            "update Recall_ApplyDtl " +
                                                  " set Dr=1  " +
                                                  " from Recall_ApplyDtl inner join Recall_Apply on Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID where  " +
                                                          " Recall_Apply.InApplyID = @InApplyID" +
                                               "  update Recall_Apply " +
                                                                   "         set Dr=1  " +
                                                                   "       where InApplyID = @InApplyID", QConvert.ToInt32(Record.Rows[0]["InApplyID"]));
            return num;

        }
        /// <summary>
        /// 批量删除 召回申请
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list returns 0 and an empty one also yields 0. Each element is converted with
            // QConvert.ToInt32 and runs the same batch, and the results are summed: for {5, 8} the
            // batch runs with @InApplyID 5 and then 8, and the two counts are added.
            if (deleteBill == null)
            {
                return 0;
            }

            int num = 0;
            foreach (Object obj in deleteBill)
            {
                num += base.DeleteByInObjectID(
                                                   "update Recall_ApplyDtl " +
                                                  " set Dr=1  " +
                                                  " from Recall_ApplyDtl inner join Recall_Apply on Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID where  " +
                                                          " Recall_Apply.InApplyID = @InApplyID" +
                                               "  update Recall_Apply " +
                                                                   "         set Dr=1  " +
                                                                   "       where InApplyID = @InApplyID", QConvert.ToInt32(obj));
            }

            return num;
        }
        /// <summary>
        /// 封装根据多个内部值删除
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // This is the same loop as the ArrayList overload but over ints. A null array returns
            // 0, and each ID is a separate base call whose result is added to the total.
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int num = 0;
            foreach (int value in inObjectIDValues)
            {
                num += base.DeleteByInObjectID(
                                                  "update Recall_ApplyDtl " +
                                                  " set Dr=1  " +
                                                  " from Recall_ApplyDtl inner join Recall_Apply on Recall_ApplyDtl.InApplyID = Recall_Apply.InApplyID where  " +
                                                          " Recall_Apply.InApplyID = @InApplyID" +
                                               "  update Recall_Apply " +
                                                                   "         set Dr=1  " +
                                                                   "       where InApplyID = @InApplyID", QConvert.ToInt32(value));
            }

            return num;
        }

        /// <summary>
        /// 查询所有有效状态的单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Delegates to the base class's GetDataObjects, so which rows are returned is decided
            // there.
            return this.GetDataObjects();
        }
        /// <summary>
        /// 建立新的单据
        /// </summary>
        /// <returns></returns>
        public bool NewBill(DataSet dsRecall_Apply)
        {
            // A null DataSet returns false and nothing is changed.
            if (dsRecall_Apply == null)
            {
                return false;
            }

            // Every table in the DataSet is emptied, header and lines alike, so the new bill
            // starts with no rows left from a previously loaded one.
            foreach (DataTable dt in dsRecall_Apply.Tables)
            {
                dt.Rows.Clear();
            }

            DataRow drSource = dsRecall_Apply.Tables[TABLENAME].NewRow();

            // The internal ID is drawn first because the bill number rule receives it: ApplyID is
            // generated from TABLENAME and this new InApplyID.
            drSource["InApplyID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drSource[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drSource["InApplyID"]);
            // The current user is both bill maker and applicant, and dept and company also come
            // from UserInfo. RatifyState starts at 1.
            drSource["DoBillUser"] = UserInfo.InUserID;
            drSource["InDeptID"] = UserInfo.InDeptID;
            // DoBillDate is assigned a string formatted with SysParameter.DateFormat, not a
            // DateTime value.
            drSource["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drSource["ApplyUser"] = UserInfo.InUserID;
            drSource["RatifyState"] = 1;
            drSource["InComID"] = UserInfo.InCompanyID;
            

            // The added row is in Added state, so it is inserted on save. Record is set here
            // because SaveBill returns 0 while Record is null.
            dsRecall_Apply.Tables[TABLENAME].Rows.Add(drSource);
            base.Record = dsRecall_Apply.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            // backValue carries only the header Save result; the line save's result is not added.
            // 0 is returned when Record or its Rows is null.
            int backValue = 0;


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

                // Header and lines are written in one transaction: the header first, then the
                // lines. Commit runs only after both saves succeed.
                BeginTransaction();

                backValue = Save();

                // After NewBill the detail object has no Record yet, so it is taken by table name
                // from the same DataSet as the header.
                if (LowerLever[Recall_ApplyDtl.TABLENAME].Record == null)
                {
                    LowerLever[Recall_ApplyDtl.TABLENAME].Record = Record.DataSet.Tables[Recall_ApplyDtl.TABLENAME];
                }

                // GetChanges returns null when no row is in Added state, so the loop is skipped if
                // no line was added. Each new line gets a fresh SysNo and the header's InApplyID:
                // a header 1203 with two added lines gives both lines InApplyID 1203 and separate
                // SysNo values. Existing lines keep their keys.
                if (LowerLever[Recall_ApplyDtl.TABLENAME].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drChild in LowerLever[Recall_ApplyDtl.TABLENAME].Record.Rows)
                    {
                        if (drChild.RowState == DataRowState.Added)
                        {
                            drChild["SysNo"] = GetBillSysNoValue(Recall_ApplyDtl.TABLENAME);
                            drChild["InApplyID"] = Record.Rows[0]["InApplyID"];
                        }
                    }
                }

                // The whole detail table is passed here, not only the rows added above.
                Save(LowerLever[Recall_ApplyDtl.TABLENAME].Record);

                Commit();

                // AcceptChanges after Commit clears the row states, so a second SaveBill does not
                // repeat the same inserts.
                Record.DataSet.AcceptChanges();

            }
            catch (Exception e)
            {
                // RejectChanges returns the DataSet to its last accepted state. This drops rows
                // still in Added state, such as a header made by NewBill, and undoes the SysNo and
                // InApplyID values just assigned. The exception is rethrown after Rollback.
                Record.DataSet.RejectChanges();
                Rollback();

                throw e;
            }


            return backValue;
        }

    }
}
