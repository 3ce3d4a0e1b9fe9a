/*
 * Stores fixed-asset stock-taking bills as a header row in FA_AssetTakeStock with line rows in
 * FA_AssetTakeStockDtl. The lines are handled by a detail object that must already be registered
 * in the base class's LowerLever under the key FA_AssetTakeStockDtl. The constructor describes the
 * table to the base class. NewBill prepares an unsaved header in a caller's DataSet,
 * LoadDataByInObjectIDSql fills both tables, and SaveBill writes the header and then the lines in
 * one transaction. Deleting never removes rows: it sets Dr=1 on the lines and the header, and
 * loading leaves out lines whose Dr is set.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	
	/// <summary>
	/// 资产盘点
	/// </summary>
	public class FA_AssetTakeStock:MELVIMEX.ListData.DataObjectBase
	{
		/// <summary>
		/// Names shared by the relation setup, NewBill and the queries. InAssetTakeStockID is the
		/// internal numeric ID; AssetTakeStockID holds the bill number produced by the numbering
		/// rule in NewBill.
		/// </summary>
		public const string TABLENAME = @"FA_AssetTakeStock";
		public const string PRIMARYKEY = @"InAssetTakeStockID";
		
		public const string INObjectID = @"InAssetTakeStockID";
		public const string ObjectID = @"AssetTakeStockID";
		public const string SELECT_BY_INBillID 
			= @"select * from FA_AssetTakeStock where InAssetTakeStockID = @InAssetTakeStockID";

		/// <summary>
		/// Soft-deletes the header alone. The overrides below use a batch that also marks the
		/// lines.
		/// </summary>
		public const string DELETE_BY_INBillID 
			= @"update FA_AssetTakeStock  set Dr=1    where InAssetTakeStockID = @InAssetTakeStockID";

		public FA_AssetTakeStock()
		{
			// Tells the base class which table, keys and load/delete statements belong to this
			// bill type. RelParam must match the @InAssetTakeStockID parameter used in both
			// statements.
			MELVIMEX.ListData.DataObjectRelation dataObjectRelation = new MELVIMEX.ListData.DataObjectRelation();
			dataObjectRelation.TableName = FA_AssetTakeStock.TABLENAME;
			dataObjectRelation.BillID = FA_AssetTakeStock.ObjectID;
			  dataObjectRelation.RelParam= "InAssetTakeStockID";
			  dataObjectRelation.PrimaryKey = "InAssetTakeStockID";
			dataObjectRelation.LoadData_By_RelSql = FA_AssetTakeStock.SELECT_BY_INBillID ;
			dataObjectRelation.Delete_By_RelSql = FA_AssetTakeStock.DELETE_BY_INBillID;
			
			base.DORelation = dataObjectRelation;
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// With no DataSet there is nothing to fill, so the method returns without touching
			// Record.
			if (dsSource == null)
				return;
			// Two selects in one batch. The first returns the header. The second returns its lines
			// where Dr is 0 or null, joined by AssetBarCode to asset info and from there to type,
			// company, department, keeper user and storage place. Left joins keep a line even when
			// its barcode matches no asset; the looked-up names are then null.
			string sqlLoadData = @"select * from FA_AssetTakeStock where InAssetTakeStockID = @InAssetTakeStockID select	FA_AssetTakeStockDtl.* ,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.BuyDate,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetTakeStockDtl    left join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID    left JOIN FA_AssetInfo ON FA_AssetTakeStockDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID  and (FA_AssetTakeStockDtl.Dr=0 or FA_AssetTakeStockDtl.Dr is null)";
			
			// Result sets are mapped to the table names in order, so the array must list the
			// header first, as the batch does.
			base.LoadDataByInObjectIDSql(sqlLoadData, inObjectIDValue, new string[]{FA_AssetTakeStock.TABLENAME,"FA_AssetTakeStockDtl"}, dsSource);
			base.Record = dsSource.Tables[FA_AssetTakeStock.TABLENAME];
			// Points the header and detail objects at the freshly filled tables. This needs the
			// detail object registered under FA_AssetTakeStockDtl.
			base.LowerLever["FA_AssetTakeStockDtl"].Record = dsSource.Tables["FA_AssetTakeStockDtl"];
			// Marks the loaded rows Unchanged, so a later SaveBill does not send them back as new
			// rows.
			dsSource.AcceptChanges();
		}
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int intResult = 0;
			// One batch first marks every line of the bill with Dr=1, then the header.
			base.DeleteByInObjectID(@"update FA_AssetTakeStockDtl  set Dr=1    from FA_AssetTakeStockDtl inner join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID update FA_AssetTakeStock  set Dr=1    where InAssetTakeStockID = @InAssetTakeStockID",inObjectIDValue);;
			return intResult;
		}
		/// <summary>
		/// 删除当前列表中的资产盘点单，以及下级所有信息
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			// Deletes the bill held in Record, identified by the first row's InAssetTakeStockID. A
			// missing table, a missing row collection or an empty table returns 0 without touching
			// the database.
			if (base.Record == null)
			{
				return 0;
			}
			if (base.Record.Rows == null)
			{
				return 0;
			}
			if (base.Record.Rows.Count > 0)
			{
				int intResult = 0;
				intResult = base.DeleteByInObjectID(@"update FA_AssetTakeStockDtl  set Dr=1    from FA_AssetTakeStockDtl inner join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID update FA_AssetTakeStock  set Dr=1    where InAssetTakeStockID = @InAssetTakeStockID",QConvert.ToInt32(base.Record.Rows[0]["InAssetTakeStockID"]));;
				return intResult;
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// 一次删除多张单据
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			else
			{
				int intResult = 0;
				// Each entry is converted with QConvert.ToInt32 and soft-deleted on its own, and
				// the base call's counts are summed. For IDs 5 and 7 the result is the count for 5
				// plus the count for 7; an empty list returns 0.
				foreach(object varInObjectID in deleteBill)
				{
					intResult += base.DeleteByInObjectID(@"update FA_AssetTakeStockDtl  set Dr=1    from FA_AssetTakeStockDtl inner join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID update FA_AssetTakeStock  set Dr=1    where InAssetTakeStockID = @InAssetTakeStockID",QConvert.ToInt32(varInObjectID));
				}
				return intResult;
			}
		}
		/// <summary>
		/// 一次删除多张单据,根据一个数组
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)  
		{
			// Uses the same per-ID loop and summing as the ArrayList overload. Null or empty input
			// returns 0.
			if (inObjectIDValues == null)
			{
				return 0;
			}
			else
			{
				int intResult = 0;
				foreach(object varInObjectID in inObjectIDValues)
				{
					intResult += base.DeleteByInObjectID(@"update FA_AssetTakeStockDtl  set Dr=1    from FA_AssetTakeStockDtl inner join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID update FA_AssetTakeStock  set Dr=1    where InAssetTakeStockID = @InAssetTakeStockID",QConvert.ToInt32(varInObjectID));
				}
				return intResult;
			}
		}
	
		public DataTable GetAllBill()
		{
			return base.GetDataObjects();
		}
		/// <summary>
		/// 建立一张单据
		/// </summary>
		/// <param name="dsFA_AssetTakeStock"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetTakeStock)
		{
			if (dsFA_AssetTakeStock == null)
				return false;
			// Empties every table in the DataSet, lines included, so the new bill starts on its
			// own. Clear removes the rows outright rather than marking them Deleted, so the next
			// save deletes nothing that is already stored.
			foreach (DataTable dt in dsFA_AssetTakeStock.Tables)
			{
				dt.Rows.Clear();
			}
			DataRow drNew = dsFA_AssetTakeStock.Tables[FA_AssetTakeStock.TABLENAME].NewRow();
			// The internal ID is taken first because the bill-number rule is given it to build
			// AssetTakeStockID.
			drNew["InAssetTakeStockID"] = Sys_BillInIDValueManager.GetBillInIDValue(FA_AssetTakeStock.TABLENAME);
			drNew[FA_AssetTakeStock.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(FA_AssetTakeStock.TABLENAME, drNew["InAssetTakeStockID"]);

			// Defaults for a fresh bill: state 1, the current user as maker, today's date in
			// SysParameter.DateFormat for both dates, the user's department and company, and Dr=0
			// so the bill is not soft-deleted.
			drNew["RatifyState"] = "1";
			drNew["DoBillUser"] = UserInfo.InUserID;
			drNew["TakeStockDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
			drNew["DoBillDate"] =DateTime.Now.ToString(SysParameter.DateFormat);
				drNew["InUserID"] =UserInfo.InUserID;
				drNew["InDeptID"] =UserInfo.InDeptID;
				drNew["InComID"] =UserInfo.InCompanyID;

			drNew["IsSubCompany"] = false;
			drNew["TakeStockType"] = "主资产";
			drNew["Dr"]=0;
			drNew["Remark"] = @"";
			 
			// The row is only added to the DataSet and made the current Record. Nothing reaches
			// the database until SaveBill.
			dsFA_AssetTakeStock.Tables[FA_AssetTakeStock.TABLENAME].Rows.Add(drNew);
			base.Record = dsFA_AssetTakeStock.Tables[FA_AssetTakeStock.TABLENAME];
			return true; 
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int intResult = 	0;
			// With no header table there is nothing to save, so 0 is returned before any
			// transaction is opened.
			if(base.Record == null)
				return 0;
			if(base.Record.Rows == null)
				return 0;
			try
			{
				base.BeginTransaction();
				// The header is saved first, and its result is what SaveBill returns.
				intResult = base.Save();
				// If no lines were loaded, falls back to the line table in the header's DataSet,
				// which is the case after NewBill.
				if(base.LowerLever["FA_AssetTakeStockDtl"].Record == null)
				{
						base.LowerLever["FA_AssetTakeStockDtl"].Record = base.Record.DataSet.Tables["FA_AssetTakeStockDtl"];
				}
			// Lines are adjusted only when at least one was added. New lines whose SysNo converts
			// to 0 get a number from GetBillSysNoValue, and every line not marked Deleted receives
			// the header's InAssetTakeStockID so it belongs to this bill.
			if (base.LowerLever["FA_AssetTakeStockDtl"].Record.GetChanges(DataRowState.Added) != null)
			{
				foreach (DataRow drTemp in base.LowerLever["FA_AssetTakeStockDtl"].Record.Rows)
				{
				if (drTemp.RowState ==  DataRowState.Added &&  QConvert.ToInt32(drTemp["SysNo"]).Equals(0))
				{
				drTemp["SysNo"] = base.GetBillSysNoValue("FA_AssetTakeStockDtl");
				}
				// Rows marked Deleted are skipped because ADO.NET does not allow their current
				// values to be read or written.
				if (drTemp.RowState !=  DataRowState.Deleted ) drTemp["InAssetTakeStockID"] =base.Record.Rows[0]["InAssetTakeStockID"];				}
			}
			// Lines are saved inside the same transaction, so a failure here also undoes the
			// header save.
			base.Save(base.LowerLever["FA_AssetTakeStockDtl"].Record);
				base.Commit();
				// After the commit, every row becomes Unchanged, so saving again does not send the
				// same rows twice.
				base.Record.DataSet.AcceptChanges();
				return intResult;
			}
			catch (Exception e)
			{
				// On any failure, the DataSet's pending edits are discarded, including SysNo and
				// ID values assigned above. The transaction is then rolled back and the exception
				// is passed to the caller.
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw e;
			}
		}
	}
}
