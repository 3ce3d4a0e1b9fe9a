/*
 * Data object for the SC_WorkPost table: a single-table bill with no child tables. The constructor
 * registers its table, key and SQL with the base class. The overrides load one row by internal ID,
 * flag rows as deleted with Dr=1, create a new row with generated IDs, and save inside a
 * transaction. Load and NewBill point Record at the table in the caller's DataSet. The
 * current-bill delete and SaveBill then read that Record, so one of the first two must come before
 * them. GetWorkPost reads the work posts linked to one work operation.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 工序工位表，用于Winform界面交换数据
    /// </summary>
    public class SC_WorkPost : DataObjectBase
    {
        #region 属性及常量
        /// <summary>
        /// 表名SC_WorkPost
        /// </summary>
        public const string TABLENAME = "SC_WorkPost";
        /// <summary>
        /// 主键
        /// </summary>
        public const string PRIMARYKEY = "InWorkPostID";
        /// <summary>
        /// 内部编码，自动生成
        /// </summary>
        public const string INObjectID = "InWorkPostID";
        /// <summary>
        /// 外部编码
        /// </summary>
        public const string ObjectID = "WorkPostID";        
        /// <summary>
        /// 按主单号查装载数据的存储过程
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from SC_WorkPost where InWorkPostID = @InWorkPostID";
        /// <summary>
        /// 按主单号删除数据的存储过程
        /// </summary>
        public const string DELETE_BY_INBillID = "update SC_WorkPost  set Dr=1   where InWorkPostID = @InWorkPostID";
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SC_WorkPost()
        {
            // The relation tells the base class which table, key column, parameter name and load
            // and delete SQL to use for this object.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = "InWorkPostID";
            dor.PrimaryKey = "InWorkPostID";
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 按主单号查装载数据
        /// </summary>
        /// <param name="inObjectIDValue">主单号</param>
        /// <param name="dsSource">目标数据集</param>        
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored and Record stays unchanged.
            if (dsSource == null)
                return;

            // Only one table name is given because the SELECT returns one result set.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);

            Record = dsSource.Tables[TABLENAME];
            // Loaded rows are marked Unchanged so SaveBill does not insert them again.
            dsSource.AcceptChanges();
        }
        #endregion
        
        #region 删除对象
        /// <summary>
        /// 按内码删除指定表中的行
        /// </summary>
        /// <param name="inObjectIDValue">待删除的内码值</param>
        /// <returns>需要影响的行数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int noResult = 0;
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
            return noResult;
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <returns>需要影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			// Three guards in a row: a missing Record, a missing Rows collection or an empty table
			// each return 0 without touching the database.
			if (this.Record == null)
				return 0;

			if (this.Record.Rows == null)
				return 0;

			if (this.Record.Rows.Count <= 0)
				return 0;

			int noResult = 0;

			// Deletes only the bill in the first row of Record, using its InWorkPostID.
			noResult = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InWorkPostID"]));

			return noResult;
		}

        /// <summary>
        /// 按内码删除指定表中的行
        /// </summary>
        /// <param name="deleteBill">待删除的内码值列表</param>
        /// <returns>需要影响的行数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list returns 0.
            if (deleteBill == null)
                return 0;

            int noResult = 0;

            foreach (object currentObject in deleteBill)
            {
                // Each element is converted with QConvert.ToInt32 and deleted separately, and the
                // counts are added up.
                noResult += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(currentObject));
            }

            return noResult;
        }

        /// <summary>
        /// 按内码删除指定表中的行
        /// </summary>
        /// <param name="inObjectIDValues">待删除的内码值数组</param>
        /// <returns>需要影响的行数</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // A null array returns 0, unlike the same overload in SC_TakeMaterials.
            if (inObjectIDValues == null)
                return 0;

            int noResult = 0;

            foreach (object currentObject in inObjectIDValues)
            {
                noResult += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(currentObject));
            }
            return noResult;
        }
        #endregion

        #region 得到对象
        /// <summary>
        /// 获得对象
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }
        #endregion

        #region 新加单据
        /// <summary>
        /// 新加单据
        /// </summary>
        /// <param name="dsSC_WorkPost">空的数据集</param>
        /// <returns>是否成功</returns>
        public bool NewBill(DataSet dsSC_WorkPost)
        {
            if (dsSC_WorkPost == null)
                return false;

            //清除所有行
            foreach (DataTable dt in dsSC_WorkPost.Tables)
            {                
                // Every table in the set is emptied, so only the new row remains.
                dt.Rows.Clear();
            }

            DataRow drNew = dsSC_WorkPost.Tables[TABLENAME].NewRow();
            // The internal ID comes first because the work-post number on the next line is derived
            // from it.
            drNew["InWorkPostID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drNew["InWorkPostID"]);
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            dsSC_WorkPost.Tables[TABLENAME].Rows.Add(drNew);

            // Record now holds the single Added row, ready for SaveBill to insert.
            Record = dsSC_WorkPost.Tables[TABLENAME];

            return true;
        }
        #endregion

        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns>受影响的数据库行数</returns>
        public virtual int SaveBill()
        {
            int noResult = 0;

            // Without a Record or its Rows there is nothing to save, and the method returns 0 with
            // no transaction started.
            if (Record == null)
                return 0;

            if (Record.Rows == null)
                return 0;

            try
            {
                BeginTransaction();                
                // Only this object's table is saved, since the work post has no detail tables.
                noResult = this.Save();
                Commit();
                // Rows are marked Unchanged only after a successful commit.
                Record.DataSet.AcceptChanges();

                return noResult;
            }
            catch (Exception ex)
            {
                // On failure, pending edits are discarded and the transaction rolled back, then
                // the exception is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw ex;
            }            
        }
        #endregion

        #region 工位对象相关操作

        /// <summary>
        /// 返回指定的工序对应的工位对象
        /// </summary>
        /// <param name="inWorkOperationID">工序对象ID</param>
        /// <returns></returns>
        public DataTable GetWorkPost(int inWorkOperationID)
        {
            // The integer ID is formatted straight into the SQL text, so 12 yields a WHERE clause
            // matching inWorkOperationID=12.
            string sql = string.Format("select * from SC_WorkPost where inWorkOperationID={0}",inWorkOperationID);
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        #endregion
    }
}
