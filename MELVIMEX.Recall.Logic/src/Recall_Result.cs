/*
 * Loads, creates, saves and deletes a recall handling bill (召回处理单) held in three tables: the head
 * Recall_Result, its lines Recall_ResultDtl, and barcode rows Recall_ResultBarCodeValue tied to a
 * line by ParentSysNo. Recall_Result drives all three itself. Its load fills the three tables in
 * one batch and hands each table to the Record of the lower level registered under that table's
 * name. Its save writes the head, then the lines, then the barcodes in one transaction. Callers
 * must register LowerLever["Recall_ResultDtl"], and under it
 * LowerLever["Recall_ResultBarCodeValue"], before loading or saving, since both methods index them
 * directly. Head and lines are deleted by setting Dr=1, while barcode rows are removed outright.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// 召回处理单
    /// </summary>
    public class Recall_Result : DataObjectBase
    {
        public const string TABLENAME = "Recall_Result";
        public const string PRIMARYKEY = "InResultID";

        public const string INObjectID = "InResultID";
        public const string ObjectID = "ResultID";

        /// <summary>
        /// 根据外键删除明细记录
        /// </summary>
        public new const string DELETE_BY_INBillID = "update Recall_Result  set Dr=1   where InResultID = @InResultID";

        /// <summary>
        /// 根据ID查询单据数据
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Recall_Result where InResultID = @InResultID";

        /// <summary>
        /// The head relation leaves Foreignkey unset. The overrides below run their own statements
        /// instead of the relation's, but TableName and PrimaryKey are still read by GetAllBill and
        /// by DataObjectBase's check for changes made by other users.
        /// </summary>
        public Recall_Result()
        {
            DataObjectRelation dorelation = new DataObjectRelation();
            dorelation.TableName = TABLENAME;
            dorelation.BillID = ObjectID;
            dorelation.RelParam = INObjectID;
            dorelation.PrimaryKey = PRIMARYKEY;
            dorelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dorelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dorelation;
        }

        /// <summary>
        /// 根据主文档数据的PrimaryKey的值获取对象数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet loads nothing.
            if (dsSource == null)
                return;

            // Three statements in one batch, each result set filling the next name in the table
            // list below: the head; the live lines (Dr 0 or NULL) joined to the out bill, whose
            // number is shown as SalesBillID, and to the goods and client names; and the barcode
            // rows of the bill's lines.
            string _sqlSelect = @"select * from Recall_Result where InResultID = @InResultID " +

                              @"SELECT     Recall_ResultDtl.SysNo, Recall_ResultDtl.InResultID,   Recall_ResultDtl.InClientID,    Recall_ResultDtl.InSalesBillID,    
                                 Recall_ResultDtl.InGoodsID,    Recall_ResultDtl.Quantity,  SalesBillID=CK_StorageOutBill.StorageOutBillID, 
                                 v_Base_Goods.GoodsName, v_Base_Client.ClientName FROM  Recall_ResultDtl  Left JOIN  Recall_Result ON Recall_ResultDtl.InResultID = Recall_Result.InResultID  
                                 Left JOIN   CK_StorageOutBill ON Recall_ResultDtl.InSalesBillID = CK_StorageOutBill.InStorageOutBillID  
                                 Left JOIN v_Base_Goods ON  Recall_ResultDtl.InGoodsID = v_Base_Goods.InGoodsID  
                                 Left JOIN  v_Base_Client ON Recall_ResultDtl.InClientID = v_Base_Client.InClientID  WHERE     (Recall_Result.InResultID = @InResultID)  and (Recall_ResultDtl.Dr=0 or Recall_ResultDtl.Dr is null) " +

                              @"SELECT  Recall_ResultBarCodeValue.*  from Recall_ResultBarCodeValue 
                                Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                Where Recall_ResultDtl.InResultID = @InResultID ";

            // The order of the table names must match the order of the statements, or the results
            // land in the wrong tables.
            LoadDataByInObjectIDSql(_sqlSelect, inObjectIDValue, new string[] { TABLENAME,"Recall_ResultDtl","Recall_ResultBarCodeValue" }, dsSource);

            // Each level's Record is set here instead of through the base load's recursion, so the
            // lower objects' own relation statements are never run.
            Record = dsSource.Tables[TABLENAME];
            // The dictionary indexer throws KeyNotFoundException when this level was not
            // registered.
            LowerLever["Recall_ResultDtl"].Record = dsSource.Tables["Recall_ResultDtl"];
            LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record = dsSource.Tables["Recall_ResultBarCodeValue"];

            // AcceptChanges leaves every row of dsSource Unchanged, so a save right after loading
            // writes nothing until the user edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// Replaces the base's level-by-level delete with one batch for the bill id. The barcode
        /// rows of its lines are deleted, then its lines and its head are marked Dr=1. The count is
        /// whatever ExecuteSql reports for the whole batch.
        /// </summary>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int count = 0;
            count = base.DeleteByInObjectID(@"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                                    Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                    Where Recall_ResultDtl.InResultID = @InResultID " +


                              @"update Recall_ResultDtl  set Dr=1   from Recall_ResultDtl inner join Recall_Result on 
                              Recall_ResultDtl.InResultID = Recall_Result.InResultID where  Recall_Result.InResultID = @InResultID " +

                              @"update Recall_Result  set Dr=1   where InResultID = @InResultID", inObjectIDValue);

            return count;
        }

        /// <summary>
        ///  删除单据对应索引
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int count;

            // Without a current record or any row, nothing is deleted and 0 is returned.
            if (Record == null)
                return 0;

            if (Record.Rows == null)
                return 0;

            if (Record.Rows.Count <= 0)
                return 0;

            count = 0;
            // The id comes from the first head row, and the batch is the same one the overload
            // taking an id runs.
            count = base.DeleteByInObjectID(@"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                                    Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                    Where Recall_ResultDtl.InResultID = @InResultID " +


                              @"update Recall_ResultDtl  set Dr=1   from Recall_ResultDtl inner join Recall_Result on 
                              Recall_ResultDtl.InResultID = Recall_Result.InResultID where  Recall_Result.InResultID = @InResultID " +

                              @"update Recall_Result  set Dr=1   where InResultID = @InResultID", QConvert.ToInt32(Record.Rows[0]["InResultID"]));
            return count;
        }

        /// <summary>
        /// 删除多张单据
        /// </summary>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int count;

            // A null list deletes nothing.
            if (deleteBill == null)
                return 0;

            count = 0;
            // Each element is converted with QConvert.ToInt32 and gets its own batch, and the
            // counts are added: two bills each reporting 3 rows return 6.
            foreach (object drDelete in deleteBill)
                count += base.DeleteByInObjectID(@"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                                    Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                    Where Recall_ResultDtl.InResultID = @InResultID " +


                              @"update Recall_ResultDtl  set Dr=1   from Recall_ResultDtl inner join Recall_Result on 
                              Recall_ResultDtl.InResultID = Recall_Result.InResultID where  Recall_Result.InResultID = @InResultID " +

                              @"update Recall_Result  set Dr=1   where InResultID = @InResultID", QConvert.ToInt32(drDelete));

            return count;
        }

        /// <summary>
        /// 删除多张单据
        /// </summary>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int count;

            // A null array deletes nothing; otherwise each id gets the same batch as above, and
            // the counts are summed.
            if (inObjectIDValues == null)
                return 0;

            count = 0;
            foreach (object drDelete in inObjectIDValues)
                count += base.DeleteByInObjectID(@"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                                    Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                    Where Recall_ResultDtl.InResultID = @InResultID " +


                              @"update Recall_ResultDtl  set Dr=1   from Recall_ResultDtl inner join Recall_Result on 
                              Recall_ResultDtl.InResultID = Recall_Result.InResultID where  Recall_Result.InResultID = @InResultID " +

                              @"update Recall_Result  set Dr=1   where InResultID = @InResultID", QConvert.ToInt32(drDelete));

            return count;
        }

        /// <summary>
        /// 删除明细表和条码记录
        /// </summary>
        /// <returns></returns>
        public int DeleteRecallResultDtlAndBarCode(int sysNo, int inClientID, int inObjectIDValue)
        {
            // Marks one line (SysNo equal to sysNo) of the bill with Dr=1, then deletes the
            // barcode rows under that line whose line has the given InClientID. Because the line
            // is only marked, the join still finds it. The two ints are written into the text:
            // sysNo 15 and inClientID 3 give "Recall_ResultDtl.SysNo=15" and "InClientID=3 and
            // ParentSysNo=15". The bill id stays a parameter.
            return base.DeleteByInObjectID(@"update Recall_ResultDtl  set Dr=1   from Recall_ResultDtl
                                                        inner join Recall_Result on  Recall_ResultDtl.InResultID = Recall_Result.InResultID 
                                                        where  Recall_Result.InResultID = @InResultID and Recall_ResultDtl.SysNo=" + sysNo + " " +
             @"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                                       Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                                       Where Recall_ResultDtl.InResultID = @InResultID and Recall_ResultDtl.InClientID=" + inClientID +
             " and ParentSysNo=" + sysNo, QConvert.ToInt32(inObjectIDValue));
        }

        /// <summary>
        /// 删除明细表条码记录
        /// </summary>
        /// <returns></returns>
        public int DeleteRecallResultBarCode(int sysNo, int inClientID, int inObjectIDValue)
        {
            string sqlCode;

            // Unlike the method above, the client is matched on the barcode table's own inClientID
            // column, and the line itself is left unchanged.
            sqlCode = @"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                        Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                        Where Recall_ResultDtl.InResultID = @InResultID and Recall_ResultBarCodeValue.inClientID=" + inClientID + " and ParentSysNo=" + sysNo;

            return base.DeleteByInObjectID(sqlCode, QConvert.ToInt32(inObjectIDValue));
        }

        /// <summary>
        /// 获取所有的单据数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Reads through the head relation's TableName, not through the batch used to load a
            // single bill.
            return GetDataObjects();
        }


        public bool NewBill(DataSet dsRecall_Result)
        {
            DataRow drNew;

            // A null DataSet creates nothing and returns false.
            if (dsRecall_Result == null)
                return false;

            // Rows.Clear removes the rows instead of marking them Deleted, so a later save never
            // deletes the cleared rows in the database.
            foreach (DataTable dtTemp in dsRecall_Result.Tables)
                dtTemp.Rows.Clear();

            //增加单据主信息           
            drNew = dsRecall_Result.Tables[TABLENAME].NewRow();
            // The internal id is taken from Sys_BillInIDValueManager, and the bill number is built
            // from it, so the id has to be set first.
            drNew[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew[INObjectID]);
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in SysParameter.DateFormat.
            drNew["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["RecallUser"] = UserInfo.InUserID;
            drNew["InComID"] = UserInfo.InCompanyID;

            // The row is in the Added state, so SaveBill inserts it.
            dsRecall_Result.Tables[TABLENAME].Rows.Add(drNew);

            // Only the head Record is set here; SaveBill takes the line and barcode tables from
            // the same DataSet while their Record is still null.
            Record = dsRecall_Result.Tables[TABLENAME];
            return true;
        }

        public virtual int SaveBill()
        {
            int count = 0;

            // With no head table, nothing is saved and 0 is returned. Otherwise Record must belong
            // to a DataSet, since its tables are read and copied below.
            if (Record == null)
                return 0;

            if (Record.Rows == null)
                return 0;
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();
            try
            {
                //开始事务
                BeginTransaction();

                //保存并返回得到的标志
                count = Save();

                // A level not filled by LoadDataByInObjectIDSql has no Record yet, so it takes the
                // table of that name from the head's DataSet.
                if (LowerLever["Recall_ResultDtl"].Record == null)
                {
                    LowerLever["Recall_ResultDtl"].Record = Record.DataSet.Tables["Recall_ResultDtl"];
                }

                // GetChanges returns null when no line is Added, which skips the loop. New lines
                // take InResultID from the first head row; NewBill set that id before the head was
                // saved.
                if (LowerLever["Recall_ResultDtl"].Record.GetChanges(DataRowState.Added) != null)
                    foreach (DataRow drDtl in LowerLever["Recall_ResultDtl"].Record.Rows)
                    {
                        if (drDtl.RowState == DataRowState.Added)
                            drDtl["InResultID"] = Record.Rows[0]["InResultID"];
                    }

                if (LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record == null)
                {
                    LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record = Record.DataSet.Tables["Recall_ResultBarCodeValue"];
                }

                // New barcode rows get a SysNo from the counter. ParentSysNo is not set here, so
                // these rows must already carry their line's SysNo.
                if (LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record.GetChanges(DataRowState.Added) != null)
                    foreach (DataRow drDtl in LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record.Rows)
                    {
                        // GetBillSysNoValue raises the counter on an access object of its own,
                        // outside this transaction, so numbers taken by a save that rolls back
                        // stay used.
                        if (drDtl.RowState == DataRowState.Added)
                            drDtl["SysNo"] = GetBillSysNoValue("Recall_ResultBarCodeValue");
                    }

                // Lines are written after the head, and barcodes after the lines.
                Save(LowerLever["Recall_ResultDtl"].Record);
                Save(LowerLever["Recall_ResultDtl"].LowerLever["Recall_ResultBarCodeValue"].Record);

                Commit();
                // AcceptChanges runs only after Commit, so if the commit throws the snapshot below
                // can restore the row states and the bill can be saved again.
                Record.DataSet.AcceptChanges();
                // The count covers only the head table's rows; lines and barcode rows are not
                // added to it.
                return count;
            }
            catch (System.Exception objException)
            {
                // The snapshot puts back the user's pending edits, with the SysNo and InResultID
                // values set above undone, so the bill can be saved again once the rollback is
                // done. The exception is then thrown again, so the caller sees the failure.
                Record.DataSet.Clear();
                Record.DataSet.Merge(dsSnapshot);
                //不保存所有退出
                Rollback();
                throw objException;
            }
        }
    }

    /// <summary>
    /// 条码处理类
    /// </summary>
    public class Recall_ResultBarCodeValue : DataObject
    {
        /// <summary>
        /// Barcode rows are keyed by SysNo and tied to a line by ParentSysNo, yet RelParam is the
        /// head's InResultID, so their statements reach the rows by joining through
        /// Recall_ResultDtl.
        /// </summary>
        public const string TABLENAME = "Recall_ResultBarCodeValue";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "ParentSysNo";

        public const string INObjectID = "InResultID";
        public const string ObjectID = "ResultID";

        /// <summary>
        /// 根据查询依据查询分单据数据
        /// </summary>
        public new const string SELECT_BY_INBillID = @"SELECT  Recall_ResultBarCodeValue.*  from Recall_ResultBarCodeValue 
                Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                Where Recall_ResultDtl.InResultID = @InResultID ";

        /// <summary>
        /// 根据外键删除明细数据
        /// </summary>
        public new const string DELETE_BY_INBillID = @"Delete Recall_ResultBarCodeValue from Recall_ResultBarCodeValue 
                Inner Join Recall_ResultDtl On Recall_ResultDtl.SysNo = Recall_ResultBarCodeValue.ParentSysNo
                Where Recall_ResultDtl.InResultID = @InResultID";

        /// <summary>
        /// Its delete statement removes rows outright, while the head and lines are only marked
        /// with Dr=1. Recall_Result's own deletes repeat this statement inline rather than calling
        /// this object.
        /// </summary>
        public Recall_ResultBarCodeValue()
        {
            DataObjectRelation dorelation = new DataObjectRelation();
            dorelation.TableName = TABLENAME;
            dorelation.BillID = ObjectID;
            dorelation.RelParam = INObjectID;
            dorelation.PrimaryKey = PRIMARYKEY;
            dorelation.Foreignkey = FOREIGNKEY;
            dorelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dorelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dorelation;
        }

    }
}
