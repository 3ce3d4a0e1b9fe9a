/*
 * Handles the Base_Dept table through DataObjectBase, with the usual load, soft-delete, new-bill
 * and transactional save operations. It adds helpers for walking the parent–child department tree
 * through ParentDeptID. The constructor hands the table, key and SQL to the base class. Record,
 * set by load or NewBill, is the state that the parameterless delete and SaveBill act on. The tree
 * walk starts at one department and collects its own ID and every descendant ID into a
 * comma-separated StringBuilder, one query per lookup.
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
    /// Base_Dept
    /// </summary>
    public class Base_Dept : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Base_Dept";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InDeptID";
        /// <summary>
        /// 内码
        /// </summary>
        public const string INObjectID = "InDeptID";
        /// <summary>
        /// 编码对象
        /// </summary>
        public const string ObjectID = "DeptID";
        /// <summary>
        /// 读取单据的 SQL 语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_Dept where InDeptID = @InDeptID";
        /// <summary>
        /// 删除单据的 SQL 语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_Dept  set Dr=1,UploadStatus='删除后同步',OldID='' where InDeptID = @InDeptID";
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_Dept()
        {
            // Gives the base class the table, the DeptID code column, the @InDeptID parameter
            // name, the key and the select and delete SQL.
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
            // Fills the Base_Dept table in dsSource with the row whose InDeptID matches.
            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // The loaded rows are marked unchanged so they are not treated as pending inserts on
            // save.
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
            // With no rows in Record, 0 is returned and no update runs.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            // The soft delete sets Dr to 1, marks the row with an upload status and blanks OldID,
            // for the first row only.
            iResult = this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InDeptID"]));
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


            // Each listed ID is soft-deleted in turn, and the per-ID results are summed into the
            // returned total.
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
        public bool NewBill(DataSet dsBase_Dept)
        {

            //清除记录
            foreach (DataTable dtSource in dsBase_Dept.Tables)
            {
                // Every table in the passed set is cleared before the new row is added.
                dtSource.Rows.Clear();
            }

            //创建一行新数据
            DataRow dr = dsBase_Dept.Tables[TABLENAME].NewRow();

            // The inner ID comes first, because GetBillIDValue builds the code from
            // dr[INObjectID].
            dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr[INObjectID]); //初始化编号
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_Dept.Tables[TABLENAME].Rows.Add(dr);

            // Record now points at the new row's table for the SaveBill that follows.
            this.Record = dsBase_Dept.Tables[TABLENAME];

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

                // Saves Record's pending rows inside the transaction begun above.
                success = base.Save();

                this.Commit();

                // Rows are marked unchanged only after the commit.
                this.Record.DataSet.AcceptChanges();
                return success;

            }
            catch (Exception ex)
            {
                // The in-memory edits are reverted before the rollback, and the exception is
                // rethrown.
                this.Record.DataSet.RejectChanges();
                this.Rollback();

                throw ex;
            }

        }
        /// <summary>
        /// 根据部门ID获取父部门ID
        /// </summary>
        /// <param name="inDeptID">部门ID</param>
        public object IsChildDeptID(int inDeptID)
        {
            // Returns the ParentDeptID column of the given department as a plain object. This
            // query does not filter on Dr.
            string selectSql = string.Format(@"select ParentDeptID from Base_Dept where indeptID={0}", inDeptID);
            return DataAccess.GetObject(selectSql);
        }
        /// <summary>
        /// 根据父部门ID获取所有子部门ID
        /// </summary>
        /// <param name="inDeptID">父部门ID</param>
        public DataTable GetAllChild(int inDeptID)
        {
            // Only direct children are returned, and soft-deleted ones are skipped because a NULL
            // Dr counts as 0.
            string selectSql = string.Format(@"select  indeptID from Base_Dept where ParentDeptID={0} and isNull(Dr,0)<>1 ", inDeptID);
            return DataAccess.GetDataTableBySQL(selectSql);
        }
        /// <summary>
        /// 根据根部门ID获取所有部门ID
        /// </summary>
        /// <param name="sbInDeptID">收集ID的字符串</param>
        /// <param name="inDeptID">根部门ID</param>
        public StringBuilder GetAllInDeptID(StringBuilder sbInDeptID, int inDeptID)
        {
            // An ID of 0 returns the builder unchanged, so no query runs and nothing is appended.
            if (inDeptID == 0)
                return sbInDeptID;
            DataTable dt = GetAllChild(inDeptID);
            // The department itself is appended before its children, so the output lists IDs
            // top-down with a trailing comma.
            sbInDeptID.Append(inDeptID + ",");
            foreach (DataRow dr in dt.Rows)
            {
                // A child with no children of its own is appended directly. Otherwise the
                // recursion appends it and its subtree. For example, root 1 with leaf child 2 and
                // child 3, where 3 has child 4, yields "1,2,3,4,".
                DataTable dtchild = GetAllChild(QConvert.ToInt32(dr["InDeptID"]));
                if (dtchild.Rows.Count == 0)
                    sbInDeptID.Append(dr["InDeptID"].ToString() + ",");
                else
                    GetAllInDeptID(sbInDeptID, QConvert.ToInt32(dr["InDeptID"]));
            }
            // The same builder that was passed in is returned, so the caller may ignore the return
            // value.
            return sbInDeptID;
        }
        #endregion
    }
}
