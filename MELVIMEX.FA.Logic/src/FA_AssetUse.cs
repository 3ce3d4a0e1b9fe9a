/*
 * Handles the header row of an asset use document and works with its detail object, which is
 * registered in LowerLever under FA_AssetUseDtl. The constructor hands the base class the table,
 * key and SQL. NewBill clears a DataSet and adds one defaulted header row. LoadDataByInObjectIDSql
 * fills the header and its live details from one SQL batch. SaveBill writes the header and then
 * the numbered detail rows in a single transaction. Deletes set Dr to 1 on the details and the
 * header instead of removing rows.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资产领用
	/// </summary>
	public class FA_AssetUse: DataObjectBase
	{
		#region SQL语句
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "FA_AssetUse"; 
		/// <summary>
		/// 对象的主键
		/// </summary>
		public const string PRIMARYKEY = "InAssetUseID";
		/// <summary>
		/// 对象的内码
		/// </summary>
		public const string INObjectID = "InAssetUseID";
		/// <summary>
		/// 对象的编号
		/// </summary>
		public const string ObjectID = "AssetUseID";
		/// <summary>
		/// 根据单据内码查看
		/// </summary>
		public const string SELECT_BY_INBillID = @"select * from 
FA_AssetUse where InAssetUseID = @InAssetUseID";
		/// <summary>
		///  根据单据内码删除
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetUse  set Dr=1    where InAssetUseID = @InAssetUseID";
		#endregion	
		#region 提供一些相应ID的单据
		#region 根据单据编号查查看单据
        /// <summary>
        /// Returns the base class's result for the configured table, with no extra filtering.
        /// </summary>
        public DataTable GetAllBill()
        {
            return base.GetDataObjects();
        }
		#endregion
		#region 生成新单据
		/// <summary>
		/// 生成新单据
		/// </summary>
		public bool NewBill(System.Data.DataSet dsFA_AssetUse)
		{
			// A null DataSet gives false, and nothing is changed.
			if (dsFA_AssetUse==null) return false;
			// Every table in the set is emptied, details included; removed rows are not tracked as
			// Deleted, so nothing is deleted on the next save. A table named FA_AssetUse must
			// already exist in the set.
			foreach(DataTable dt in dsFA_AssetUse.Tables)
			{
				dt.Rows.Clear();
			}
			//内码
			System.Data.DataRow drPrimary = dsFA_AssetUse.Tables[TABLENAME].NewRow();
			// The internal ID must be set before the bill number because the numbering rule on the
			// next line takes it as input.
			drPrimary["InAssetUseID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drPrimary[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drPrimary["InAssetUseID"]);
			//提供一些默认值--根据具体情况添加 ，modi
            drPrimary["RatifyState"] = "1";
            // User-derived defaults come from UserInfo. Use date and bill date are today,
            // formatted as strings with SysParameter.DateFormat.
            drPrimary["DoBillUser"] = UserInfo.InUserID;
            drPrimary["UseDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            //处理日期 ,modi
            drPrimary["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            //处理人  ,modi
            drPrimary["InUserID"] = UserInfo.InUserID;
            //处理人部门,modi
            drPrimary["InDeptID"] = UserInfo.InDeptID;
            //处理人公司,modi
            drPrimary["InComID"] = UserInfo.InCompanyID;
            //删除标志,默认false,modi
			drPrimary["Dr"] = 0;
			//备注信息,modi
			drPrimary["Remark"] = "";
			// The new row is added in Added state, and Record is bound to the header table for
			// later save and delete calls.
			dsFA_AssetUse.Tables[TABLENAME].Rows.Add(drPrimary);
			base.Record = dsFA_AssetUse.Tables[TABLENAME];
			return true;
		}
		#endregion
		/// <summary>
		/// 保存单据
		/// </summary>
		public virtual int SaveBill()
		{
			// Only the header save's count is returned; detail rows saved afterwards are not
			// counted.
			int affectCount = 0;		
			if(base.Record==null )return 0;
			if(base.Record.Rows==null)return 0;
			try
			{
				// Both saves run inside one transaction, and the catch block rolls it back
				// together with the in-memory changes.
				base.BeginTransaction();
                
                affectCount = base.Save();
                // Falls back to the FA_AssetUseDtl table of the header's DataSet when no load
                // bound the detail object, as after NewBill.
                if(base.LowerLever["FA_AssetUseDtl"].Record==null)
				{
					base.LowerLever["FA_AssetUseDtl"].Record=base.Record.DataSet.Tables["FA_AssetUseDtl"];
				}

				// GetChanges returns null when there are no Added rows, and the numbering loop is
				// skipped.
				if(base.LowerLever["FA_AssetUseDtl"].Record.GetChanges(System.Data.DataRowState.Added)!=null)
				{
					//给新增行赋值
				foreach(System.Data.DataRow drDtl in base.LowerLever["FA_AssetUseDtl"].Record.Rows)
				{
					// The Added test runs first, which also keeps Deleted rows' columns from being
					// read, since that throws. Example: header ID 8 with a new row whose SysNo
					// converts to 0 gives that row a fresh SysNo and InAssetUseID 8; an unchanged
					// row with SysNo 3 keeps 3 and still receives 8.
					if(drDtl.RowState == System.Data.DataRowState.Added && QConvert.ToInt32(drDtl["SysNo"]).Equals(0))
						drDtl["SysNo"] = base.GetBillSysNoValue("FA_AssetUseDtl");
					if(drDtl.RowState != System.Data.DataRowState.Deleted)drDtl["InAssetUseID"] = base.Record.Rows[0]["InAssetUseID"];
				}
				}
				
				// The detail table is saved with all of its pending changes.
				base.Save(base.LowerLever["FA_AssetUseDtl"].Record);
				base.Commit();
                // After a successful commit, every row is marked Unchanged so repeated saves do
                // not write the same rows again.
                base.Record.DataSet.AcceptChanges();
				return affectCount;
			}
			catch (Exception exp)
			{
                // On failure, the DataSet is rolled back to its last accepted state, which
                // discards numbers assigned above and any unsaved edits. The transaction is then
                // rolled back and the exception rethrown.
                base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw exp;
			}
        }
        public FA_AssetUse()		
		{
            // The relation uses InAssetUseID both as key and as the value bound into the load and
            // delete SQL.
            DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = FA_AssetUse.TABLENAME;
			dor.BillID = FA_AssetUse.ObjectID;
			//数据关系字段----SysCustomValue
			dor.RelParam = FA_AssetUse.PRIMARYKEY;
			//主键
			dor.PrimaryKey = FA_AssetUse.PRIMARYKEY;
			//根据内码查询的SQL
			dor.LoadData_By_RelSql = FA_AssetUse.SELECT_BY_INBillID;
			dor.Delete_By_RelSql = FA_AssetUse.DELETE_BY_INBillID;
			base.DORelation = dor;
		}
		/// <summary>
		/// 根据关系值加载一张表.
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,System.Data.DataSet dsSource)
		{
			// With a null DataSet, neither the header nor the detail binding changes.
			if(dsSource==null) return;
				// A two-SELECT batch on @InAssetUseID: the header row first, then details left
				// joined to asset data for display names. The Dr filter hides soft-deleted
				// details, and a detail with an unknown barcode still appears with null names.
				string LoadDataByInObjectIDSql = @"select * from FA_AssetUse where InAssetUseID = @InAssetUseID select	FA_AssetUseDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetUseDtl 
    left join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID
    left JOIN FA_AssetInfo ON FA_AssetUseDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetUse.InAssetUseID = @InAssetUseID  and (FA_AssetUseDtl.Dr=0 or FA_AssetUseDtl.Dr is null)";
				// Table names are given in the order of the SELECTs, header then detail.
				base.LoadDataByInObjectIDSql(LoadDataByInObjectIDSql,inObjectIDValue,new string[]{FA_AssetUse.TABLENAME,FA_AssetUseDtl.TABLENAME},dsSource);
			base.Record = dsSource.Tables[FA_AssetUse.TABLENAME];
			base.LowerLever["FA_AssetUseDtl"].Record = dsSource.Tables["FA_AssetUseDtl"];
			// Loaded rows are accepted so they are not treated as changes by SaveBill.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据关系值删除一张表.
		/// </summary>
		/// <param name="inObjectIDValue"></param>
        public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int nd = 0;
			// Flags the details and then the header for the given ID in one batch.
			base.DeleteByInObjectID(@"update FA_AssetUseDtl  set Dr=1    from FA_AssetUseDtl inner join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID where  FA_AssetUse.InAssetUseID = @InAssetUseID update FA_AssetUse  set Dr=1    where InAssetUseID = @InAssetUseID",inObjectIDValue);
			return nd;
        }
        public override int DeleteByInObjectID()
        {
            // Takes the bill ID from the first row of Record, and returns 0 when there is none.
            if (base.Record == null) return 0;
            if (base.Record.Rows == null) return 0;
            if (base.Record.Rows.Count <= 0) return 0;
            int nd = 0;
            nd = base.DeleteByInObjectID(@"update FA_AssetUseDtl  set Dr=1    from FA_AssetUseDtl inner join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID where  FA_AssetUse.InAssetUseID = @InAssetUseID update FA_AssetUse  set Dr=1    where InAssetUseID = @InAssetUseID",MELVIMEX.SolveZa.QConvert.ToInt32(base.Record.Rows[0]["InAssetUseID"]));
            return nd;
        }
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null) return 0;
            int nd = 0;
            // Each list entry goes through QConvert.ToInt32 and gets its own delete batch; the
            // counts are summed. A null list yields 0.
            foreach (object billID in deleteBill)
            {
                nd += base.DeleteByInObjectID(@"update FA_AssetUseDtl  set Dr=1    from FA_AssetUseDtl inner join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID where  FA_AssetUse.InAssetUseID = @InAssetUseID update FA_AssetUse  set Dr=1    where InAssetUseID = @InAssetUseID",MELVIMEX.SolveZa.QConvert.ToInt32(billID));
            }
            return nd;
        }
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null) return 0;
            int nd = 0;
            // One batch per array element with the counts summed. A null array yields 0.
            foreach (int billID in inObjectIDValues)
            {
                nd += base.DeleteByInObjectID(@"update FA_AssetUseDtl  set Dr=1    from FA_AssetUseDtl inner join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID where  FA_AssetUse.InAssetUseID = @InAssetUseID update FA_AssetUse  set Dr=1    where InAssetUseID = @InAssetUseID",MELVIMEX.SolveZa.QConvert.ToInt32(billID));
            }
            return nd;
        }
		#endregion
	}
}
