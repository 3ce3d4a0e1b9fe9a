/*
 * Handles a right-group bill made of one master row in Sys_RightGroup and detail rows in
 * Sys_RightGroupDtl and Sys_RightGroupDtl1, all linked by InRightGroupID. Loading runs a single
 * batch of three selects into a caller's DataSet and points Record and the two LowerLever entries
 * at its tables. NewBill clears that DataSet and adds a master row with a new internal ID and bill
 * number. SaveBill writes the master, fills SysNo and the parent key on new detail rows, and then
 * writes both detail tables within one transaction. The delete methods set Dr to 1 instead of
 * removing rows.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_RightGroup : MELVIMEX.ListData.DataObjectBase
    {
        #region 构造函数
        public Sys_RightGroup()
        {
            // The relation's delete statement flags only the master row; the DeleteByInObjectID
            // overrides below also flag the detail rows.
            MELVIMEX.ListData.DataObjectRelation relation = default(MELVIMEX.ListData.DataObjectRelation);
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = INObjectID;
            relation.PrimaryKey = INObjectID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = relation;
        }
        #endregion

        #region SQL主要查询，增加，修改语句和主表名、主键
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Sys_RightGroup";
        /// <summary>
        /// 主键的列名
        /// </summary>
        public const string PRIMARYKEY = "InRightGroupID";
        /// <summary>
        /// int型的单据标识编号在数据库的列名
        /// </summary>
        public const string INObjectID = "InRightGroupID";
        /// <summary>
        /// 单据标识编号在数据库的列名
        /// </summary>
        public const string ObjectID = "RightGroupID";
        /// <summary>
        /// 查询单据表按单据内ID
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Sys_RightGroup where InRightGroupID = @InRightGroupID";
        /// <summary>
        /// 删除单据表按单据内ID
        /// </summary>
        public const string DELETE_BY_INBillID = "update Sys_RightGroup  set Dr=1   where InRightGroupID = @InRightGroupID";
        #endregion

        #region 新建单据
        /// <summary>
        /// 获取所有数据表的名字,用于获取所有数据表的数据
        /// </summary>
        /// <returns>返回数据表，可以是多个数据表,主表列名必须和single字符串一致</returns>
        public System.Data.DataTable GetAllBill()
        {
            return this.GetDataObjects();

        }

        /// <summary>
        /// 创建一张新的单据，将表结构放入dsSys_RightGroup，并赋予新的内部号
        /// </summary>
        /// <returns></returns>
        public bool NewBill(System.Data.DataSet dsSys_RightGroup)
        {
            // A null dataset returns false before anything is cleared.
            if (dsSys_RightGroup == null)
            {
                return false;
            }

            //清除旧数据
            foreach (System.Data.DataTable dt in dsSys_RightGroup.Tables)
            {
                // Clearing every table also empties both detail tables, so no earlier detail rows
                // carry into the new bill. The rows are removed rather than marked Deleted, so a
                // later save does not delete them from the database.
                dt.Rows.Clear();
            }

            //新建List数据
            System.Data.DataRow dr = null;
            dr = dsSys_RightGroup.Tables[TABLENAME].NewRow(); //得到表结构
            // The internal ID is taken first because the bill number is built from it:
            // GetBillIDValue receives the table name together with this new internal ID.
            dr["InRightGroupID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);    //获取新的单据内部编号，依据不同的单据号，使用不同的增量
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InRightGroupID"]);

            dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            dsSys_RightGroup.Tables[TABLENAME].Rows.Add(dr);
            // Only the master table is attached here. The detail LowerLever records are left as
            // they were, and SaveBill attaches them from this dataset if they are null.
            this.Record = dsSys_RightGroup.Tables[TABLENAME];

            return true;
        }
        #endregion

        #region 保存单据
        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns></returns>
        //注意：有关系明细的对象一定要覆盖此函数，不覆盖不处理下级对象的保存
        //s下级对象传递一定要注意使用Record的新表。
        public virtual int SaveBill()
        {
            int iresult = 0;
            // Without a Record or its rows there is nothing to save, so 0 is returned before any
            // transaction starts.
            if (this.Record == null)
            {
                return 0;
            }

            if (this.Record.Rows == null)
            {
                return 0;
            }

            //开始事务
            try
            {
                this.BeginTransaction();
                // The master is written first, so detail rows carrying its InRightGroupID are
                // written after it in the same transaction.
                iresult = this.Save();

                //保存下级关系
                if (this.LowerLever["Sys_RightGroupDtl"].Record == null)
                {
                    // A detail Record not set by a load is taken from the same dataset by table
                    // name. If the dataset lacks that table, the Record stays null and the
                    // following GetChanges call throws, which ends in the catch below.
                    this.LowerLever["Sys_RightGroupDtl"].Record = this.Record.DataSet.Tables["Sys_RightGroupDtl"];
                }
                //增加时系统自动赋主表的主键值      
                if (this.LowerLever["Sys_RightGroupDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    // Every row except deleted ones is visited once any row was added, but only
                    // rows whose SysNo or key is null, empty or 0 get filled, so rows that already
                    // have values keep them.
                    foreach (DataRow dr in this.LowerLever["Sys_RightGroupDtl"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        // A SysNo of null or 0 gets a new value from GetBillSysNoValue for this
                        // detail table, with one call per row that needs it.
                        if (dr["SysNo"] == System.DBNull.Value || QConvert.ToInt32(dr["SysNo"]) == 0) dr["SysNo"] = this.GetBillSysNoValue("Sys_RightGroupDtl");
                        // A key that is null, empty text or "0" takes the master's first-row ID.
                        // For example, with master InRightGroupID 105, a new row whose key is 0
                        // gets 105. This needs at least one master row, or Rows[0] throws.
                        if (dr["InRightGroupID"] == System.DBNull.Value || QConvert.ToString(dr["InRightGroupID"]).Equals("") || QConvert.ToString(dr["InRightGroupID"]).Equals("0"))
                        {
                            dr["InRightGroupID"] = this.Record.Rows[0]["InRightGroupID"];
                        }
                    }
                }

                //保存下级关系
                if (this.LowerLever["Sys_RightGroupDtl1"].Record == null)
                {
                    this.LowerLever["Sys_RightGroupDtl1"].Record = this.Record.DataSet.Tables["Sys_RightGroupDtl1"];
                }
                //增加时系统自动赋主表的主键值      
                if (this.LowerLever["Sys_RightGroupDtl1"].Record.GetChanges(DataRowState.Added) != null)
                {
                    // The same fill as above runs for the second detail table, with
                    // GetBillSysNoValue called for Sys_RightGroupDtl1.
                    foreach (DataRow dr in this.LowerLever["Sys_RightGroupDtl1"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        if (dr["SysNo"] == System.DBNull.Value || QConvert.ToInt32(dr["SysNo"]) == 0) dr["SysNo"] = this.GetBillSysNoValue("Sys_RightGroupDtl1");
                        if (dr["InRightGroupID"] == System.DBNull.Value || QConvert.ToString(dr["InRightGroupID"]).Equals("") || QConvert.ToString(dr["InRightGroupID"]).Equals("0"))
                        {
                            dr["InRightGroupID"] = this.Record.Rows[0]["InRightGroupID"];
                        }
                    }
                }
                // Both detail tables are saved only after both fill loops have run. Their counts
                // are not added to iresult, so SaveBill reports only the master save.
                this.Save(this.LowerLever["Sys_RightGroupDtl"].Record);
                this.Save(this.LowerLever["Sys_RightGroupDtl1"].Record);


                this.Commit();
                // AcceptChanges follows Commit, so the filled values and new rows stay pending
                // until the database has committed.
                this.Record.DataSet.AcceptChanges();
                return iresult;
            }
            catch (Exception ex)
            {
                // RejectChanges drops or reverts every unaccepted row change in all three tables,
                // including the SysNo and key values filled in above, and then the transaction is
                // rolled back.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw ex;
            }
        }
        #endregion

        #region 根据单据内部编号获取信息

        /// <summary>
        /// 读取该权限组数据,集合dsSource可以用来循环读取数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource">该单据的数据信息</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            // A null dataset returns without loading anything and leaves Record unchanged.
            if (dsSource == null)
            {
                return;
            }
            // The three selects fetch the master row, then the Sys_RightGroupDtl rows ordered by
            // Sequence, then the Sys_RightGroupDtl1 rows. Both detail selects join the master on
            // InRightGroupID and keep only rows whose Dr is 0 or null, so flagged details never
            // load. The master select has no Dr filter.
            string allSql = "" +
                "select a.* " +
                "from "+ TABLENAME +" a where a.InRightGroupID = @InRightGroupID " +
                         "select b.* " +
                         "from Sys_RightGroupDtl as b inner join "+ TABLENAME +" as a on b.InRightGroupID = a.InRightGroupID " +
                         "where  a.InRightGroupID = @InRightGroupID  and (b.Dr=0 or b.Dr is null) order by Sequence " +
                         "select c.* " +
                         "from Sys_RightGroupDtl1 as c inner join "+ TABLENAME +" as a on c.InRightGroupID = a.InRightGroupID " +
                         "where  a.InRightGroupID = @InRightGroupID   and (c.Dr=0 or c.Dr is null) " +
                         "";
            // The table names must follow the order of the selects, because each result set fills
            // the table in the same position.
            base.LoadDataByInObjectIDSql(allSql, inObjectIDValue, new string[] { TABLENAME, "Sys_RightGroupDtl", "Sys_RightGroupDtl1" }, dsSource);



            // Pointing Record and both LowerLever entries at these dataset tables makes SaveBill
            // save exactly what was loaded.
            this.Record = dsSource.Tables[TABLENAME];
            this.LowerLever["Sys_RightGroupDtl"].Record = dsSource.Tables["Sys_RightGroupDtl"];
            this.LowerLever["Sys_RightGroupDtl1"].Record = dsSource.Tables["Sys_RightGroupDtl1"];


            ///赋值完后马上接收更改
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iresult = 0;

            {
                // The single batch flags the details first and the master last, all keyed by the
                // same @InRightGroupID. The detail updates join to the master, so details are
                // flagged only when a master row with that ID exists.
                base.DeleteByInObjectID(
                    "update Sys_RightGroupDtl  set Dr=1   from Sys_RightGroupDtl inner join "+ TABLENAME +" on Sys_RightGroupDtl.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                    "update Sys_RightGroupDtl1  set Dr=1   from Sys_RightGroupDtl1 inner join "+ TABLENAME +" on Sys_RightGroupDtl1.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                    "update "+ TABLENAME +"  set Dr=1   where InRightGroupID = @InRightGroupID" +
                    "",
                    inObjectIDValue);
            }

            return iresult;
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID()
        {
            // No Record, no rows collection or an empty table returns 0 without a database call;
            // otherwise the loaded master row's InRightGroupID keys the batch.
            if(this.Record == null)
            {
                return 0;
            }

            if (this.Record.Rows == null)
            {
                return 0;
            }

            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }

            int iresult = 0;

            {
                // This is the same three-statement batch as the ID overload, and its result is
                // returned here.
                iresult = base.DeleteByInObjectID(
                    "update Sys_RightGroupDtl  set Dr=1   from Sys_RightGroupDtl inner join "+ TABLENAME +" on Sys_RightGroupDtl.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                    "update Sys_RightGroupDtl1  set Dr=1   from Sys_RightGroupDtl1 inner join "+ TABLENAME +" on Sys_RightGroupDtl1.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                    "update "+ TABLENAME +"  set Dr=1   where InRightGroupID = @InRightGroupID" +
                    "",
                    QConvert.ToInt32(this.Record.Rows[0]["InRightGroupID"]));
            }

            return iresult;
        }
        #endregion

        #region 删除多张单据
        /// <summary>
        /// 根据内部ID值删除多张单据，和Filter命令配合使用，Filter出集合内单据，将其全部删除,通过调用static Sys_RightGroupManager.DeleteBill(System.Collections.ArrayList deleteBills)实现
        /// </summary>
        /// <param name="deleteBill">要删除单据的内部ID值</param>
        /// <returns>返回删除的张数 </returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0, and so does an empty one. Otherwise each element goes through
            // QConvert.ToInt32, runs its own three-statement batch, and adds that batch's result
            // to the total.
            if (deleteBill == null)
            {
                return 0;
            }

            int iresult = 0;
            foreach (object o in deleteBill)
            {
                {
                    iresult += base.DeleteByInObjectID(
                        "update Sys_RightGroupDtl  set Dr=1   from Sys_RightGroupDtl inner join "+ TABLENAME +" on Sys_RightGroupDtl.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                        "update Sys_RightGroupDtl1  set Dr=1   from Sys_RightGroupDtl1 inner join "+ TABLENAME +" on Sys_RightGroupDtl1.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                        "update "+ TABLENAME +"  set Dr=1   where InRightGroupID = @InRightGroupID" +
                        "",
                        QConvert.ToInt32(o));
                }
            }
            return iresult;
        }

        /// <summary>
        /// 根据内部ID值删除多张单据，和Filter命令配合使用，Filter出集合内单据，将其全部删除,通过调用static Sys_RightGroupManager.DeleteBill(System.Collections.ArrayList deleteBills)实现
        /// </summary>
        /// <param name="inObjectIDValues">要删除单据的内部ID值</param>
        /// <returns>返回删除的张数 </returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // A null array returns 0, and an empty array also gives 0. Each value runs its own
            // batch, and the results are summed.
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int iresult = 0;
            foreach (object o in inObjectIDValues)
            {
                {
                    iresult += base.DeleteByInObjectID(
                        "update Sys_RightGroupDtl  set Dr=1   from Sys_RightGroupDtl inner join "+ TABLENAME +" on Sys_RightGroupDtl.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                        "update Sys_RightGroupDtl1  set Dr=1   from Sys_RightGroupDtl1 inner join "+ TABLENAME +" on Sys_RightGroupDtl1.InRightGroupID = "+ TABLENAME +".InRightGroupID where  "+ TABLENAME +".InRightGroupID = @InRightGroupID " +
                        "update "+ TABLENAME +"  set Dr=1   where InRightGroupID = @InRightGroupID" +
                        "",
                        QConvert.ToInt32(o));
                }
            }
            return iresult;
        }
        #endregion

    }

}
