/*
 * Loads, creates, saves and deletes rows of the Sys_ParameterSet table through the DataObjectBase
 * helpers, with Record pointing at a table in the caller's DataSet. The constructor registers the
 * table, the key column and the statements, and loading fills the DataSet and then accepts its
 * changes. Its delete statement removes rows outright. NewBill gives the row a new bill number and
 * hands it to Add at once. Save(DataTable) wraps each table save in its own transaction and turns
 * a failure into a result of 0.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_ParameterSet:MELVIMEX.ListData.DataObjectBase
    {
        #region 构造函数
        public Sys_ParameterSet()
        {
            // RelParam and PrimaryKey both use the internal ID column, which matches the
            // @InParameterSetID parameter name in both statements.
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
        public const string TABLENAME = "Sys_ParameterSet";
        /// <summary>
        /// 主键的列名
        /// </summary>
        public const string PRIMARYKEY = "InParameterSetID";
        /// <summary>
        /// int型的单据标识编号在数据库的列名
        /// </summary>
        public const string INObjectID = "InParameterSetID";
        /// <summary>
        /// 单据标识编号在数据库的列名
        /// </summary>
        public const string ObjectID = "ParameterSetID";
        /// <summary>
        /// 查询单据表按单据内ID
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from Sys_ParameterSet where InParameterSetID = @InParameterSetID";
        /// <summary>
        /// 删除单据表按单据内ID
        /// </summary>
        public const string DELETE_BY_INBillID = "delete from Sys_ParameterSet where InParameterSetID = @InParameterSetID";
        #endregion

        #region 读取单据
        /// <summary>
        /// 读取该系统参数表数据,集合dsSource可以用来循环读取数据
        /// </summary>
        /// <param name="inObjectValue"></param>
        /// <param name="dsSource">该单据的数据信息</param>
        public override void LoadDataByInObjectIDSql(int inObjectValue, System.Data.DataSet dsSource)
        {
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            // Accepting changes leaves the loaded rows Unchanged, so only later edits are saved as
            // changes.
            this.Record = dsSource.Tables[TABLENAME];

            ///赋值完后马上接收更改
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int iresult = 0;
            // For this table the statement deletes the row itself; no Dr flag is used.
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return iresult;
        }
        #endregion

        #region 删除当前单据
        public override int DeleteByInObjectID()
        {
            int iresult = 0;

            // An empty Record returns 0 without a database call; otherwise the first row's
            // internal ID is deleted.
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }

            iresult = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InParameterSetID"]));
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
            // The foreach casts each element to int, so every element must be a boxed int. A long
            // or string element throws InvalidCastException when it is reached, and a null element
            // throws NullReferenceException.
            foreach (int inOldBillID in deleteBill)
            {
                iresult += base.DeleteByInObjectID(DELETE_BY_INBillID, inOldBillID);
            }
            return iresult;
        }

        /// <summary>
        /// 根据内部ID值删除多张单据，和Filter命令配合使用，Filter出集合内单据，将其全部删除
        /// </summary>
        /// <param name="inObjectValues">要删除单据的内部ID值</param>
        /// <returns>返回删除的张数 </returns>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int iresult = 0;
            // Counts add up per ID, and an empty array gives 0. Because the delete is a hard
            // delete, a repeated ID finds nothing the second time, so [4, 4] adds only the first
            // delete's count.
            foreach (int inObjectValue in inObjectValues)
            {
                iresult += base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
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
        /// 创建一张新的单据，将表结构放入dsSys_ParameterSet
        /// </summary>
        /// <returns></returns>
        public bool NewBill(System.Data.DataSet dsSys_ParameterSet)
        {
            //清除旧数据
            foreach (System.Data.DataTable dt in dsSys_ParameterSet.Tables)
            {
                // Cleared rows are removed, not marked Deleted, so no later save deletes them from
                // the database.
                dt.Rows.Clear();
            }

            //新建List数据
            System.Data.DataRow dr = null;
            dr = dsSys_ParameterSet.Tables[TABLENAME].NewRow(); //得到表结构           
            // IDCreator supplies the bill number; the internal key column is not set here.
            dr[ObjectID] = new IDCreator().GetIdentity();//获取新的单据编号

            dsSys_ParameterSet.Tables[TABLENAME].Rows.Add(dr);
            this.Record = dsSys_ParameterSet.Tables[TABLENAME];
            // The row goes to Add during NewBill rather than waiting for SaveBill. AcceptChanges
            // runs on both branches, so the row is Unchanged either way; false only tells the
            // caller that Add returned 0 or less.
            if (this.Add(dr) > 0)
            {
                dsSys_ParameterSet.AcceptChanges();
                return true;
            }
            else
            {
                dsSys_ParameterSet.AcceptChanges();
                return false;
            }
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
                // Commit comes before AcceptChanges, so row states stay pending until the database
                // has committed. On failure, RejectChanges restores the last accepted state before
                // the rollback, and the exception goes on to the caller.
                iresult = this.Save();
                this.Commit();
                this.Record.DataSet.AcceptChanges();
                return iresult;
            }
            catch (Exception ex)
            {
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw ex;
            }
        }
        #endregion

        #region "覆写保存单据"
        /// <summary>
        /// 在事务中保存数据表，出错时回滚并返回0
        /// </summary>
        /// <param name="dtSource"></param>
        /// <returns></returns>
        public override int Save(DataTable dtSource)
        {
            int iresult = 0;

            //开始事务
            try
            {
                this.BeginTransaction();
                // If base.Save throws, the assignment never completes, so iresult keeps 0 and that
                // is what the caller receives; the exception does not leave this method.
                iresult = base.Save(dtSource);
                this.Commit();
            }
            catch (Exception)
            {
                this.Rollback();
            }
            return iresult;
        }
        #endregion
    }
}
