/*
 * Manages one asset-service bill kept as a single row in the FA_AssetService table, building on
 * DataObjectBase for transactions, saving, loading and deletion. The constructor registers the
 * table, key columns and SQL with the base class. NewBill or LoadDataByInObjectIDSql then points
 * base.Record at the table in the caller's DataSet, and SaveBill writes that table inside a
 * transaction. No delete overload removes rows: each one runs DELETE_BY_INBillID, which sets Dr to
 * 1 for the given internal ID.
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
	/// 资产维修单业务实体类
	/// </summary>
	public class FA_AssetService:DataObjectBase
	{

		#region 类属性
		public const string TABLENAME = "FA_AssetService" ;
		public const string PRIMARYKEY = "InAssetServiceID" ;
		public const string INObjectID = "InAssetServiceID" ;
		public const string ObjectID   = "AssetServiceID" ;
		public const string SELECT_BY_INBillID = "select * from FA_AssetService where InAssetServiceID = @InAssetServiceID";
		public const string DELETE_BY_INBillID = "update FA_AssetService " +
			" set Dr=1   " +
			" where InAssetServiceID = @InAssetServiceID" ;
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
		public bool NewBill(DataSet dsFA_AssetService)
		{
			if (dsFA_AssetService == null)
			{
				return false;
			}
			// Every table in the DataSet is emptied first, so after this call the new bill row is
			// the only row the caller's DataSet holds.
			foreach(DataTable dt in dsFA_AssetService.Tables)
			{
				dt.Rows.Clear();
			}
			
			DataRow newRow;
			
			newRow =  dsFA_AssetService.Tables[TABLENAME].NewRow();
			// The internal ID is assigned first because the visible bill number on the next line
			// is generated from it.
			newRow["InAssetServiceID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			
			// 根据编码规则得到本身的单据ID
			newRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InAssetServiceID"]);
			// Defaults for a fresh bill: RatifyState as the string "1", ServiceState as the number
			// 1, Dr 0 so the row is not soft-deleted, and the three dates set to today in
			// SysParameter.DateFormat.
			newRow["RatifyState"] = "1";
			newRow["DoBillUser"] = UserInfo.InUserID ;
			newRow["ServiceState"] = 1 ;
			newRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["ServiceDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			newRow["CarryServiceDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			// Owner columns come from the logged-in user, the same ID as DoBillUser.
			newRow["InUserID"] = UserInfo.InUserID ;
			newRow["InDeptID"] = UserInfo.InDeptID ;
			newRow["InComID"] = UserInfo.InCompanyID ;
			newRow["Dr"] = 0 ;
			newRow["Remark"] = "" ;
			dsFA_AssetService.Tables[TABLENAME].Rows.Add(newRow);
			// SaveBill and the parameterless DeleteByInObjectID act on Record, so NewBill or a
			// load must run before either.
			base.Record = dsFA_AssetService.Tables[TABLENAME];
			return true;
		}


		/// <summary>
		/// 实现业务实体类的保存
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int ret = 0;
			// Returns 0 without touching the database when no bill has been created or loaded.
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
				
				// 提交
				base.Commit() ;
				
				// Changes are accepted only after Commit, so rows keep their Added or Modified
				// state if the save throws.
				base.Record.DataSet.AcceptChanges();
				return ret;
			}
			catch (Exception err)
			{
				// On failure the in-memory edits are reverted and the transaction rolled back
				// before the exception is rethrown.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}



		/// <summary>
		/// 构造函数其对数据关系进行定义
		/// </summary>
		public FA_AssetService()
		{
			// Every base call on this object relies on DORelation, which is set here from the
			// table name, bill-number column, key column and the load and delete SQL.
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
			// Loads only the single header row; this bill has no detail table.
			string strSQL = SELECT_BY_INBillID ;
			base.LoadDataByInObjectIDSql(	strSQL,
				inObjectIDValue,
				new string[] {TABLENAME},
				dsSource) ;
			base.Record = dsSource.Tables[TABLENAME] ;
			// Marks the loaded rows Unchanged, so a later SaveBill sends only edits made after the
			// load.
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
			
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);

			return ret;
		}
		public override int DeleteByInObjectID()
		{
			// With no bill created or loaded this returns 0; otherwise the bill deleted is the one
			// whose ID is in the first row of Record.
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
			
			ret = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InAssetServiceID"])) ;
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
			// Sums the base result for each ID; for example 3 IDs each reporting 1 return 3, and a
			// null list returns 0.
			foreach(object inBillIDValue in deleteBill)
			{
				ret += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inBillIDValue));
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
			// Works like the ArrayList overload: each int is boxed as object and converted back
			// with QConvert.ToInt32.
			foreach(object inObjectIDValue in inObjectIDValues)
			{
				ret += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(inObjectIDValue));
			}
			return ret;
		}

				#endregion

	}

}
