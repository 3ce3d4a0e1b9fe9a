/*
 * Manages rows of the Base_Soft table on DataObjectBase. The constructor gives the base class the
 * table name, key columns, and the load and soft-delete SQL. A load by inner ID, or NewBill, binds
 * the shared Record table. SaveBill writes Record in one transaction, and the delete overloads set
 * Dr=1 for each inner ID. NewBill assigns only the inner ID, creator and date, leaving the SoftID
 * business code unset.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic 
{
	public class Base_Soft: DataObjectBase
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
        /// <param name="dsBase_Soft"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsBase_Soft)
        {
            // A null DataSet returns false and Record keeps its previous table.
            if (dsBase_Soft == null)
                return false;
            //清除数据集中的所有数据
            foreach (DataTable dataTable in dsBase_Soft.Tables)
            {
                // All tables in the DataSet are emptied, not only Base_Soft.
                dataTable.Rows.Clear();
            }

            DataRow dataRow = dsBase_Soft.Tables[TABLENAME].NewRow();


            // Only the inner ID is generated here; SoftID is not filled by this method.
            dataRow["InSoftID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dataRow["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in the SysParameter.DateFormat layout.
            dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsBase_Soft.Tables[TABLENAME].Rows.Add(dataRow);
            // SaveBill writes whatever table Record points at, so this binding is what makes the
            // new row saveable.
            base.Record = dsBase_Soft.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int rowsAffected = 0;
            // With no bound table, or no row collection, there is nothing to save and 0 is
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

                // Acceptance follows Commit, so row states are cleared only after the database has
                // kept the data.
                base.Record.DataSet.AcceptChanges();
                return rowsAffected;
            }
            catch (Exception ex)
            {
                // Reverts edited rows and removes Added ones, including a row from NewBill, then
                // rolls back and rethrows.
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
		public const string TABLENAME = "Base_Soft";
		/// <summary>
		/// 数据对象逻辑主键名
		/// </summary>
		public const string PRIMARYKEY = "InSoftID";

		/// <summary>
		/// 数据对象数据库内部内码键
		/// </summary>
		public const string INObjectID = "InSoftID";

		/// <summary>
		/// 数据对象数据库业务键
		/// </summary>
		public const string ObjectID = "SoftID";
        #endregion


        #region 数据对象联系属性构造函数
        public Base_Soft()
        {
            // RelParam InSoftID is the same name as the @InSoftID parameter in SELECT_BY_INBillID
            // and DELETE_BY_INBillID, so a rename must change all three places.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = Base_Soft.ObjectID;
            doRelation.RelParam = Base_Soft.INObjectID;
            doRelation.PrimaryKey = Base_Soft.PRIMARYKEY;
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
            // A null DataSet is ignored and Record is left unchanged.
            if (dsSource == null)
            {
                return;
            }
            // The select does not filter on Dr, so a soft-deleted row can still be loaded by its
            // ID.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
            // Loaded rows are accepted, so later edits are the only pending changes.
            dsSource.AcceptChanges();
        }
        #endregion

        #region 提供一此常用方法：删除，多条删除， 都返回受影响的行数 （重写和覆盖）
        /// <summary>
        /// 查询数据对象语句
        /// </summary>
		public const string SELECT_BY_INBillID = 
			"select * from Base_Soft where InSoftID = @InSoftID";

        /// <summary>
        /// 删除数据对象语句
        /// </summary>
		public const string DELETE_BY_INBillID = 
			"update Base_Soft  set Dr=1   where InSoftID = @InSoftID";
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
            // Returns 0 when no table is bound, when it has no row collection, or when it holds no
            // rows.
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
            // Only the first row's InSoftID is soft-deleted; with rows 20 and 21 bound, only 20
            // gets Dr=1.
            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0][Base_Soft.INObjectID]));
            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="deleteBill">数据对象编辑键值</param>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int rowsAffected;
            // A null list gives 0, as does an empty one, because the loop never runs.
            if (deleteBill == null)
            {
                return 0;
            }
            rowsAffected = 0;
            foreach (object inObjectIDValue in deleteBill)
            {
                // Each element is converted with QConvert.ToInt32 and deleted by its own base
                // call; the counts are summed.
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
            // The ints are boxed into the object loop variable and converted back; deletions run
            // one per ID and their counts are added.
            foreach (object inObjectIDValue in inObjectIDValues)
            {
                rowsAffected += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
            }
            return rowsAffected;
        }
        #endregion

    }

}
