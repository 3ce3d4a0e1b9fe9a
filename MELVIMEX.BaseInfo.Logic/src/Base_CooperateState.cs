/*
 * Manages rows of the Base_CooperateState table on top of DataObjectBase. The constructor gives
 * the base class a relation object that names the table, the key columns, and the load and
 * soft-delete statements. Loading by inner ID, or calling NewBill, binds a DataTable to the shared
 * Record property. SaveBill and the parameterless delete then act on that table. NewBill draws a
 * fresh inner ID and derives the business code from it. SaveBill writes Record inside one
 * transaction, and every delete overload marks rows with Dr=1, one inner ID per base call.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic 
{
	/* 文件功能描述：协作状态
	 */ 
	
	public class Base_CooperateState: DataObjectBase
	{
        #region 接口方法
        /// <summary>
        /// 获得所有数据对象主体
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建数据对象
        /// </summary>
        /// <param name="dsBase_CooperateState"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsBase_CooperateState)
        {
            // A null DataSet yields false and leaves Record as it was, so a later SaveBill still
            // works on whatever table was bound before.
            if (dsBase_CooperateState == null)
                return false;
            //清除数据集中的所有数据
            foreach (DataTable dataTable in dsBase_CooperateState.Tables)
            {
                // Every table in the DataSet is emptied, not only Base_CooperateState, so rows the
                // caller kept in other tables of the same DataSet are lost.
                dataTable.Rows.Clear();
            }

            DataRow dataRow = dsBase_CooperateState.Tables[TABLENAME].NewRow();


            // The inner ID has to be set before the next line, because the business-code rule is
            // given this value to build CooperateStateID from.
            dataRow["InCooperateStateID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dataRow[Base_CooperateState.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dataRow["InCooperateStateID"]);
            dataRow["DoBillUser"] = UserInfo.InUserID;
            // The creation date is stored as text formatted with SysParameter.DateFormat, not as a
            // DateTime value.
            dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsBase_CooperateState.Tables[TABLENAME].Rows.Add(dataRow);
            // Binding Record to this table is what lets SaveBill write the new row; without it,
            // SaveBill would act on a previously loaded table or return 0.
            base.Record = dsBase_CooperateState.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int rowsAffected = 0;
            // Neither NewBill nor a load has bound a table, so nothing is written and 0 is
            // returned.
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
                base.BeginTransaction();

                rowsAffected = base.Save();

                base.Commit();

                // AcceptChanges runs only after Commit, so row states are cleared only once the
                // database has kept the changes.
                base.Record.DataSet.AcceptChanges();
                return rowsAffected;
            }
            catch (Exception ex)
            {
                // RejectChanges reverts modified rows and removes rows still in the Added state,
                // such as the one from NewBill, so after a failed save the new row is gone. Then
                // the transaction is rolled back and the exception is passed on.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw ex;
            }
        }
        #endregion



        #region 数据对象常量
        /// <summary>
		/// 数据对象表名
		/// </summary>
		public const string TABLENAME = "Base_CooperateState";
		/// <summary>
		/// 数据对象逻辑主键名
		/// </summary>
		public const string PRIMARYKEY = "InCooperateStateID";

		/// <summary>
		/// 数据对象数据库内部内码键
		/// </summary>
		public const string INObjectID = "InCooperateStateID";

		/// <summary>
		/// 数据对象数据库业务键
		/// </summary>
		public const string ObjectID = "CooperateStateID";
        #endregion


        #region 数据对象联系属性构造函数
        public Base_CooperateState()
        {
            // RelParam is InCooperateStateID, the same name as the @InCooperateStateID parameter
            // in both SQL constants, so renaming the column means changing the constants and these
            // assignments together.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = Base_CooperateState.ObjectID;
            doRelation.RelParam = Base_CooperateState.INObjectID;
            doRelation.PrimaryKey = Base_CooperateState.PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = doRelation;
        }
        #endregion

        #region 数据对象初始化及存取方式， 根据传入的id 读取相应的数据， 并填入到适当的集合中（重写）
        /// <summary>
        /// 加载数据对象
        /// </summary>
        /// <param name="inObjectIDValue">业务键</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet is ignored and Record keeps the table it had.
            if (dsSource == null)
            {
                return;
            }
            // Fills the Base_CooperateState table of dsSource with the rows matched by
            // SELECT_BY_INBillID, which does not filter on Dr, so a soft-deleted row can still be
            // loaded by its ID.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
            // Marks the freshly loaded rows as unchanged, so only edits made after loading count
            // as pending changes.
            dsSource.AcceptChanges();
        }
        #endregion

        #region 提供一此常用方法：删除，多条删除， 都返回受影响的行数 （重写和覆盖）
        /// <summary>
        /// 查询数据对象语句
        /// </summary>
		public const string SELECT_BY_INBillID = 
			"select * from Base_CooperateState where InCooperateStateID = @InCooperateStateID";

        /// <summary>
        /// 删除数据对象语句
        /// </summary>
		public const string DELETE_BY_INBillID = 
			"update Base_CooperateState  set Dr=1   where InCooperateStateID = @InCooperateStateID";
        /// <summary>
        ///根据ID删除（重写）
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int rowsAffected = 0;

            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象（重写）
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int rowsAffected;
            // These guards return 0 when no table is bound, when it has no row collection, or when
            // it holds no rows.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            if (base.Record.Rows.Count <= 0)
            {
                return 0;
            }
            rowsAffected = 0;
            // Only the first row of Record is deleted; with rows for inner IDs 12 and 15 bound,
            // only 12 gets Dr=1.
            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0][Base_CooperateState.INObjectID]));
            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="deleteBill">数据对象编辑键值</param>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int rowsAffected;
            // A null list returns 0; an empty list also returns 0 because the loop never runs.
            if (deleteBill == null)
            {
                return 0;
            }
            rowsAffected = 0;
            foreach (object inObjectIDValue in deleteBill)
            {
                // Each element is converted with QConvert.ToInt32 and deleted in its own base
                // call, and the counts are summed; IDs 3 and 4 that match one row each give 2.
                rowsAffected += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return rowsAffected;
        }
        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="inObjectIDValues">数据对象编辑键值</param>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int rowsAffected;
            if (inObjectIDValues == null)
            {
                return 0;
            }
            rowsAffected = 0;
            // The loop variable boxes each int to object before QConvert.ToInt32 turns it back;
            // the per-ID counts are added up as in the ArrayList overload.
            foreach (object inObjectIDValue in inObjectIDValues)
            {
                rowsAffected += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return rowsAffected;
        }
        #endregion

    }

}
