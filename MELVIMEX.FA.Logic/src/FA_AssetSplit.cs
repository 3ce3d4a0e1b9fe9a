/*
 * Manages an asset-split bill: one header row in FA_AssetSplit plus detail rows in
 * FA_AssetSplitDtl. The detail rows are handled through the child object registered in
 * base.LowerLever under "FA_AssetSplitDtl", which FA_AssetSplitManager links before use. NewBill
 * or LoadDataByInObjectIDSql bind base.Record, and on load also the child's Record, to tables in
 * the caller's DataSet. SaveBill writes the header, then the details, in one transaction, stamping
 * each new detail row with a SysNo and the header's internal ID. The delete overloads set Dr=1 on
 * the bill's details and then on its header in one SQL batch.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData ;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资产拆分单业务实体类
	/// </summary>
	public class FA_AssetSplit:DataObjectBase
	{

		#region 类属性
		public const string TABLENAME = "FA_AssetSplit" ;
		public const string PRIMARYKEY = "InAssetSplitID" ;
		public const string INObjectID = "InAssetSplitID" ;
		public const string ObjectID   = "AssetSplitID" ;
		public const string SELECT_BY_INBillID = "select * from FA_AssetSplit where InAssetSplitID = @InAssetSplitID";
		public const string DELETE_BY_INBillID = "update FA_AssetSplit " +
			" set Dr=1 " +
			"   where InAssetSplitID = @InAssetSplitID" ;
		#endregion

		#region 类方法


		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 实现业务实体类的添加函数
		/// </summary>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetSplit)
		{
			if (dsFA_AssetSplit == null)
			{
				return false;
			}
			// Emptying every table, the detail table included, leaves a new bill with no detail
			// rows.
			foreach(DataTable dt in dsFA_AssetSplit.Tables)
			{
				dt.Rows.Clear();
			}
			
			DataRow newRow;
			
			newRow =  dsFA_AssetSplit.Tables[TABLENAME].NewRow();
			// The internal ID is assigned first because the bill number on the next line is
			// derived from it.
			newRow["InAssetSplitID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			
			// 根据编码规则得到本身的单据ID
			newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InAssetSplitID"]);
			
			newRow["InComID"]       = UserInfo.InCompanyID ;
			newRow["InDeptID"] = UserInfo.InDeptID ;
			// RatifyState starts as the string "1" and Dr as 0; DoBillDate and SplitDate use
			// today's date in SysParameter.DateFormat.
			newRow["RatifyState"] = "1";
			newRow["InUserID"] = UserInfo.InUserID ;
			newRow["DoBillUser"] = UserInfo.InUserID ;
			newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["SplitDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			
			newRow["Dr"] = 0 ;
			dsFA_AssetSplit.Tables[TABLENAME].Rows.Add(newRow);
			// Only the header table is bound here; SaveBill binds the detail table later from the
			// same DataSet.
			base.Record = dsFA_AssetSplit.Tables[TABLENAME];
			return true;
		}


		/// <summary>
		/// 实现业务实体类的保存
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			// The returned count comes from the header save only; the result of the detail save is
			// not added to it.
			int ret = 0;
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
				// 开启事物
				base.BeginTransaction() ;
				
				// 保存控制信息
				ret  = base.Save();

				// After NewBill the child has no Record yet, so it is taken from the same DataSet
				// as the header; the details are saved after the header inside the same
				// transaction, so a failure in either rolls back both.
				if (base.LowerLever["FA_AssetSplitDtl"].Record == null)
				{
					base.LowerLever["FA_AssetSplitDtl"].Record = base.Record.DataSet.Tables["FA_AssetSplitDtl"] ;
				}

				// GetChanges returns null when there are no Added detail rows, so bills with only
				// unchanged or modified details skip the stamping loop.
				if (base.LowerLever["FA_AssetSplitDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow dr in base.LowerLever["FA_AssetSplitDtl"].Record.Rows)
					{
						// 如果SysNo为0，并且为新增加的记录那么就重新给SysNo赋值
						if (dr.RowState == DataRowState.Added
							&& QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"] = base.GetBillSysNoValue("FA_AssetSplitDtl");
						}
						// Deleted rows are skipped because their field values can no longer be
						// written; every other row is linked to this bill's internal ID.
						if (dr.RowState != DataRowState.Deleted)
							dr["InAssetSplitID"] = base.Record.Rows[0]["InAssetSplitID"];
					}
				}

				// 保存细节信息
				base.Save(base.LowerLever["FA_AssetSplitDtl"].Record);


				
				// 提交
				base.Commit() ;
				
				// Changes are accepted only after Commit, so a failed save leaves the header and
				// detail row states intact.
				base.Record.DataSet.AcceptChanges();
				return ret;
			}
			catch (Exception err)
			{
				// Reverts in-memory edits to both tables and rolls back the transaction before
				// rethrowing.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}



		/// <summary>
		/// 构造函数其对数据关系进行定义
		/// </summary>
		public FA_AssetSplit()
		{
			// Registers only the header table; the detail table is reached through LowerLever and
			// the SQL written in this class.
			DataObjectRelation dr = new DataObjectRelation();
			dr.TableName = TABLENAME;			//从表的数据表
			dr.BillID = ObjectID;				//返回ID串
			dr.RelParam = INObjectID;			// 关联表中的关联参数
			dr.PrimaryKey  = INObjectID  ;				// 主数据表中的主键

			dr.LoadData_By_RelSql       = SELECT_BY_INBillID ;	// 加载实体数据的查询语句
			dr.Delete_By_RelSql         = DELETE_BY_INBillID ;	// 删除的SQL语句

			base.DORelation             = dr ;
		}
		/// <summary>
		/// 通过查找代码得到业务对象中的数据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue , DataSet dsSource)
		{
			if (dsSource == null)
			{
				return ;
			}
			// Two SELECTs run in one batch: the header row, then its detail rows joined to asset
			// info, type, company, department, keeper and storage place. Left joins keep a detail
			// row whose asset bar code has no match, and the Dr filter drops soft-deleted details
			// while treating NULL as not deleted. The table-name array on the next call lists
			// FA_AssetSplit and then FA_AssetSplitDtl for the two results.
			string strSQL =
				@"select * from FA_AssetSplit where InAssetSplitID = @InAssetSplitID select	FA_AssetSplitDtl.* ,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName,MonthCarryDepreciation,AccumulatedDepreciation from FA_AssetSplitDtl    inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID    left JOIN FA_AssetInfo ON FA_AssetSplitDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID  and (FA_AssetSplitDtl.Dr=0 or FA_AssetSplitDtl.Dr is null)";
			base.LoadDataByInObjectIDSql(	strSQL,
				inObjectIDValue,
				new string[] {TABLENAME,"FA_AssetSplitDtl"},
				dsSource) ;
			base.Record = dsSource.Tables[TABLENAME] ;
			// Binding the child's Record here means SaveBill later saves these detail rows without
			// the fallback lookup.
			base.LowerLever["FA_AssetSplitDtl"].Record = dsSource.Tables["FA_AssetSplitDtl"];
			// Marks header and detail rows Unchanged so that only later edits are saved.
			dsSource.AcceptChanges() ;

		}
		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int ret = 0;
			
			// One batch: the detail rows of this bill are soft-deleted through a join on
			// InAssetSplitID, then the header is soft-deleted through DELETE_BY_INBillID. The
			// trailing space in the literal separates the two statements.
			string SQL_FA_AssetSplitDtl = @"update FA_AssetSplitDtl  set Dr=1    from FA_AssetSplitDtl inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID " + DELETE_BY_INBillID;
			
			base.DeleteByInObjectID(SQL_FA_AssetSplitDtl,inObjectIDValue);

			return ret;
		}
		public override int DeleteByInObjectID()
		{
			if (base.Record == null)
			{
				return 0 ;
			}
			
			if (base.Record.Rows == null)
			{
				return 0 ;
			}
			if (base.Record.Rows.Count <= 0)
			{
				return 0 ;
			}
			int ret = 0;
			ret = 0;
			
			// Same two-statement batch as the single-ID overload, applied to the bill whose ID is
			// in the first row of Record.
			string SQL_FA_AssetSplitDtl = @"update FA_AssetSplitDtl  set Dr=1    from FA_AssetSplitDtl inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID " + DELETE_BY_INBillID;
			
			ret = base.DeleteByInObjectID(SQL_FA_AssetSplitDtl,
				QConvert.ToInt32(base.Record.Rows[0]["InAssetSplitID"]));
			return ret;
		}

		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0 ;
			}
			
			int ret = 0;
			// Each ID runs the two-statement batch on its own, and the results are summed; a null
			// list returns 0.
			foreach(object inBillIDValue in deleteBill)
			{
				string SQL_FA_AssetSplitDtl = @"update FA_AssetSplitDtl  set Dr=1    from FA_AssetSplitDtl inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID " + DELETE_BY_INBillID;
				
				ret += base.DeleteByInObjectID(SQL_FA_AssetSplitDtl,
					QConvert.ToInt32(inBillIDValue));
			}
			return ret;
		}
		/// <summary>
		/// 删除方法
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0 ;
			}
			
			int ret = 0;
			// Works like the ArrayList overload, with each int boxed and converted back through
			// QConvert.ToInt32.
			foreach(object inObjectIDValue in inObjectIDValues)
			{
				string SQL_FA_AssetSplitDtl = @"update FA_AssetSplitDtl  set Dr=1    from FA_AssetSplitDtl inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID " + DELETE_BY_INBillID;
				
				ret += base.DeleteByInObjectID(SQL_FA_AssetSplitDtl,
					QConvert.ToInt32(inObjectIDValue));
			}
			return ret;
		}

				#endregion

	}
}
