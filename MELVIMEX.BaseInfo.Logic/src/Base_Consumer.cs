/*
 * Gives the Base_Consumer table the standard DataObjectBase handling of load, soft delete, new
 * bill and transactional save. It also adds a query for the bar-code values linked to an outbound
 * bill. The constructor's DataObjectRelation tells the base class which table, key and SQL to use.
 * NewBill or LoadDataByInObjectIDSql set Record, and the parameterless delete and SaveBill then
 * act on it. Most entry points first check for null input or a missing Record and return early: 0
 * for the int methods, false for NewBill, or nothing.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_Consumer
    /// </summary>
    public class Base_Consumer : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Base_Consumer";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InConsumerID";
        /// <summary>
        /// 内码
        /// </summary>
        public const string INObjectID = "InConsumerID";
        /// <summary>
        /// 编码对象
        /// </summary>
        public const string ObjectID = "ConsumerID";
        /// <summary>
        /// 读取单据的 SQL 语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_Consumer where InConsumerID = @InConsumerID";
        /// <summary>
        /// 删除单据的 SQL 语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_Consumer  set Dr=1   where InConsumerID = @InConsumerID";
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_Consumer()
        {
            // Registers the table, the code column, the @InConsumerID parameter name, the key and
            // both SQL statements with the base class.
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = TABLENAME;
            relation.BillID = ObjectID;
            relation.RelParam = INObjectID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;

            DORelation = relation;
        }
        #endregion
        #region 公用方法
        /// <summary>
        /// 通过内码的 ID 调用 SQL 语句读取指定的单据
        /// </summary>
        /// <param name="inObjectIDValue">内码值</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet makes the load a no-op, and Record keeps whatever value it had
            // before.
            if (dsSource == null)
                return;

            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // Loaded rows become unchanged, so SaveBill only writes edits made afterwards.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="inObjectIDValue">内码值</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int success = 0;
            this.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return success;
        }
        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <returns>是否成功(0 : 成功)</returns>
        public override int DeleteByInObjectID()
        {
            int success;
            // These checks run in order: Record null, then Rows null, then no rows. Each returns 0
            // without touching the database.
            if (this.Record == null)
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
            success = 0;
            // Only the first row of Record is soft-deleted, by setting its Dr to 1.
            success = this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InConsumerID"]));

            return success;
        }

        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="deleteBill">类型的主键ArrayList</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int success;
            if (deleteBill == null)
                return 0;
            success = 0;
            // The per-ID results are summed. For example, IDs 5 and 9 that each return 0 give a
            // total of 0.
            foreach (object o in deleteBill)
                success += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));

            return success;
        }
        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="inObjectIDValues">类型的主键Int数组</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int success;
            if (inObjectIDValues == null)
                return 0;
            success = 0;

            // The int values are boxed to object and then converted back with QConvert.ToInt32
            // before each update.
            foreach (object o in inObjectIDValues)
                success += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));

            return success;
        }
        #endregion
        #region //单据相关操作

        /// <summary>
        /// 获取全部单据
        /// </summary>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }
        /// <summary>
        /// 新建一张单据
        /// </summary>
        /// <returns>是否成功</returns>
        public bool NewBill(DataSet dsBase_Consumer)
        {
            // With no DataSet there is nowhere to put the row, so false is returned and nothing is
            // cleared.
            if(dsBase_Consumer == null)
                return false;

            //清除记录
            foreach (DataTable dtSource in dsBase_Consumer.Tables)
            {
                // Every table in the set is emptied, so stale rows from an earlier bill cannot be
                // saved along with the new one.
                dtSource.Rows.Clear();
            }

            //创建一行新数据
            DataRow dr = dsBase_Consumer.Tables[TABLENAME].NewRow();

            // The inner ID is fetched first, because the bill code on the next line is built from
            // it.
            dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr[INObjectID]); //初始化编号
            dr["DoBillUser"] = UserInfo.InUserID;
            // The date is written as text in SysParameter.DateFormat.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_Consumer.Tables[TABLENAME].Rows.Add(dr);

            // Record now points at the table, so the parameterless delete and SaveBill act on this
            // new row.
            this.Record = dsBase_Consumer.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <returns>是否成功(0 : 成功)</returns>
        public virtual int SaveBill()
        {
            int success = 0;

            // With no loaded or created record, 0 is returned and no transaction is opened.
            if (this.Record == null)
                return 0;
            if (this.Record.Rows == null)
                return 0;

            try
            {
                this.BeginTransaction();

                // The base Save writes Record's pending rows within the open transaction.
                success = base.Save();

                this.Commit();

                // Rows are marked unchanged only after the commit succeeds.
                this.Record.DataSet.AcceptChanges();
                return success;

            }
            catch (Exception ex)
            {
                // On failure the in-memory rows are reverted, including removal of any newly added
                // row. The transaction is then rolled back and the exception rethrown.
                this.Record.DataSet.RejectChanges();
                this.Rollback();

                throw ex;
            }

        }
        #endregion //单据相关操作



        /// <summary>
        /// 根据单据ID获取返回条码数据
        /// </summary>
        /// <param name="storageOutBillID">出库单据ID</param>
        public DataTable GetReturnBarCodeValue(string storageOutBillID)
        {
            // A null ID becomes an empty string. Single quotes are doubled so the value stays
            // inside the quoted SQL literal it is formatted into.
            string safeBillID = (storageOutBillID ?? string.Empty).Replace("'", "''");
            // The rows come back with a single column aliased 返回条码. Rows whose Dr is 1 are left
            // out, and a NULL Dr counts as 0.
            string selectSql = string.Format(@"select barCodeValue '返回条码' from base_Consumer where StorageOutBillID='{0}' and isNull(Dr,0)<>1", safeBillID);
            return DataAccess.GetDataTableBySQL(selectSql);
        }
    }
}
