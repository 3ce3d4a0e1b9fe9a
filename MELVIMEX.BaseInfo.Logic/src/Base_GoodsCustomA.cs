/*
 * Wraps the Base_GoodsCustomA table in the shared DataObjectBase pattern: load by inner ID, soft
 * delete, new bill and transactional save. It adds a recursive walk of the ParentGoodsCustomAID
 * hierarchy. The constructor registers the table, key and SQL with the base class. Load and
 * NewBill set Record, which the parameterless delete and SaveBill act on. The tree walk collects a
 * starting ID and all its descendants into a comma-separated StringBuilder.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_GoodsCustomA
    /// </summary>
    public class Base_GoodsCustomA : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Base_GoodsCustomA";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InGoodsCustomAID";
        /// <summary>
        /// 内码
        /// </summary>
        public const string INObjectID = "InGoodsCustomAID";
        /// <summary>
        /// 编码对象
        /// </summary>
        public const string ObjectID = "GoodsCustomAID";
        /// <summary>
        /// 读取单据的 SQL 语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_GoodsCustomA where InGoodsCustomAID = @InGoodsCustomAID";
        /// <summary>
        /// 删除单据的 SQL 语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_GoodsCustomA  set Dr=1   where InGoodsCustomAID = @InGoodsCustomAID";
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_GoodsCustomA()
        {
            // Tells the base class which table, GoodsCustomAID code column, @InGoodsCustomAID
            // parameter, key and SQL statements to use.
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
        /// <param name="inObjectValue">内码值</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // Fills the Base_GoodsCustomA table in dsSource with the matching row.
            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // The loaded rows become unchanged, so only later edits are saved.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="inObjectValue">内码值</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int iResult = 0;
            this.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return iResult;
        }
        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <returns>是否成功(0 : 成功)</returns>
        public override int DeleteByInObjectID()
        {
            int iResult = 0;
            // An empty Record returns 0 and skips the update.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            // Only the first row is soft-deleted, by setting its Dr to 1.
            iResult = this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InGoodsCustomAID"]));
            return iResult;
        }

        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="deleteBill">类型的主键ArrayList</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int iResult = 0;

            if (deleteBill == null)
                return iResult;


            // Each ID gets its own update, and the results are summed.
            foreach (object o in deleteBill)
            {
                iResult += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }

            return iResult;
        }
        /// <summary>
        /// 删除指定的记录
        /// </summary>
        /// <param name="inObjectValues">类型的主键Int数组</param>
        /// <returns>是否成功(0 : 成功)</returns>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int iResult = 0;

            foreach (object o in inObjectValues)
            {
                iResult += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }

            return iResult;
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
        public bool NewBill(DataSet dsBase_GoodsCustomA)
        {

            //清除记录
            foreach (DataTable dtSource in dsBase_GoodsCustomA.Tables)
            {
                // Every table in the passed set is emptied, so only the new row remains.
                dtSource.Rows.Clear();
            }

            //创建一行新数据
            DataRow dr = dsBase_GoodsCustomA.Tables[TABLENAME].NewRow();

            // The inner ID must be set before the code, which is derived from it on the next line.
            dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr[INObjectID]); //初始化编号
            dr["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as a string in the configured date format.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_GoodsCustomA.Tables[TABLENAME].Rows.Add(dr);

            // Record now refers to the new row's table for SaveBill.
            this.Record = dsBase_GoodsCustomA.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <returns>是否成功(0 : 成功)</returns>
        public virtual int SaveBill()
        {
            int success = 0;
            try
            {
                this.BeginTransaction();

                // Writes Record's pending changes within the transaction.
                success = base.Save();

                this.Commit();

                // Rows are marked unchanged only once the commit has succeeded.
                this.Record.DataSet.AcceptChanges();
                return success;

            }
            catch (Exception ex)
            {
                // The in-memory edits are reverted, the transaction is rolled back and the
                // exception goes back to the caller.
                this.Record.DataSet.RejectChanges();
                this.Rollback();

                throw ex;
            }

        }
        /// <summary>
        /// 根据父规格ID获取所有子规格ID
        /// </summary>
        /// <param name="inGoodsCustomAID">父规格ID</param>
        public DataTable GetAllChild(int inGoodsCustomAID)
        {
            // Selects the direct children of the given ID. There is no Dr condition, so
            // soft-deleted entries are returned too.
            string selectSql = string.Format(@"select  inGoodsCustomAID from Base_GoodsCustomA where ParentGoodsCustomAID={0}", inGoodsCustomAID);
            return DataAccess.GetDataTableBySQL(selectSql);
        }
        /// <summary>
        /// 根据根规格ID获取所有规格ID
        /// </summary>
        /// <param name="sbInGoodsCustomAID">收集ID的字符串</param>
        /// <param name="inGoodsCustomAID">根规格ID</param>
        public StringBuilder GetAllInGoodsCustomAID(StringBuilder sbInGoodsCustomAID, int inGoodsCustomAID)
        {
            // A starting ID of 0 returns the builder untouched, without any query.
            if (inGoodsCustomAID == 0)
                return sbInGoodsCustomAID;
            DataTable dt = GetAllChild(inGoodsCustomAID);
            // Each ID is appended with a trailing comma before its children are visited, so
            // parents precede their descendants.
            sbInGoodsCustomAID.Append(inGoodsCustomAID + ",");
            foreach (DataRow dr in dt.Rows)
            {
                // A childless entry is appended directly, and one with children is handed to the
                // recursion. For example, 10 with children 11 (leaf) and 12, where 12 has child
                // 13, gives "10,11,12,13,".
                DataTable dtchild = GetAllChild(QConvert.ToInt32(dr["inGoodsCustomAID"]));
                if (dtchild.Rows.Count == 0)
                    sbInGoodsCustomAID.Append(dr["inGoodsCustomAID"].ToString() + ",");
                else
                    GetAllInGoodsCustomAID(sbInGoodsCustomAID, QConvert.ToInt32(dr["inGoodsCustomAID"]));
            }
            // Returns the same builder instance that came in, now with the IDs appended.
            return sbInGoodsCustomAID;
        }
        #endregion //单据相关操作

    }
}
