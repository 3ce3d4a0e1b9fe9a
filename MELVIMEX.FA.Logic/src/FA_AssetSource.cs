/*
 * Binds table FA_AssetSource, keyed by InAssetSourceID with bill number AssetSourceID, to the
 * DataObjectBase base class. The constructor fills a DataObjectRelation with the table, keys and
 * SQL, and the methods load, create, save and soft-delete rows. Loading and NewBill both point
 * Record at a table of the caller's DataSet. SaveBill and the parameterless delete then work from
 * that Record. Deletes set Dr to 1 instead of removing rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 实现Bill业务对象类(BillName)，类层次为基础业务对象层/基础业务类
	/// </summary>
	public class FA_AssetSource : DataObjectBase
	{
		/// <summary>
		/// 表名.
		/// </summary>
		public const string TABLENAME = "FA_AssetSource";

		/// <summary>
		/// 主键.
		/// </summary>
		public const string PRIMARYKEY = "InAssetSourceID";

		/// <summary>
		/// 内码.
		/// </summary>
		public const string INObjectID = "InAssetSourceID";

        /// <summary>
        /// 单号.
        /// </summary>
		public const string ObjectID = "AssetSourceID";

		//{-- 对象操作Transact-SQL
		/// <summary>
		/// 对象操作Transact-SQL.
		/// </summary>
		public const string SELECT_BY_INBillID    = "select * from FA_AssetSource where InAssetSourceID = @InAssetSourceID";
		/// <summary>
		/// Only the Dr column changes, and the row and its data stay in the table.
		/// </summary>
		public const string DELETE_BY_INBillID    = "update FA_AssetSource  set Dr=1   where InAssetSourceID = @InAssetSourceID";
		//}
	
		//{-- 业务实现接口.
        /// <summary>
        /// 获取所有内容.
        /// </summary>
        /// <returns>the table of data.</returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 当前修改成状态.
        /// </summary>
        /// <param name="dsFA_AssetSource">to be new.</param>
        /// <returns>状态.</returns>
        public bool NewBill(DataSet dsFA_AssetSource)
        {
            foreach (DataTable dtTemp in dsFA_AssetSource.Tables)
            {
                // Clearing removes the rows outright rather than marking them Deleted, so none of
                // the discarded rows in any table is recorded as a deletion.
                dtTemp.Rows.Clear();
            }

            DataRow drNew = dsFA_AssetSource.Tables[TABLENAME].NewRow();
            // A fresh internal ID is drawn first because the next line builds the bill number from
            // it, so the order matters.
            drNew["InAssetSourceID"] = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew["AssetSourceID"] = SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InAssetSourceID"]);

            drNew["DoBillUser"] = SolveZa.UserInfo.InUserID;
            // The current date is kept as a string in the system's configured format.
            drNew["DoBillDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);
            dsFA_AssetSource.Tables[TABLENAME].Rows.Add(drNew);
            // From here on, SaveBill and the parameterless delete act on this single Added row.
            Record = dsFA_AssetSource.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// save bill. 
        /// </summary>
        /// <returns>success count.</returns>
        public virtual int SaveBill()
        {
            int intResult = 0;
            try
            {
                BeginTransaction();
                intResult = Save();
                Commit();
                // AcceptChanges follows Commit, so the DataSet clears its pending changes only
                // after the database has them.
                Record.DataSet.AcceptChanges();
                return intResult;
            }
            catch (Exception ex)
            {
                // RejectChanges rolls the DataSet back to its last accepted state. A bill just
                // made by NewBill is still Added, so it is removed, and edited rows return to
                // their loaded values, so unsaved edits are lost.
                Record.DataSet.RejectChanges();
                Rollback();
                // The exception reaches the caller only after the transaction is rolled back.
                throw ex;
            }
        }

        /// <summary>
        /// 构造函数.
        /// </summary>
        public FA_AssetSource()
        {
            //{-- 关系描述
            DataObjectRelation objectRelation = new DataObjectRelation();
            objectRelation.TableName = TABLENAME;
            objectRelation.BillID = ObjectID;
            objectRelation.RelParam = INObjectID;
            objectRelation.PrimaryKey = PRIMARYKEY;
            objectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            objectRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            // The relation is handed over only after all its fields are set.
            DORelation = objectRelation;
            //}
        }

	    public override void LoadDataByInObjectIDSql(int inObjectValue, System.Data.DataSet dsSource)
	    {
		    base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[]{TABLENAME}, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // AcceptChanges covers the whole DataSet, so every table starts with no pending
            // changes.
            dsSource.AcceptChanges();
	    }

		public override int DeleteByInObjectID(int inObjectValue)
		{
			int intResult = 0;
			// Flags the bill with this internal ID using this class's soft-delete statement.
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
			return intResult;
		}


		/// <summary>
		/// 【类型描述】FA_AssetSource对象的删除方法。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public override int DeleteByInObjectID()
		{
            
            int intResult = 0; 
            // With no row held there is nothing to flag, so 0 is returned.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            // The first row's InAssetSourceID, converted by QConvert.ToInt32, picks the bill to
            // flag.
            intResult = DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(Record.Rows[0]["InAssetSourceID"]));
            return intResult;
		}

		/// <summary>
		/// 根据数组删除FA_AssetSource数据。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{	
			int intResult = 0;
			// A null list flags nothing and returns 0.
			if(deleteBill == null) return intResult;
			foreach(object obj in deleteBill)
			{
				// Per-ID counts are added up, so three IDs each updating one row give 3.
				intResult += base.DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(obj));
			}
			return intResult;
		}

		/// <summary>
		/// 根据数组删除FA_AssetSource数据。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{	
			int intResult = 0;
			// An empty array skips the loop and gives 0.
			foreach(int valueInt in inObjectValues)
			{
                intResult += base.DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(valueInt));
			}
			return intResult;
		}

	}//ClassEnd


}
