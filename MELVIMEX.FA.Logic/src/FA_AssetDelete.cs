/*
 * Handles an asset-disposal bill made of a header table and a detail table, FA_AssetDeleteDtl. The
 * detail side is reached through the LowerLever entry keyed "FA_AssetDeleteDtl", which must be
 * present before SaveBill or loading. SaveBill saves the header, then binds and prepares the
 * detail lines and saves them before the shared Commit. Loading runs a two-statement batch that
 * fills both tables and points both objects' Record at them. Every delete variant flags the detail
 * lines and then the header with Dr=1 in one batch.
 */
namespace MELVIMEX.FA.Logic
{
	using System;
	using System.Data;
	using System.Collections;
	using MELVIMEX.SolveZa;
	using MELVIMEX.ListData;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.SystemSet.Logic;

	/// <summary>
	/// 数据对象表FA_AssetDelete
	/// </summary>
	public class FA_AssetDelete: DataObjectBase
	{
		public const string TABLENAME="FA_AssetDelete";
		public const string PRIMARYKEY="InAssetDeleteID";
		public const string INObjectID="InAssetDeleteID";
		public const string ObjectID="AssetDeleteID";
		public const string SELECT_BY_INBillID = @"select * from FA_AssetDelete where InAssetDeleteID = @InAssetDeleteID";
		public const string DELETE_BY_INBillID = @"update FA_AssetDelete  set Dr=1  
 where InAssetDeleteID = @InAssetDeleteID";

		public DataTable GetAllBill()
		{
			return GetDataObjects();						
		}

		public bool NewBill(DataSet dsFA_AssetDelete)
		{
			if(dsFA_AssetDelete==null)return false;
			foreach(DataTable dtb in dsFA_AssetDelete.Tables)
				dtb.Rows.Clear();
			DataRow dr=dsFA_AssetDelete.Tables[TABLENAME].NewRow();
			dr["InAssetDeleteID"]=Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[FA_AssetDelete.ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(FA_AssetDelete.TABLENAME,dr["InAssetDeleteID"]);
			dr["InComID"]=MELVIMEX.SolveZa.UserInfo.InCompanyID;
			dr["InDeptID"]=UserInfo.InDeptID;
			dr["RatifyState"]="1";
			dr["InUserID"]=UserInfo.InUserID;
			dr["DoBillUser"]=UserInfo.InUserID;
			dr["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["DeleteDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["Dr"]=0;
			dr["Remark"]="";

			dsFA_AssetDelete.Tables[TABLENAME].Rows.Add(dr);
			base.Record=dsFA_AssetDelete.Tables[TABLENAME];
			return true;
		}

		public virtual int SaveBill()
		{
			int val = 0;
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			try
			{
				BeginTransaction();
				val = Save();
				
					// NewBill does not set the detail Record, so it is bound here to the
					// FA_AssetDeleteDtl table of the header's own DataSet.
					if(base.LowerLever["FA_AssetDeleteDtl"].Record==null)
					{
						base.LowerLever["FA_AssetDeleteDtl"].Record=this.Record.DataSet.Tables["FA_AssetDeleteDtl"];
					}
					// GetChanges(Added) returns null when no row was added, so the loop runs only
					// if at least one new line exists. Once it runs, it visits every row, not only
					// the added ones.
					if(base.LowerLever["FA_AssetDeleteDtl"].Record.GetChanges(DataRowState.Added)!=null)
					{
					foreach(DataRow dtr in base.LowerLever["FA_AssetDeleteDtl"].Record.Rows)
					{
				        // An added line keeps its SysNo unless that converts to 0, in which case a
				        // new number is drawn. For example, an added row with SysNo 0 gets a fresh
				        // value, while one with 57 keeps 57.
				        if(dtr.RowState==DataRowState.Added && QConvert.ToInt32(dtr["SysNo"]).Equals(0))
						{
							dtr["SysNo"]=GetBillSysNoValue("FA_AssetDeleteDtl");
						}
						// Deleted rows are skipped because their column values cannot be written.
						// Every other row, whether added, modified or unchanged, is stamped with
						// the header's internal ID from its first row.
						if(dtr.RowState != DataRowState.Deleted)
							dtr["InAssetDeleteID"] = Record.Rows[0]["InAssetDeleteID"];
					}
					}
					
					// The details are saved after the header and before Commit. A failure here
					// reaches the catch block, which rejects the DataSet changes and rolls back
					// the header write as well.
					base.Save(base.LowerLever["FA_AssetDeleteDtl"].Record);
					
				
				
				Commit();
				Record.DataSet.AcceptChanges();
				return val;
			}
			catch(Exception ex)
			{
                Record.DataSet.RejectChanges();
				Rollback();
                throw ex;
			}
		}

		public FA_AssetDelete()
		{
			DataObjectRelation DOR=new DataObjectRelation();
			DOR.TableName=TABLENAME;
			DOR.BillID=ObjectID;
			DOR.RelParam="InAssetDeleteID";
			DOR.PrimaryKey="InAssetDeleteID";
			DOR.LoadData_By_RelSql=SELECT_BY_INBillID;
			DOR.Delete_By_RelSql=DELETE_BY_INBillID;
			DORelation=DOR;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			if(dsSource == null) return;
			// The first statement fills the header table. The second fills the detail lines,
			// joined through AssetBarCode to asset data and on to type, company, department,
			// keeper and storage place names, and it skips lines whose Dr is 1. The table-name
			// array passed below lists the two tables in the same order.
			const string sqlString = @"select * from FA_AssetDelete where InAssetDeleteID = @InAssetDeleteID"
+ " select\tFA_AssetDeleteDtl.* ,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetDeleteDtl    Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID    Left JOIN FA_AssetInfo ON FA_AssetDeleteDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID  and (FA_AssetDeleteDtl.Dr=0 or FA_AssetDeleteDtl.Dr is null)";  
		    base.LoadDataByInObjectIDSql(sqlString, inObjectIDValue, new string[]{TABLENAME,"FA_AssetDeleteDtl"}, dsSource);
			base.Record = dsSource.Tables[TABLENAME];
			// Binding the detail Record here means SaveBill finds it already set and skips the
			// lazy binding.
			base.LowerLever["FA_AssetDeleteDtl"].Record = dsSource.Tables["FA_AssetDeleteDtl"];
			dsSource.AcceptChanges();
		}

		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int val = 0;
			// Lines are flagged before the header in the same batch, and both statements share
			// @InAssetDeleteID. The where clause on the header's ID limits the detail update to
			// this bill's lines.
			base.DeleteByInObjectID(@"update FA_AssetDeleteDtl  set Dr=1    from FA_AssetDeleteDtl Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID" + " update FA_AssetDelete  set Dr=1   where InAssetDeleteID = @InAssetDeleteID"  ,inObjectIDValue);

			return val;
		}

		public override int DeleteByInObjectID()
		{
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			if(Record.Rows.Count <= 0) return 0;
			int val = 0;
			// The bill to delete is taken from the first row of Record.
			val=base.DeleteByInObjectID(@"update FA_AssetDeleteDtl  set Dr=1    from FA_AssetDeleteDtl Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID"+ " update FA_AssetDelete  set Dr=1   where InAssetDeleteID = @InAssetDeleteID" ,QConvert.ToInt32(Record.Rows[0]["InAssetDeleteID"]));

			return val;
		}

		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if(deleteBill == null) return 0;
			int val = 0;
			foreach(object obj in deleteBill)
			{
				// Each ID runs the full two-statement batch on its own, and the results returned
				// by the base are summed.
				val += base.DeleteByInObjectID(@"update FA_AssetDeleteDtl  set Dr=1    from FA_AssetDeleteDtl Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID"+ " update FA_AssetDelete  set Dr=1   where InAssetDeleteID = @InAssetDeleteID" , QConvert.ToInt32(obj));

			}
			return val;
		}

		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues == null) return 0;
			int val = 0;
			foreach(int obj in inObjectIDValues)
			{
				val += base.DeleteByInObjectID(@"update FA_AssetDeleteDtl  set Dr=1    from FA_AssetDeleteDtl Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID"+" update FA_AssetDelete  set Dr=1   where InAssetDeleteID = @InAssetDeleteID" , QConvert.ToInt32(obj));

			}
			return val;
		}
	}
}
