/*
 * Handles the header row of an asset borrow document and coordinates it with its detail rows. The
 * constructor gives the base class the table name, the key column and the select and soft-delete
 * SQL. NewBill fills an emptied DataSet with one defaulted header row. LoadDataByInObjectIDSql
 * fills the DataSet from the database with the header and its live detail rows. SaveBill writes
 * the header and then the details inside one transaction. All detail work goes through the object
 * registered in LowerLever under the key FA_AssetBorrowDtl, so that registration must exist before
 * loading or saving. Deleting never removes rows; it sets Dr to 1 on the details and on the
 * header.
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
	/// 资产转移-资产借入
	/// </summary>
	public class FA_AssetBorrow: DataObjectBase
	{
		#region SQL语句
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "FA_AssetBorrow"; 
		/// <summary>
		/// 对象的主键
		/// </summary>
		public const string PRIMARYKEY = "InAssetBorrowID";
		/// <summary>
		/// 对象的内码
		/// </summary>
		public const string INObjectID = "InAssetBorrowID";
		/// <summary>
		/// 对象的编号
		/// </summary>
		public const string ObjectID = "AssetBorrowID";
		/// <summary>
		/// 根据单据内码查看
		/// </summary>
		public const string SELECT_BY_INBillID = @"select * from 
FA_AssetBorrow where InAssetBorrowID = @InAssetBorrowID";
		/// <summary>
		///  根据单据内码删除
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetBorrow  set Dr=1    where InAssetBorrowID = @InAssetBorrowID";
		#endregion	
		#region 提供一些相应ID的单据
		#region 根据单据编号查查看单据
        /// <summary>
        /// Returns what the base class loads for the configured table, with no filtering added
        /// here.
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
		public bool NewBill(System.Data.DataSet dsFA_AssetBorrow)
		{
			// A null DataSet returns false and leaves Record unchanged.
			if (dsFA_AssetBorrow==null) return false;
			// Rows.Clear removes rows outright instead of marking them Deleted, so a later
			// SaveBill sends no deletes for data left in the set. The DataSet must already hold a
			// table named FA_AssetBorrow with the header columns.
			foreach(DataTable dt in dsFA_AssetBorrow.Tables)
			{
				dt.Rows.Clear();
			}
			//内码
			System.Data.DataRow drPrimary = dsFA_AssetBorrow.Tables[TABLENAME].NewRow();
			// The internal ID is fetched first because the next line builds the visible bill
			// number from it; swapping the two lines would pass the new row's DBNull to the
			// numbering rule.
			drPrimary["InAssetBorrowID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			drPrimary[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drPrimary["InAssetBorrowID"]);
			//提供一些默认值--根据具体情况添加 ，modi
            drPrimary["RatifyState"] = "1";
            // Creator, handler, department and company all come from the logged-in user. Borrow
            // date and bill date are both set to today, stored as strings in
            // SysParameter.DateFormat.
            drPrimary["DoBillUser"] = UserInfo.InUserID;
            drPrimary["BorrowDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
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
			// The row enters the table in Added state, and Record now points at the header table,
			// so SaveBill and the parameterless DeleteByInObjectID act on it.
			dsFA_AssetBorrow.Tables[TABLENAME].Rows.Add(drPrimary);
			base.Record = dsFA_AssetBorrow.Tables[TABLENAME];
			return true;
		}
		#endregion
		/// <summary>
		/// 保存单据
		/// </summary>
		public virtual int SaveBill()
		{
			// affectCount holds only the header save's count. Detail rows saved later are not
			// added to it, so a save that changes only details can return 0.
			int affectCount = 0;		
			if(base.Record==null )return 0;
			if(base.Record.Rows==null)return 0;
			try
			{
				// The header and detail saves share one transaction, so an exception in either
				// rolls both back.
				base.BeginTransaction();
                
                affectCount = base.Save();
                // When no load has bound a detail table, the detail object falls back to the
                // FA_AssetBorrowDtl table in the same DataSet, which is the state NewBill leaves.
                if(base.LowerLever["FA_AssetBorrowDtl"].Record==null)
				{
					base.LowerLever["FA_AssetBorrowDtl"].Record=base.Record.DataSet.Tables["FA_AssetBorrowDtl"];
				}

				// GetChanges(Added) returns null when no row was added, so numbering runs only
				// when at least one new detail row exists.
				if(base.LowerLever["FA_AssetBorrowDtl"].Record.GetChanges(System.Data.DataRowState.Added)!=null)
				{
					//给新增行赋值
				foreach(System.Data.DataRow drDtl in base.LowerLever["FA_AssetBorrowDtl"].Record.Rows)
				{
					// The RowState check comes first because reading a column of a Deleted row
					// throws. Example with header ID 57: two added rows whose SysNo converts to 0
					// each get a fresh number from GetBillSysNoValue and InAssetBorrowID 57. A
					// modified row keeps its SysNo but is also set to 57.
					if(drDtl.RowState == System.Data.DataRowState.Added && QConvert.ToInt32(drDtl["SysNo"]).Equals(0))
						drDtl["SysNo"] = base.GetBillSysNoValue("FA_AssetBorrowDtl");
					if(drDtl.RowState != System.Data.DataRowState.Deleted)drDtl["InAssetBorrowID"] = base.Record.Rows[0]["InAssetBorrowID"];
				}
				}
				
				// Saves every pending change in the detail table, including modified and deleted
				// rows.
				base.Save(base.LowerLever["FA_AssetBorrowDtl"].Record);
				base.Commit();
                // Runs only after Commit. It marks all rows Unchanged so a second SaveBill does
                // not resend them.
                base.Record.DataSet.AcceptChanges();
				return affectCount;
			}
			catch (Exception exp)
			{
                // Undoes every pending in-memory change, including the SysNo and foreign-key
                // values set above and any unsaved edits, before rolling back and rethrowing to
                // the caller.
                base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw exp;
			}
        }
        /// <summary>
        /// RelParam and PrimaryKey are both InAssetBorrowID, so the relation value used by the load
        /// and delete SQL is the header's own key.
        /// </summary>
        public FA_AssetBorrow()		
		{
            DataObjectRelation dor = new DataObjectRelation();
			dor.TableName = FA_AssetBorrow.TABLENAME;
			dor.BillID = FA_AssetBorrow.ObjectID;
			//数据关系字段----SysCustomValue
			dor.RelParam = FA_AssetBorrow.PRIMARYKEY;
			//主键
			dor.PrimaryKey = FA_AssetBorrow.PRIMARYKEY;
			//根据内码查询的SQL
			dor.LoadData_By_RelSql = FA_AssetBorrow.SELECT_BY_INBillID;
			dor.Delete_By_RelSql = FA_AssetBorrow.DELETE_BY_INBillID;
			base.DORelation = dor;
		}
		/// <summary>
		/// 根据关系值加载一张表.
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,System.Data.DataSet dsSource)
		{
			// A null DataSet returns without touching Record or the detail binding.
			if(dsSource==null) return;
				// One batch with two SELECTs, both bound to @InAssetBorrowID. The first returns
				// the header; the second returns details with asset, type, company, department,
				// keeper and storage-place names for display. Left joins keep a detail row whose
				// barcode matches no asset, with null name columns. Rows with Dr equal to 1 are
				// excluded.
				string LoadDataByInObjectIDSql = @"select * from FA_AssetBorrow where InAssetBorrowID = @InAssetBorrowID select	FA_AssetBorrowDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetBorrowDtl 
    left join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID
    left JOIN FA_AssetInfo ON FA_AssetBorrowDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID  and (FA_AssetBorrowDtl.Dr=0 or FA_AssetBorrowDtl.Dr is null)";
				// The table names list the header first and the detail second, the same order as
				// the two SELECTs.
				base.LoadDataByInObjectIDSql(LoadDataByInObjectIDSql,inObjectIDValue,new string[]{FA_AssetBorrow.TABLENAME,FA_AssetBorrowDtl.TABLENAME},dsSource);
			base.Record = dsSource.Tables[FA_AssetBorrow.TABLENAME];
			base.LowerLever["FA_AssetBorrowDtl"].Record = dsSource.Tables["FA_AssetBorrowDtl"];
			// Marks the freshly loaded rows Unchanged so that saving without edits writes nothing
			// back.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据关系值删除一张表.
		/// </summary>
		/// <param name="inObjectIDValue"></param>
        public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int nd = 0;
			// Details are flagged before the header in one batch, and the base call's count is
			// returned.
			nd = base.DeleteByInObjectID(@"update FA_AssetBorrowDtl  set Dr=1    from FA_AssetBorrowDtl inner join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID update FA_AssetBorrow  set Dr=1    where InAssetBorrowID = @InAssetBorrowID",inObjectIDValue);
			return nd;
        }
        public override int DeleteByInObjectID()
        {
            // Deletes the bill in the first row of Record, and returns 0 when nothing is loaded or
            // created.
            if (base.Record == null) return 0;
            if (base.Record.Rows == null) return 0;
            if (base.Record.Rows.Count <= 0) return 0;
            int nd = 0;
            nd = base.DeleteByInObjectID(@"update FA_AssetBorrowDtl  set Dr=1    from FA_AssetBorrowDtl inner join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID update FA_AssetBorrow  set Dr=1    where InAssetBorrowID = @InAssetBorrowID",MELVIMEX.SolveZa.QConvert.ToInt32(base.Record.Rows[0]["InAssetBorrowID"]));
            return nd;
        }
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            if (deleteBill == null) return 0;
            int nd = 0;
            // Each entry is converted with QConvert.ToInt32 and deleted separately, and the counts
            // are summed. A null or empty list gives 0.
            foreach (object billID in deleteBill)
            {
                nd += base.DeleteByInObjectID(@"update FA_AssetBorrowDtl  set Dr=1    from FA_AssetBorrowDtl inner join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID update FA_AssetBorrow  set Dr=1    where InAssetBorrowID = @InAssetBorrowID",MELVIMEX.SolveZa.QConvert.ToInt32(billID));
            }
            return nd;
        }
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null) return 0;
            int nd = 0;
            // Same as the ArrayList overload, one batch per ID with counts summed. A null array
            // returns 0.
            foreach (int billID in inObjectIDValues)
            {
                nd += base.DeleteByInObjectID(@"update FA_AssetBorrowDtl  set Dr=1    from FA_AssetBorrowDtl inner join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID update FA_AssetBorrow  set Dr=1    where InAssetBorrowID = @InAssetBorrowID",MELVIMEX.SolveZa.QConvert.ToInt32(billID));
            }
            return nd;
        }
		#endregion
	}
}
