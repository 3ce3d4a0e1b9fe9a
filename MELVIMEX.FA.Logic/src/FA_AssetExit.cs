/*
 * Maps the header table FA_AssetExit, keyed by InAssetExitID and numbered by AssetExitID, onto
 * DataObjectBase. The constructor hands the table, keys and SQL to the base class through a
 * DataObjectRelation, and the methods load, create, save and delete through it. Loading and
 * NewBill both point Record at a table in the caller's DataSet, and SaveBill and the parameterless
 * delete then work from that Record. The delete statement sets Dr to 1 and does not remove the
 * row.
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
	public class FA_AssetExit : DataObjectBase
    {
		/// <summary>
		/// 表名.
		/// </summary>
		public const string TABLENAME = "FA_AssetExit";

		/// <summary>
		/// 主键.
		/// </summary>
		public const string PRIMARYKEY = "InAssetExitID";

		/// <summary>
		/// 内码.
		/// </summary>
		public const string INObjectID = "InAssetExitID";

        /// <summary>
        /// 单号.
        /// </summary>
		public const string ObjectID = "AssetExitID";

		//{-- 对象操作Transact-SQL
		/// <summary>
		/// 对象操作Transact-SQL.
		/// </summary>
		public const string SELECT_BY_INBillID    = "select * from FA_AssetExit where InAssetExitID = @InAssetExitID";
		/// <summary>
		/// Only the Dr flag changes, and the row stays in the table. The parameter is the internal
		/// ID, not the bill number.
		/// </summary>
		public const string DELETE_BY_INBillID    = "update FA_AssetExit  set Dr=1   where InAssetExitID = @InAssetExitID";
		//}
	
		/// <summary>
		/// 构造函数.
		/// </summary>
		public FA_AssetExit()
		{
			//{-- 关系描述
			DataObjectRelation objectRelation = new DataObjectRelation();
			objectRelation.TableName = TABLENAME;
			objectRelation.BillID = ObjectID;
			objectRelation.RelParam = INObjectID;
			objectRelation.PrimaryKey = PRIMARYKEY;
			objectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			objectRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			// DORelation is assigned once every field above is filled, so the base object receives
			// a complete relation.
			DORelation = objectRelation;
			//}
		}

	    public override void LoadDataByInObjectIDSql(int inObjectValue, System.Data.DataSet dsSource)
	    {
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            // Record now refers to the caller's table, which SaveBill and the parameterless delete
            // read from.
            Record = dsSource.Tables[TABLENAME];
            // AcceptChanges runs on the whole DataSet, not just this table, so every loaded row
            // starts out Unchanged.
            dsSource.AcceptChanges();
	    }

		public override int DeleteByInObjectID(int inObjectValue)
		{
			int intResult = 0;
			// Soft-deletes the bill with the given internal ID using this class's update
			// statement.
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
			return intResult;
		}


		/// <summary>
		/// 【类型描述】FA_AssetExit对象的删除方法。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public override int DeleteByInObjectID()
		{
            
            int intResult = 0; 
            // An empty Record means no bill is held, so nothing is flagged and 0 is returned.
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            // Only the first row is used, since loading by key or NewBill leaves one header row.
            // Its ID passes through QConvert.ToInt32 before the update.
            intResult = DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(Record.Rows[0]["InAssetExitID"]));
            return intResult;
		}

		/// <summary>
		/// 根据数组删除FA_AssetExit数据。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{	
			int intResult = 0;
			// A null list flags nothing and returns 0.
			if(deleteBill == null) return intResult;
			foreach(object obj in deleteBill)
			{
				// Counts from each call are summed, so IDs 5 and 9 that each update one row give
				// 2.
				intResult += base.DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(obj));
			}
			return intResult;
		}

		/// <summary>
		/// 根据数组删除FA_AssetExit数据。
		/// </summary>
		/// <returns>成功后的行数。</returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{	
			int intResult = 0;
			foreach(int valueInt in inObjectValues)
			{
                // Summed the same way as the ArrayList overload; an empty array skips the loop and
                // returns 0.
                intResult += base.DeleteByInObjectID(DELETE_BY_INBillID, SolveZa.QConvert.ToInt32(valueInt));
			}
			return intResult;
		}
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
        /// <param name="dsFA_AssetExit">to be new.</param>
        /// <returns>状态.</returns>
        public bool NewBill(DataSet dsFA_AssetExit)
        {
            foreach (DataTable dtTemp in dsFA_AssetExit.Tables)
            {
                // Rows.Clear empties every table in the DataSet, detail tables included. The rows
                // are dropped rather than marked Deleted, so none of them are queued as deletions.
                dtTemp.Rows.Clear();
            }

            DataRow drNew = dsFA_AssetExit.Tables[TABLENAME].NewRow();
            // The internal ID has to be set before the next line, because the bill number is
            // generated from it.
            drNew["InAssetExitID"] = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew["AssetExitID"] = SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InAssetExitID"]);

            drNew["DoBillUser"] = SolveZa.UserInfo.InUserID;
            // The date is stored as text in the system's configured date format, not as a
            // DateTime.
            drNew["DoBillDate"] = DateTime.Now.ToString(SolveZa.SysParameter.DateFormat);
            dsFA_AssetExit.Tables[TABLENAME].Rows.Add(drNew);
            // Record is repointed here so a following SaveBill acts on this new Added row.
            Record = dsFA_AssetExit.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// save bill. 
        /// </summary>
        /// <returns>success count.</returns>
        public virtual int SaveBill()
        {
            int intResult = 0;
            // Snapshot of the user's edits, with row states, taken before anything is written.
            DataSet dsSnapshot = Record.DataSet.Copy();
            try
            {
                // The database write and commit both happen before AcceptChanges, so row states
                // are reset only once the data is committed.
                BeginTransaction();
                intResult = Save();
                Commit();
                Record.DataSet.AcceptChanges();
                return intResult;
            }
            catch (Exception ex)
            {
                // The snapshot puts back the user's unsaved edits before the transaction is rolled
                // back, so the bill can be saved again.
                Record.DataSet.Clear();
                Record.DataSet.Merge(dsSnapshot);
                Rollback();
                // After the rollback the caller receives the exception, with the DataSet again
                // holding the edits made before the save.
                throw ex;
            }
        }

	}//ClassEnd
}
