/*
 * Single-table data object for Packaging, built on DataObjectBase, with no line table. The
 * constructor registers the table, key and SQL. NewBill prepares a fresh row in memory, and
 * SaveBill writes it inside a transaction. LoadDataByInObjectIDSql reads one row into Record.
 * Every delete path sets Dr=1 by InPackagingID.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// 业务数据集（单据）对象 - Packaging
	/// </summary>
	public class Packaging:DataObjectBase               
	{
		#region -- 参数 --

		public const string TABLENAME  = "Packaging";
		public const string PRIMARYKEY = "InPackagingID";
		public const string INObjectID = "InPackagingID";
		public const string ObjectID   = "PackagingID";
		public const string SELECT_BY_INBillID = "select * from Packaging where InPackagingID = @InPackagingID";
		/// <summary>
		/// A soft delete of the Packaging row only, keyed by InPackagingID.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Packaging  set Dr=1   where InPackagingID = @InPackagingID";
	
		#endregion

		#region -- 公共方法 --

		/// <summary>
		/// 得到所有单据对象
		/// </summary>
		/// <returns>返回单据对象 - 数据集</returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}        

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsPackaging">单据对象 - 表头部分</param>
		/// <returns>保存成功返回真，否则为假</returns>
		public bool NewBill(DataSet dsPackaging)
		{		
			// There is no null check: a null DataSet throws NullReferenceException here, whereas
			// CK_StorageCheckOut.NewBill returns false.
			foreach(DataTable item in dsPackaging.Tables)
			{
				item.Rows.Clear();
			}
			DataRow irow = dsPackaging.Tables[TABLENAME].NewRow();      
			// The key has to come first, because the bill number is derived from it.
			irow["InPackagingID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);          
			irow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, irow["InPackagingID"]);
			irow["DoBillUser"] = UserInfo.InUserID;
			irow["CQUser"] = UserInfo.InUserID;
			irow["InDeptID"] = UserInfo.InDeptID;    
			irow["InComID"] = UserInfo.InCompanyID;
			irow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);                      
			// StartDate and EndDate both begin as today's date, as strings in
			// SysParameter.DateFormat.
			irow["StartDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			irow["EndDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			irow["Complete"] = 0;                          

			dsPackaging.Tables[TABLENAME].Rows.Add(irow);
			// Nothing is written until SaveBill is called.
			Record = dsPackaging.Tables[TABLENAME];

			return true;
		}        

		/// <summary>
		/// 保存
		/// </summary>
		/// <returns>成功否</returns>
		public virtual int SaveBill()
		{                                    
			int RowMount = 0;

			// Record is not checked for null, so calling this before NewBill or a load throws
			// inside the try, and the catch then fails on Record as well.
			try
			{                         
				BeginTransaction();
				RowMount = Save();
				Commit();
				// Rows are accepted only after the commit succeeds.
				Record.DataSet.AcceptChanges();
                return RowMount;
			}
			catch (Exception er)
			{
				// RejectChanges returns the rows to their last accepted values before the
				// rollback, and the error is rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw(er);
			}
		}

		#endregion

		#region -- 构造器 --

		/// <summary>
		/// 构造器
		/// </summary>
		public Packaging()
		{
			DataObjectRelation iInRelation;
			iInRelation = new DataObjectRelation();
			
			iInRelation.TableName = TABLENAME;
			iInRelation.BillID = ObjectID;        
			iInRelation.RelParam = INObjectID;
			iInRelation.PrimaryKey = PRIMARYKEY;                
			iInRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			iInRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = iInRelation;
		}		

		#endregion

		#region -- 装载与重装 --		

		/// <summary>
		/// 通过单据唯一标识装载数据
		/// </summary>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{        
			// Only the single Packaging row is loaded; a null dsSource is passed straight through.
			LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new String[] {TABLENAME}, dsSource);

			Record = dsSource.Tables[TABLENAME];
			
			// Marks the loaded row Unchanged, so only later edits are saved.
			dsSource.AcceptChanges();
		}

		#endregion

		#region -- 删除 --

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <param name="inObjectValue">单据标识</param>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int RowMount = 0;

			DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);			

			return RowMount;
		}

		/// <summary>
		/// 删除
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int RowMount = 0;

			// An empty Record returns 0 without a database call; a null Record throws
			// NullReferenceException.
			if (this.Record.Rows.Count<=0)
				return 0;

			RowMount = DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InPackagingID"]));

			return RowMount;
		}

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <param name="deleteBill">单据唯一标志集合</param>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			int RowMount = 0;
            
			// A null list returns 0; otherwise each key is deleted separately and the returned
			// counts are summed.
			if(deleteBill == null) return RowMount;

			foreach (object item in deleteBill)
			{
				RowMount += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(item));
			}
			return RowMount;
		}

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <param name="inObjectValues">单据唯一标志数组</param>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int RowMount = 0;
			// Unlike the ArrayList overload, a null array is not checked and throws when
			// enumerated.
			foreach (object item in inObjectValues)
			{
				RowMount += DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(item));
			}
			return RowMount;
		}

		#endregion

	}
}
