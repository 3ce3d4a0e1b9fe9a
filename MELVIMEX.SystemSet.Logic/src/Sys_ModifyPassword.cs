/*
 * Moves a password-change record between the Sys_ModifyPassword table and a DataTable held in
 * Record, using the DataObjectBase helpers. The constructor registers the table, the key column
 * and the select and delete statements. Loading fills a caller's DataSet and points Record at its
 * table. NewBill empties that DataSet and adds one unsaved row, and SaveBill then writes Record
 * inside a transaction. Deleting sets Dr to 1 instead of removing the row.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_ModifyPassword : MELVIMEX.ListData.DataObjectBase
    {
        #region 构造函数
        public Sys_ModifyPassword()
        {
            // RelParam and PrimaryKey both take the internal ID column, which is the same name the
            // @InModifyPasswordID parameter uses in both statements.
            MELVIMEX.ListData.DataObjectRelation relation = default(MELVIMEX.ListData.DataObjectRelation);
            relation.TableName      = TABLENAME;
            relation.BillID         = ObjectID;
            relation.RelParam       = INObjectID;
            relation.PrimaryKey     = INObjectID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql   = DELETE_BY_INBillID;
            this.DORelation = relation;
        }
        #endregion

        #region SQL主要查询，增加，修改语句和主表名、主键
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Sys_ModifyPassword";
        /// <summary>
        /// 主键的列名
        /// </summary>
        public const string PRIMARYKEY = "InModifyPasswordID";
        /// <summary>
        /// int型的单据标识编号在数据库的列名
        /// </summary>
        public const string INObjectID = "InModifyPasswordID";
        /// <summary>
        /// 单据标识编号在数据库的列名
        /// </summary>
        public const string ObjectID = "ModifyPasswordID";
        /// <summary>
        /// 查询单据表按单据内ID
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Sys_ModifyPassword where InModifyPasswordID = @InModifyPasswordID";
        /// <summary>
        /// 删除单据表按单据内ID
        /// </summary>
        public const string DELETE_BY_INBillID = "update Sys_ModifyPassword  set Dr=1   where InModifyPasswordID = @InModifyPasswordID";
        #endregion

        #region 读取单据
        /// <summary>
        /// 读取该修改密码记录数据,集合dsSource可以用来循环读取数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource">该单据的数据信息</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
        {
            // The dataset must already hold a Sys_ModifyPassword table, and the array names the
            // table that receives the select's result.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            // Accepting changes right after the fill leaves every loaded row Unchanged, so only
            // later edits count as changes when SaveBill runs.
            this.Record = dsSource.Tables[TABLENAME];

            ///赋值完后马上接收更改
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iresult = 0;
            // The statement only sets Dr to 1 on the matching row, and the row stays in the table.
            iresult = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            // This overload returns the count the delete affected.
            return iresult;
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID()
        {
            int iresult = 0;

            // With no loaded row there is no key, so 0 is returned without a database call;
            // otherwise only the first row is used, because a load by internal ID fills one row.
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }

            iresult = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InModifyPasswordID"]));
            return iresult;
        }
        #endregion

        #region 删除多张单据
        /// <summary>
        /// 根据内部ID值删除多张单据，和Filter命令配合使用，Filter出集合内单据，将其全部删除
        /// </summary>
        /// <param name="deleteBill">要删除单据的内部ID值</param>
        /// <returns>返回删除的张数 </returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int iresult = 0;
            // Each element is converted with QConvert.ToInt32 and deleted on its own, and the
            // counts add up: IDs 3 and 7 that each flag one row give 2. An empty list gives 0, and
            // a repeated ID runs the update again and is counted again.
            foreach (object o in deleteBill)
            {
                iresult += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iresult;
        }

        /// <summary>
        /// 根据内部ID值删除多张单据，和Filter命令配合使用，Filter出集合内单据，将其全部删除
        /// </summary>
        /// <param name="inObjectIDValues">要删除单据的内部ID值</param>
        /// <returns>返回删除的张数 </returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int iresult = 0;
            foreach (object o in inObjectIDValues)
            {
                iresult += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iresult;
        }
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
        /// 创建一张新的单据，将表结构放入dsSys_ModifyPassword
        /// </summary>
        /// <returns></returns>
        public bool NewBill(System.Data.DataSet dsSys_ModifyPassword)
        {
            //清除旧数据
            foreach (System.Data.DataTable dt in dsSys_ModifyPassword.Tables)
            {
                // Rows.Clear removes the rows of every table without marking them Deleted, so a
                // later save does not delete them from the database.
                dt.Rows.Clear();
            }

            //新建List数据
            System.Data.DataRow dr = null;
            dr = dsSys_ModifyPassword.Tables[TABLENAME].NewRow(); //得到表结构

            // Only the user's internal ID and the date, written as text in the system date format,
            // are set here; no key or bill number is assigned.
            dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);           

            // The row exists only in memory, in the Added state, until SaveBill writes it.
            dsSys_ModifyPassword.Tables[TABLENAME].Rows.Add(dr);
            this.Record = dsSys_ModifyPassword.Tables[TABLENAME];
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

            //开始事务
            try
            {
                this.BeginTransaction();
                iresult = this.Save();

                this.Commit();
                // AcceptChanges comes after Commit, so row states stay pending until the database
                // has committed.
                this.Record.DataSet.AcceptChanges();
                return iresult;
            }
            catch (Exception ex)
            {
                // RejectChanges first restores the dataset to its last accepted state, which drops
                // a row added by NewBill; then the rollback runs and the exception is thrown on.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw ex;
            }
        }
        #endregion


    }

}
