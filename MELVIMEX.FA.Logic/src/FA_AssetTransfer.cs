/*
 * Handles an asset-transfer bill: one FA_AssetTransfer header row plus FA_AssetTransferDtl detail
 * rows, reached through the lower-level entry of that name that FA_AssetTransferManager registers.
 * NewBill prepares a blank header in the caller's DataSet, and LoadDataByInObjectIDSql fills the
 * header and details from one two-select batch. SaveBill writes both in one transaction, and each
 * delete path flags the details and the header with Dr=1. Record must be bound, by NewBill or a
 * load, before SaveBill or the parameterless delete does anything.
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
	public class FA_AssetTransfer : DataObjectBase
    {
        public const string TABLENAME = "FA_AssetTransfer";
        public const string PRIMARYKEY = "InAssetTransferID";
		public const string INObjectID = "InAssetTransferID";
		public const string ObjectID = "AssetTransferID";

        public const string SELECT_BY_INBillID = "select * from FA_AssetTransfer where InAssetTransferID = @InAssetTransferID";
		/// <summary>
		/// Soft-deletes the header alone; the overrides below also flag its detail rows.
		/// </summary>
		public const string DELETE_BY_INBillID = "update FA_AssetTransfer  set Dr=1   where InAssetTransferID = @InAssetTransferID";

        #region 标准头文件

        public DataTable GetAllBill()
        {
            return GetDataObjects(); 
        }

		/// <summary>
		/// Empties every table in the DataSet, then adds one header row. That row gets a new
		/// internal id, a bill number built from it, today's date as text for both the bill and
		/// transfer dates, the current user as maker and owner with their department and company,
		/// RatifyState "1", an empty Remark and Dr 0. Only the header table is bound to Record.
		/// </summary>
		public bool NewBill(DataSet dsFA_AssetTransfer)
		{
			if(dsFA_AssetTransfer == null)
			{
				return false;
			}

			foreach(DataTable dTable in dsFA_AssetTransfer.Tables )
			{
				dTable.Rows.Clear();
			}

			DataRow dr_FA_AssetTransfer;
			dr_FA_AssetTransfer = dsFA_AssetTransfer.Tables[TABLENAME].NewRow();
			dr_FA_AssetTransfer["InAssetTransferID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr_FA_AssetTransfer[ObjectID]       = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr_FA_AssetTransfer["InAssetTransferID"]);
			dr_FA_AssetTransfer["RatifyState"] = "1";
			dr_FA_AssetTransfer["DoBillUser"] = UserInfo.InUserID;
			dr_FA_AssetTransfer["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr_FA_AssetTransfer["TransferDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr_FA_AssetTransfer["InUserID"] = UserInfo.InUserID;
			dr_FA_AssetTransfer["InDeptID"] = UserInfo.InDeptID;
			dr_FA_AssetTransfer["InComID"] = UserInfo.InCompanyID;
			dr_FA_AssetTransfer["Dr"] = 0;
			dr_FA_AssetTransfer["Remark"] = "";

			dsFA_AssetTransfer.Tables[TABLENAME].Rows.Add(dr_FA_AssetTransfer);

			base.Record = dsFA_AssetTransfer.Tables[TABLENAME];
			return true;
		}

		public virtual int SaveBill() 
		{
			int intRev = 0;

			// With no bound header table there is nothing to save, so 0 is returned before any
			// transaction starts.
			if(Record == null)
			{
				return 0;
			}

			if(Record.Rows == null)
			{
				return 0;
			}

			// Snapshot of the user's edits, with row states, taken before anything is written.
			DataSet dsSnapshot = Record.DataSet.Copy();

			try
			{
				BeginTransaction();
				// The result is the header's Save count; detail rows are saved after it in the
				// same transaction.
				intRev = Save();

				// After NewBill the detail entry may have no table yet, so the detail table of the
				// same DataSet is used.
				if(LowerLever["FA_AssetTransferDtl"].Record == null)
				{
					LowerLever["FA_AssetTransferDtl"].Record = Record.DataSet.Tables["FA_AssetTransferDtl"];
				}

				// Stamping runs only if some detail row is Added. Then each row that is not
				// deleted, unchanged ones included, receives the header's InAssetTransferID, and
				// added rows whose SysNo converts to 0 get a new SysNo. Example: header id 30 with
				// row A (added, SysNo 0) and row B (unchanged): A gets a fresh SysNo, and both get
				// 30.
				if(LowerLever["FA_AssetTransferDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow dr in LowerLever["FA_AssetTransferDtl"].Record.Rows)
					{
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0)  )
						{
							dr["SysNo"] = GetBillSysNoValue("FA_AssetTransferDtl");
						}

						// Deleted rows are skipped because their field values cannot be read or
						// set.
						if(dr.RowState != DataRowState.Deleted) dr["InAssetTransferID"] = Record.Rows[0]["InAssetTransferID"];
					}
				}
				Save(LowerLever["FA_AssetTransferDtl"].Record);

				Commit();
            
				// Accepting changes only after Commit keeps the row states pending if the commit
				// fails, so the snapshot below can restore them for a retry.
				Record.DataSet.AcceptChanges();
				return intRev;
			}
			catch(Exception e)
			{
				// The snapshot puts back the in-memory edits, undoing the SysNo and header id values
				// stamped above, before the database rollback, and the exception is then rethrown.
				Record.DataSet.Clear();
				Record.DataSet.Merge(dsSnapshot);
				Rollback();
				throw e;
			}
		}


		#endregion


        #region 构造方法
        public FA_AssetTransfer()
            : base()
		{			
			DataObjectRelation dorRelation = new DataObjectRelation();

			dorRelation.TableName = FA_AssetTransfer.TABLENAME;
			dorRelation.BillID	= FA_AssetTransfer.ObjectID;
			dorRelation.RelParam  = "InAssetTransferID";
			dorRelation.PrimaryKey = FA_AssetTransfer.PRIMARYKEY;

            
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
			// A null DataSet turns the load into a no-op.
			if(dsSource == null)
			{
				return;
			}

             string sql = "";
			sql = "select * from FA_AssetTransfer where InAssetTransferID = @InAssetTransferID";
			sql += " select\r\n	FA_AssetTransferDtl.* ,\r\n    FA_AssetType.AssetTypeName,\r\n    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,\r\n    Base_Company.CompanyName \r\n,Base_Dept.DeptName \r\n,Base_User.UserName \r\n,FA_StoragePlace.StoragePlaceName from FA_AssetTransferDtl\r\n    inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID\r\n    left JOIN FA_AssetInfo ON FA_AssetTransferDtl.AssetBarCode = FA_AssetInfo.AssetBarCode\r\n    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID\r\n    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID\r\n    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID\r\n    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID\r\n    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID";

			
			sql += " where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID ";

			sql += " and (FA_AssetTransferDtl.Dr=0 or FA_AssetTransferDtl.Dr is null)";

			// The two table names map the two selects of the batch in order, header first and
			// details second, and both selects are bound to @InAssetTransferID.
			base.LoadDataByInObjectIDSql(sql,inObjectIDValue, new string[]{ FA_AssetTransfer.TABLENAME, "FA_AssetTransferDtl"}, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
			LowerLever["FA_AssetTransferDtl"].Record = dsSource.Tables["FA_AssetTransferDtl"];
			
			
			// Marks the loaded rows as unchanged, so SaveBill later writes only the edits.
			dsSource.AcceptChanges();
        }


        public override int DeleteByInObjectID(int inObjectIDValue) 
		{
			int intRev = 0;

			// Flags the detail rows first and the header second, in one batch keyed by the given
			// id.
			base.DeleteByInObjectID(@"update FA_AssetTransferDtl  set Dr=1    from FA_AssetTransferDtl
 inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID 

update FA_AssetTransfer  set Dr=1   where InAssetTransferID = @InAssetTransferID",inObjectIDValue); 
			
			return intRev; 
        }

		/// <summary>
		/// Works on the loaded bill and takes its id from the first header row; an unbound or empty
		/// Record gives 0 with no database call.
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

			intRev = base.DeleteByInObjectID(@"update FA_AssetTransferDtl  set Dr=1    from FA_AssetTransferDtl
 inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID 

update FA_AssetTransfer  set Dr=1   where InAssetTransferID = @InAssetTransferID", QConvert.ToInt32(Record.Rows[0]["InAssetTransferID"]));

			return intRev;
		}

		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill == null)
			{
				return 0;
			}
			
			int nRev = 0;
			
			foreach(object aa in deleteBill)
			{
				// Each list entry goes through QConvert.ToInt32 and its own two-statement batch;
				// the counts add up, and a null or empty list yields 0.
				nRev += base.DeleteByInObjectID(@"update FA_AssetTransferDtl  set Dr=1    from FA_AssetTransferDtl
 inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID 

update FA_AssetTransfer  set Dr=1   where InAssetTransferID = @InAssetTransferID", QConvert.ToInt32(aa));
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
				// Does the same as the list overload, for an array of internal ids.
				nRev += base.DeleteByInObjectID(@"update FA_AssetTransferDtl  set Dr=1    from FA_AssetTransferDtl
 inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID 

update FA_AssetTransfer  set Dr=1   where InAssetTransferID = @InAssetTransferID", QConvert.ToInt32(aa));
			}
			return nRev;
		}



        #endregion
    }
}
