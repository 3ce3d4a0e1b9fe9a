/*
 * Handles rows of Base_RelType through the DataObjectBase pattern. The constructor registers the
 * table, keys and SQL, and a load or NewBill binds the shared Record table. SaveBill writes that
 * table in a transaction, and the delete overloads set Dr=1 by inner ID. GetBase_RelType lists the
 * enabled relation types for one function value of EnumBase_RelType. NewBill here sets neither the
 * inner ID nor the business code, only the creating user and date.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic 
{
	/* 文件名：Base_RelType
	 */ 
	
	public class Base_RelType: DataObjectBase
	{
        public Base_RelType()
        {
            // RelParam InRelTypeID matches the @InRelTypeID parameter in both SQL constants, so a
            // column rename has to touch the constants and these assignments together.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = Base_RelType.ObjectID;
            doRelation.RelParam = Base_RelType.INObjectID;
            doRelation.PrimaryKey = Base_RelType.PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = doRelation;
        }

        #region 数据对象联系属性构造函数

        /// <summary>
        /// 加载数据对象
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet loads nothing and leaves Record pointing at its previous table.
            if (dsSource == null)
            {
                return;
            }

            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
            // Loaded rows are marked unchanged, so later edits are the only pending changes
            // SaveBill sees in the DataSet.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="inObjectIDValue">数据对象编辑键值</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int rowsAffected = 0;

            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int rowsAffected;

            // Returns 0 when no table is bound, when it has no row collection, or when it is
            // empty.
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

            // Only row 0's InRelTypeID is soft-deleted; any further rows in Record are left alone.
            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0][Base_RelType.INObjectID]));

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="deleteBill">数据对象编辑键值</param>
        public int DeleteByInObjectID( ArrayList deleteBill )
        {
            int rowsAffected;
            if (deleteBill == null)
            {
                return 0;
            }

            rowsAffected = 0;

            foreach( object inObjectIDValue in deleteBill )
            {
                // Each element goes through QConvert.ToInt32 and its own base delete; the counts
                // are summed, so an empty list gives 0.
                rowsAffected += base.DeleteByInObjectID( DELETE_BY_INBillID, QConvert.ToInt32( inObjectIDValue ) );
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

            foreach( object inObjectIDValue in inObjectIDValues )
            {
                // The ints are boxed into the object loop variable and converted back; each ID is
                // deleted separately and the counts are added.
                rowsAffected += base.DeleteByInObjectID( DELETE_BY_INBillID, QConvert.ToInt32( inObjectIDValue ) );
            }

            return rowsAffected;
        }
        #endregion 

        #region  数据对象快捷业务逻辑处理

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
        /// <param name="dsBase_RelType"></param>
        /// <returns></returns>
		public bool NewBill( DataSet dsBase_RelType )
		{
            // A null DataSet returns false without touching Record.
            if (dsBase_RelType == null)
            {
                return false;
            }
            //清除数据集中的所有数据
			foreach (DataTable dataTable in dsBase_RelType.Tables)
			{
				// Clears every table in the DataSet, not just Base_RelType.
				dataTable.Rows.Clear();
			}

			DataRow dataRow = dsBase_RelType.Tables[TABLENAME].NewRow();
			// The new row gets only the creator and the date here; InRelTypeID and RelTypeID are
			// not assigned by this method.
			dataRow["DoBillUser"] = UserInfo.InUserID;
			dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsBase_RelType.Tables[TABLENAME].Rows.Add(dataRow);

			// Pointing Record at this table makes SaveBill write the newly added row.
			base.Record = dsBase_RelType.Tables[TABLENAME];

			return true;
        }

        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
		{
			int rowsAffected;

            // With nothing bound, or no row collection, there is nothing to save and 0 is
            // returned.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }

			try
			{
				base.BeginTransaction();
				
				rowsAffected = base.Save();

				base.Commit();

                // Row states are accepted only after the commit succeeded, keeping the DataSet in
                // step with the database.
                base.Record.DataSet.AcceptChanges();

                return rowsAffected;
			}
			catch (Exception ex)
			{
                // Reverts modified rows and drops rows still in the Added state, such as the one
                // from NewBill, before rolling back and rethrowing.
                base.Record.DataSet.RejectChanges();
				base.Rollback();
                throw ex;
			}
        }

        #endregion

        #region 数据对象存取方式， 根据传入的id 读取相应的数据， 并填入到适当的集合中（重写）
        public DataTable GetBase_RelType(EnumBase_RelType relType)
        {

            // The enum is cast to its integer, so RelFunctionID is compared with a number. Only
            // rows with IsUse=1 are returned, and only RelTypeID and RelTypeName. Dr is not
            // checked, so soft-deleted rows with IsUse=1 still appear.
            string sqlSelect = string.Format(
                   "Select RelTypeID,RelTypeName from dbo.Base_RelType Where RelFunctionID={0} and IsUse=1",
                   (int)relType);
            return base.DataAccess.GetDataTableBySQL(sqlSelect);
        }
        #endregion

        #region 数据对象常量
        /// <summary>
		/// 数据对象表名
		/// </summary>
		public const string TABLENAME = "Base_RelType";
		/// <summary>
		/// 数据对象逻辑主键名
		/// </summary>
		public const string PRIMARYKEY = "InRelTypeID";

		/// <summary>
		/// 数据对象数据库内部内码键
		/// </summary>
		public const string INObjectID = "InRelTypeID";

		/// <summary>
		/// 数据对象数据库业务键
		/// </summary>
		public const string ObjectID = "RelTypeID";
        #endregion

        #region 数据对象根据id读取数据及删除的方法
        /// <summary>
        /// 查询数据对象语句
        /// </summary>
		public const string SELECT_BY_INBillID = 
			"select * from Base_RelType where InRelTypeID = @InRelTypeID";

        /// <summary>
        /// 删除数据对象语句
        /// </summary>
		public const string DELETE_BY_INBillID = 
			"update Base_RelType  set Dr=1   where InRelTypeID = @InRelTypeID";
        #endregion
    }
}
