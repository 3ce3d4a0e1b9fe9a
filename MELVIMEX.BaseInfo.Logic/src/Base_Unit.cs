/*
 * Connects the Base_Unit table to DataObjectBase for creating, loading, soft-deleting and saving
 * unit records. The constructor passes the table, key columns and SQL to the base class through a
 * DataObjectRelation. NewBill or LoadDataByInObjectIDSql points Record at the caller's table, and
 * SaveBill and the parameterless delete then act on Record. A delete sets Dr to 1, sets an upload
 * status and blanks OldID, so the row stays in the table.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_Unit
    /// </summary>
    public class Base_Unit : DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Base_Unit";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InUnitID";
        /// <summary>
        /// 内码
        /// </summary>
        public const string INObjectID = "InUnitID";
        /// <summary>
        /// 编码对象
        /// </summary>
        public const string ObjectID = "UnitID";
        /// <summary>
        /// 读取单据的 SQL 语句
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Base_Unit where InUnitID = @InUnitID";
        /// <summary>
        /// 删除单据的 SQL 语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update Base_Unit  set Dr=1,UploadStatus='删除后同步',OldID='' where InUnitID = @InUnitID";
        #region //单据相关操作

        /// <summary>
        /// 获取全部单据
        /// </summary>
        public DataTable GetAllBill()
        {
            // The rows come from the base class, which reads the table registered in the
            // constructor.
            return this.GetDataObjects();
        }
        /// <summary>
        /// 新建一张单据
        /// </summary>
        /// <returns>是否成功</returns>
        public bool NewBill(DataSet dsBase_Unit)
        {

            //清除记录
            foreach (DataTable dtSource in dsBase_Unit.Tables)
            {
                // Every table in the passed set is cleared first, so the set ends up holding just
                // the new unit.
                dtSource.Rows.Clear();
            }

            //创建一行新数据
            DataRow dr = dsBase_Unit.Tables[TABLENAME].NewRow();

            // The inner ID is taken first, because the unit code on the next line is derived from
            // dr[INObjectID].
            dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr[INObjectID]); //初始化编号
            dr["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in SysParameter.DateFormat.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_Unit.Tables[TABLENAME].Rows.Add(dr);

            // Record must refer to this table, or SaveBill would not see the new row.
            this.Record = dsBase_Unit.Tables[TABLENAME];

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

                // The base Save writes Record's pending rows inside the open transaction.
                success = base.Save();

                this.Commit();

                // Changes are accepted only after the commit, so a failed save leaves the rows
                // still marked as pending.
                this.Record.DataSet.AcceptChanges();
                return success;

            }
            catch (Exception ex)
            {
                // Reverts in-memory edits, removing any row added by NewBill, then rolls back and
                // rethrows.
                this.Record.DataSet.RejectChanges();
                this.Rollback();

                throw ex;
            }

        }
        #endregion //单据相关操作
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_Unit()
        {
            // Registers the table, the UnitID code column, the @InUnitID parameter, the key and
            // the SQL that the base class's generic operations use.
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
            // Runs the select with inObjectValue bound to @InUnitID and fills the Base_Unit table
            // in dsSource.
            this.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // The loaded rows are marked unchanged, so they are not saved again as inserts.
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
            // With no rows in Record, 0 is returned and nothing is updated.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            // Only the first row's InUnitID is soft-deleted.
            iResult = this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InUnitID"]));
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


            // Each ID is soft-deleted separately, and the results are summed. For example, two IDs
            // that each return 0 give 0.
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
    }
}
