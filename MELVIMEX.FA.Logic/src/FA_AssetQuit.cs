/*
 * Loads, creates, saves and soft-deletes an asset-quit bill made of one FA_AssetQuit header row
 * and its FA_AssetQuitDtl detail rows. A load runs both selects in one batch, binds the header
 * table to Record and binds the detail table to the lower-level entry named FA_AssetQuitDtl, which
 * is expected to be registered before load or save. NewBill prepares a blank header, and SaveBill
 * writes the header and then the details in one transaction. Each delete path here sets Dr=1 on
 * the details and the header instead of removing rows.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Data.Common;
using MELVIMEX.DataBaseAccess; 
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 类。
	/// </summary>
	public class FA_AssetQuit : DataObjectBase
    {
        public const string TABLENAME = "FA_AssetQuit";
        public const string PRIMARYKEY = "InAssetQuitID";
		public const string INObjectID = "InAssetQuitID";
		public const string ObjectID = "AssetQuitID";

        public const string SELECT_BY_INBillID = "select * from FA_AssetQuit where InAssetQuitID = @InAssetQuitID";
		/// <summary>
		/// This is a soft delete: Dr=1 hides the row from the loads, which keep only rows with Dr 0
		/// or null.
		/// </summary>
		public const string DELETE_BY_INBillID = "update FA_AssetQuit  set Dr=1    where InAssetQuitID = @InAssetQuitID";

        #region 构造方法
		public FA_AssetQuit()
            : base()
		{			
			DataObjectRelation dorRelation = new DataObjectRelation();

			dorRelation.TableName = FA_AssetQuit.TABLENAME;
			dorRelation.BillID	= FA_AssetQuit.ObjectID;
			dorRelation.RelParam = "InAssetQuitID";
			dorRelation.PrimaryKey = FA_AssetQuit.PRIMARYKEY;

            
            dorRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			dorRelation.Delete_By_RelSql = DELETE_BY_INBillID;

			base.DORelation = dorRelation;
		}
		#endregion
 
        #region 重载方法
		 /// <summary>
		 /// 通过内部表示列　LoadData　对象
		 /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
			// A null DataSet is ignored, so nothing is loaded and Record stays as it was.
			if(dsSource == null)
			{
				return;
			}

             string sql = "";
			
			sql = "select * from FA_AssetQuit where InAssetQuitID = @InAssetQuitID";

 			sql += " select\r\n	FA_AssetQuitDtl.* ,\r\n    FA_AssetType.AssetTypeName,\r\n    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,\r\n    Base_Company.CompanyName \r\n,Base_Dept.DeptName \r\n,Base_User.UserName \r\n,FA_StoragePlace.StoragePlaceName from FA_AssetQuitDtl\r\n    inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID\r\n    left JOIN FA_AssetInfo ON FA_AssetQuitDtl.AssetBarCode = FA_AssetInfo.AssetBarCode\r\n    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID\r\n    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID\r\n    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID\r\n    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID\r\n    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID";

			
			sql = sql + " where  FA_AssetQuit.InAssetQuitID = @InAssetQuitID ";

			sql += " and (FA_AssetQuitDtl.Dr=0 or FA_AssetQuitDtl.Dr is null)";

			// The table names follow the order of the two selects in the batch, header first and
			// details second, and both selects are bound to @InAssetQuitID.
			base.LoadDataByInObjectIDSql(sql,inObjectIDValue, new string[]{ FA_AssetQuit.TABLENAME, "FA_AssetQuitDtl"}, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
			LowerLever["FA_AssetQuitDtl"].Record = dsSource.Tables["FA_AssetQuitDtl"];
			
			
			// Marks the rows just read as unchanged, so a later SaveBill writes only the user's
			// edits and not the loaded rows as new ones.
			dsSource.AcceptChanges();
        }


        public override int DeleteByInObjectID(int inObjectIDValue) 
		{
			int intRev = 0;

			// Detail rows are flagged first and the header second, both in one batch keyed by the
			// same id.
			base.DeleteByInObjectID("update FA_AssetQuitDtl  set Dr=1    from FA_AssetQuitDtl\r\n inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID where  FA_AssetQuit.InAssetQuitID = @InAssetQuitID \r\n\r\nupdate FA_AssetQuit  set Dr=1    where InAssetQuitID = @InAssetQuitID",inObjectIDValue);
			
			return intRev; 
        }

		/// <summary>
		/// Deletes the bill held in Record, reading its id from the first header row; with no
		/// Record or no rows it returns 0 without calling the database.
		/// </summary>
		public override int DeleteByInObjectID() 
		{
			if(this.Record == null)
			{
				return 0;
			}

			if(Record.Rows == null)
			{
				return 0;
			}

			if(Record.Rows.Count<1)
			{
				return 0;
			}

			int intRev = 0;

			intRev = base.DeleteByInObjectID("update FA_AssetQuitDtl  set Dr=1    from FA_AssetQuitDtl\r\n inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID where  FA_AssetQuit.InAssetQuitID = @InAssetQuitID \r\n\r\nupdate FA_AssetQuit  set Dr=1    where InAssetQuitID = @InAssetQuitID", QConvert.ToInt32(Record.Rows[0]["InAssetQuitID"]));

			return intRev;
		}

		/// <summary>
		/// Each element is converted with QConvert.ToInt32 and soft-deleted in its own batch, and
		/// the counts are summed, so a null or empty list gives 0.
		/// </summary>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill == null)
			{
				return 0;
			}
			
			int nRev = 0;
			
			foreach(object aa in deleteBill)
			{
				nRev += base.DeleteByInObjectID("update FA_AssetQuitDtl  set Dr=1    from FA_AssetQuitDtl\r\n inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID where  FA_AssetQuit.InAssetQuitID = @InAssetQuitID \r\n\r\nupdate FA_AssetQuit  set Dr=1    where InAssetQuitID = @InAssetQuitID", QConvert.ToInt32(aa));
			}
			return nRev;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null)
			{
				return 0;
			}

			int nRev = 0;

			foreach(object aa in inObjectIDValues)
			{
				nRev += base.DeleteByInObjectID("update FA_AssetQuitDtl  set Dr=1    from FA_AssetQuitDtl\r\n inner join FA_AssetQuit on FA_AssetQuitDtl.InAssetQuitID = FA_AssetQuit.InAssetQuitID where  FA_AssetQuit.InAssetQuitID = @InAssetQuitID \r\n\r\nupdate FA_AssetQuit  set Dr=1    where InAssetQuitID = @InAssetQuitID", QConvert.ToInt32(aa));
			}
			return nRev;
		}



        #endregion
	
		#region 标准头文件

        public DataTable GetAllBill()
        {
            return GetDataObjects(); 
        }

		/// <summary>
		/// Clears the rows of every table in the DataSet, details included, then adds one header
		/// row. That row gets a new internal id, a bill number derived from it, the current user's
		/// company, department and user, today's date as text, RatifyState "1", zero residual value
		/// and Dr 0. Only the header table is bound here; SaveBill later takes the detail table
		/// from the same DataSet.
		/// </summary>
		public bool NewBill(DataSet dsFA_AssetQuit)
		{
			if(dsFA_AssetQuit == null)
			{
				return false;
			}

			foreach(DataTable dTable in dsFA_AssetQuit.Tables )
			{
				dTable.Rows.Clear();
			}

			DataRow dr_FA_AssetQuit;
			dr_FA_AssetQuit = dsFA_AssetQuit.Tables[TABLENAME].NewRow();
			dr_FA_AssetQuit["InAssetQuitID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr_FA_AssetQuit[ObjectID]       = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr_FA_AssetQuit["InAssetQuitID"]);
			dr_FA_AssetQuit["InComID"] = UserInfo.InCompanyID;
			dr_FA_AssetQuit["InDeptID"] = UserInfo.InDeptID;
			dr_FA_AssetQuit["RatifyState"] = "1";
			dr_FA_AssetQuit["InUserID"] = UserInfo.InUserID;
			dr_FA_AssetQuit["DoBillUser"] = UserInfo.InUserID;
			dr_FA_AssetQuit["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr_FA_AssetQuit["QuitDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr_FA_AssetQuit["ResidualsValue"] = 0;
			dr_FA_AssetQuit["Dr"] = 0;

			dsFA_AssetQuit.Tables[TABLENAME].Rows.Add(dr_FA_AssetQuit);

			base.Record = dsFA_AssetQuit.Tables[TABLENAME];
			return true;
		}

		public virtual int SaveBill() 
		{
			int intRev = 0;
			if(Record == null)
			{
				return 0;
			}

			if(Record.Rows == null)
			{
				return 0;
			}

			try
			{
				BeginTransaction();
				intRev = Save();

				if(LowerLever["FA_AssetQuitDtl"].Record == null)
				{
					LowerLever["FA_AssetQuitDtl"].Record = Record.DataSet.Tables["FA_AssetQuitDtl"];
				}

				// Stamping runs only when at least one detail row was added. Then every row that
				// is not deleted gets the header's id, and added rows with SysNo 0 also get a new
				// SysNo. Example: header id 12 with rows A (added, SysNo 0), B (added, SysNo 5)
				// and C (unchanged): A gets a new SysNo, B keeps 5, and all three get 12.
				if(LowerLever["FA_AssetQuitDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow dr in LowerLever["FA_AssetQuitDtl"].Record.Rows)
					{
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0)  )
						{
							dr["SysNo"] = GetBillSysNoValue("FA_AssetQuitDtl");
						}

						// Deleted rows are skipped because their field values cannot be read or
						// set.
						if(dr.RowState != DataRowState.Deleted) dr["InAssetQuitID"] = Record.Rows[0]["InAssetQuitID"];
					}
				}
				Save(LowerLever["FA_AssetQuitDtl"].Record);

				Commit();
            
				Record.DataSet.AcceptChanges();
				return intRev;
			}
			catch(Exception e)
			{
				// RejectChanges returns every table of the DataSet to its last accepted state,
				// dropping the stamped values and the user's unsaved edits alike. After that the
				// transaction is rolled back and the exception is rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw e;
			}
		}
		#endregion
    }
}
