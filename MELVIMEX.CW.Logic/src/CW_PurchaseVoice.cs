/*
 * Manages a CW_PurchaseVoice bill and its CW_PurchaseVoiceDtl lines, keyed by InPurchaseVoiceID,
 * where each line points to a CK_StorageInBill. Loading fills the header and detail tables of one
 * DataSet in a single batch and links them to Record and LowerLever["CW_PurchaseVoiceDtl"].
 * NewBill starts a header with IDs, dates and the current user, and SaveBill writes the header and
 * then the lines in one transaction. Deletion is soft: Dr=1 is set on the lines, the header and
 * the bill's Sys_Ratify rows. A caller loads or creates a bill before saving or calling the
 * parameterless delete, since both work on Record.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_PurchaseVoice 的摘要说明。
	/// </summary>
	public class CW_PurchaseVoice:MELVIMEX.ListData.DataObjectBase
	{

		#region CW_PurchaseVoice构造方法
		 /// <summary>
		/// 单据表名
		/// </summary>
		public const  string                              TABLENAME              = "CW_PurchaseVoice";

		/// <summary>
		/// 单据主键
		/// </summary>
		public const  string                              PRIMARYKEY             = "InPurchaseVoiceID";

		/// <summary>
		/// 单据主键
		/// </summary>
		public const  string                              INObjectID             = "InPurchaseVoiceID";

		/// <summary>
		/// 单据主ID
		/// </summary>
		public const  string                              ObjectID               = "PurchaseVoiceID";

		/// <summary>
		///  的SQL语句,查询方式为全查询，传入参数@InPurchaseVoiceID(InPurchaseVoiceID);
		/// </summary>
		public const string                               SELECT_BY_INBillID     = "select * from CW_PurchaseVoice where InPurchaseVoiceID = @InPurchaseVoiceID";

		/// <summary>
		/// 注销 的SQL语句，传入参数@InPurchaseVoiceID(InPurchaseVoiceID);
		/// </summary>
		public const string                               DELETE_BY_INBillID     = "update CW_PurchaseVoice  set Dr=1   where InPurchaseVoiceID = @InPurchaseVoiceID update Sys_Ratify set Dr=1 where TableName='CW_PurchaseVoice' and KeyColumnName='InPurchaseVoiceID' and KeyColumnValue=@InPurchaseVoiceID";

		/// <summary>
		/// CW_PurchaseVoice构造函数
		/// </summary>
		public CW_PurchaseVoice()
		{
			//关系设置
			DataObjectRelation telerelation;
			// RelParam and PrimaryKey are both InPurchaseVoiceID, the @InPurchaseVoiceID parameter
			// of both statements. The registered delete marks only the header and Sys_Ratify,
			// while the delete methods below pass a batch that marks the lines too.
			telerelation=new DataObjectRelation();

			telerelation.TableName                  = TABLENAME;
			telerelation.BillID                     = ObjectID;
			telerelation.RelParam                   = INObjectID;
			telerelation.PrimaryKey                 = PRIMARYKEY;
			telerelation.LoadData_By_RelSql         = SELECT_BY_INBillID;
			telerelation.Delete_By_RelSql           = DELETE_BY_INBillID;
			base.DORelation                         = telerelation;
		}

		#endregion	
		#region 查询单据记录
        /// <summary>
        /// 单据记录
        /// </summary>
        /// <returns></returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		#endregion
    
		#region NewBill 新建单据
		/// <summary>
		/// 新建一个单据
		/// </summary>
		/// <param name="dsCW_PurchaseVoice">对象集</param>
		public bool NewBill(DataSet dsCW_PurchaseVoice)
		{
			// Returns false only for a null DataSet; a CW_PurchaseVoice table must exist in it for
			// NewRow to be called.
			if(dsCW_PurchaseVoice==null) return false;
			//清除DataSet中所有的数据
			foreach(DataTable dt in dsCW_PurchaseVoice.Tables)
			{
				// Rows.Clear drops old header and line rows outright, so they never reach the
				// database as deletes.
				dt.Rows.Clear();
			}

			// The internal ID is set first because the bill-number rule receives it as input.
			DataRow drCW_PurchaseVoice = dsCW_PurchaseVoice.Tables[TABLENAME].NewRow();

			//单据主ID
			drCW_PurchaseVoice["InPurchaseVoiceID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);			
			//单据号
			drCW_PurchaseVoice[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME 
				,drCW_PurchaseVoice["InPurchaseVoiceID"]);
            //单据制单人
            drCW_PurchaseVoice["DoBillUser"] = UserInfo.InUserID;
            //制单日期
            drCW_PurchaseVoice["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            // VoiceDate and DoBillDate are stored as text in SysParameter.DateFormat. The creator
            // and the business user are both the current user, and RatifyState starts at 1.
            drCW_PurchaseVoice["VoiceDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            //业务人员
            drCW_PurchaseVoice["InUserID"] = UserInfo.InUserID;
            //部门
            drCW_PurchaseVoice["InDeptID"] = UserInfo.InDeptID;
            //公司
            drCW_PurchaseVoice["InComID"] = UserInfo.InCompanyID;
            //单据状态
            drCW_PurchaseVoice["RatifyState"] = 1;
			dsCW_PurchaseVoice.Tables[TABLENAME].Rows.Add(drCW_PurchaseVoice);
			// Record points at this table so that SaveBill inserts the new header.
			base.Record = dsCW_PurchaseVoice.Tables[TABLENAME];
			return true;
		}
		#endregion
    
		#region SaveBill 保存单据
		///<summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual  int SaveBill()
		{
			int iResult = 0;

			// There is nothing to save without Record, so 0 is returned before a transaction
			// starts.
			if(base.Record == null) 
				return 0;

			if(base.Record.Rows == null) 
				return 0;

			// Header and lines share one transaction. Any failure rejects the DataSet's pending
			// changes, rolls back and rethrows to the caller.
			try
			{
				base.BeginTransaction();

				iResult = base.Save();			
						
				// After NewBill the line record has not been linked yet, so the DataSet's
				// CW_PurchaseVoiceDtl table is taken instead.
				if(base.LowerLever["CW_PurchaseVoiceDtl"].Record == null)
					base.LowerLever["CW_PurchaseVoiceDtl"].Record = this.Record.DataSet.Tables["CW_PurchaseVoiceDtl"];
				// Stamping runs only when GetChanges finds at least one Added line; otherwise it
				// returns null.
				if(base.LowerLever["CW_PurchaseVoiceDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow drCW_PurchaseVoiceDtl in base.LowerLever["CW_PurchaseVoiceDtl"].Record.Rows)
					{
						// Checking RowState first keeps a Deleted row's unreadable SysNo from
						// being read. Only new lines whose SysNo converts to 0 get a number from
						// GetBillSysNoValue.
						if(drCW_PurchaseVoiceDtl.RowState == DataRowState.Added 
							&& QConvert.ToInt32(drCW_PurchaseVoiceDtl["SysNo"]).Equals(0))
						{
							drCW_PurchaseVoiceDtl["SysNo"] = base.GetBillSysNoValue("CW_PurchaseVoiceDtl");
						}
						// Each live line, new or existing, receives the header's
						// InPurchaseVoiceID. For a header of 15 with one new line of SysNo 0, that
						// line gets a fresh SysNo and InPurchaseVoiceID 15.
						if(drCW_PurchaseVoiceDtl.RowState != DataRowState.Deleted)
							drCW_PurchaseVoiceDtl["InPurchaseVoiceID"] = base.Record.Rows[0]["InPurchaseVoiceID"];
					}

				}

				// Lines are written after the header in the same transaction; the count returned
				// below is the header's Save result only.
				base.Save(base.LowerLever["CW_PurchaseVoiceDtl"].Record);																			


				// AcceptChanges after Commit resets row states, so a repeated SaveBill has nothing
				// pending.
				base.Commit();
				//保存结束把DataTable里的记录状态刷新
				base.Record.DataSet.AcceptChanges();

				return iResult;
			}
			catch(Exception eSaveBill)
			{
				//保存失败，把单据还原成原始状态
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw eSaveBill;
			}
		}
		#endregion
		#region LoadDataByInObjectIDSql 上下级之间的单据读取关系(SQL语句中) (InPurchaseVoiceID)
        /// <summary>
		/// 上下级之间的单据读取关系(SQL语句中) (InPurchaseVoiceID)
		/// 传入 @InPurchaseVoiceID参数，返回InPurchaseVoiceID,CWPurchaseVoiceDtl
		/// </summary>
		/// <param name="inObjectIDValue">inObjectID的key值(InPurchaseVoiceID)</param>
		/// <param name="dsSource">数据返回的Dataset</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// A null DataSet returns without loading anything.
			if(dsSource == null) 
				return;
			string strSql;

			// The second SELECT lists fixed columns: the line keys, amount and remark, plus the
			// storage-in bill's number, time, quantity and money. It also returns the supplier
			// name, found by matching the storage bill's InCompanyID to
			// V_Base_Supplier.InSupplierID. Because these are inner joins, lines without a storage
			// bill or supplier match are not loaded, and lines with Dr=1 are skipped.
			strSql = @"select * from CW_PurchaseVoice where InPurchaseVoiceID = @InPurchaseVoiceID SELECT     CW_PurchaseVoiceDtl.sysNo, CW_PurchaseVoiceDtl.InPurchaseVoiceID, CW_PurchaseVoiceDtl.InStorageInBillID,StorageInBillID,  V_Base_Supplier.SupplierName,CK_StorageInBill.StorageBillTime, CK_StorageInBill.TotalQuantity,  CK_StorageInBill.TotalMainMoney,CW_PurchaseVoiceDtl.VoiceMoney,CW_PurchaseVoiceDtl.Remark  FROM         CW_PurchaseVoiceDtl INNER JOIN CW_PurchaseVoice ON CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID INNER JOIN CK_StorageInBill ON CW_PurchaseVoiceDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID INNER JOIN V_Base_Supplier ON CK_StorageInBill.InCompanyID=V_Base_Supplier.InSupplierID  where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID  and (CW_PurchaseVoiceDtl.Dr=0 or CW_PurchaseVoiceDtl.Dr is null)";

			// The table names follow the order of the two SELECTs.
			base.LoadDataByInObjectIDSql(strSql,inObjectIDValue,new string[]{TABLENAME,"CW_PurchaseVoiceDtl"},dsSource);

			//----把DataSet中各个表的数据 赋值到继承下来的类

			base.Record					= dsSource.Tables[TABLENAME];
			base.LowerLever["CW_PurchaseVoiceDtl"].Record = dsSource.Tables["CW_PurchaseVoiceDtl"];
			// Loaded rows become Unchanged, so only later edits are saved.
			dsSource.AcceptChanges();
		}
		#endregion
		#region DeleteByInObjectID 注销单据
		/// <summary>
		/// 注销单据
		/// </summary>
		/// <param name="inObjectIDValue">当前的主键值</param>
		/// <returns>返回删除的记录数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iResult = 0;
			
			// One batch marks the lines, then the header, then the Sys_Ratify rows for this bill,
			// all using @InPurchaseVoiceID.
			base.DeleteByInObjectID("update CW_PurchaseVoiceDtl  set Dr=1   from CW_PurchaseVoiceDtl inner join CW_PurchaseVoice on CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID update CW_PurchaseVoice  set Dr=1   where InPurchaseVoiceID = @InPurchaseVoiceID update Sys_Ratify set Dr=1 where TableName='CW_PurchaseVoice' and KeyColumnName='InPurchaseVoiceID' and KeyColumnValue=@InPurchaseVoiceID",inObjectIDValue);			

			return iResult;
		}
		/// <summary>
		/// 注销单据
		/// </summary>
		/// <returns>返回影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			int iResult = 0;
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            // An empty Record returns 0 without touching the database.
            if (base.Record.Rows.Count<=0)
                return 0;
				//如果不为空的话注销这个单据
				iResult = 0;
                    
                // Only the first row's InPurchaseVoiceID is soft-deleted.
                iResult = base.DeleteByInObjectID("update CW_PurchaseVoiceDtl  set Dr=1   from CW_PurchaseVoiceDtl inner join CW_PurchaseVoice on CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID update CW_PurchaseVoice  set Dr=1   where InPurchaseVoiceID = @InPurchaseVoiceID update Sys_Ratify set Dr=1 where TableName='CW_PurchaseVoice' and KeyColumnName='InPurchaseVoiceID' and KeyColumnValue=@InPurchaseVoiceID", QConvert.ToInt32(base.Record.Rows[0]["InPurchaseVoiceID"]));
				
				return iResult;
		}

		/// <summary>
		/// 注销单据，参数为QQKey主键的集合
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill==null) 
				return 0;

			//如果不为空的话注销这个单据
			int iResult = 0;
			// Each ID runs the whole batch separately; results are summed, and a repeated ID is
			// marked again.
			foreach(Object inObjectIDValue in deleteBill)
			{
                iResult += base.DeleteByInObjectID("update CW_PurchaseVoiceDtl  set Dr=1   from CW_PurchaseVoiceDtl inner join CW_PurchaseVoice on CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID update CW_PurchaseVoice  set Dr=1   where InPurchaseVoiceID = @InPurchaseVoiceID update Sys_Ratify set Dr=1 where TableName='CW_PurchaseVoice' and KeyColumnName='InPurchaseVoiceID' and KeyColumnValue=@InPurchaseVoiceID", QConvert.ToInt32(inObjectIDValue));
			}

			return iResult;
		}

		/// <summary>
		/// 注销单据,参数为ID集合
		/// </summary>
		/// <param name="inObjectIDValues">ID数组</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues==null) 
				return 0;
			
			//如果不为空的话注销这个单据
			int iResult = 0;
			// Same as the ArrayList overload, over boxed ints.
			foreach(Object inObjectIDValue in inObjectIDValues)
			{
                iResult += base.DeleteByInObjectID("update CW_PurchaseVoiceDtl  set Dr=1   from CW_PurchaseVoiceDtl inner join CW_PurchaseVoice on CW_PurchaseVoiceDtl.InPurchaseVoiceID = CW_PurchaseVoice.InPurchaseVoiceID where  CW_PurchaseVoice.InPurchaseVoiceID = @InPurchaseVoiceID update CW_PurchaseVoice  set Dr=1   where InPurchaseVoiceID = @InPurchaseVoiceID update Sys_Ratify set Dr=1 where TableName='CW_PurchaseVoice' and KeyColumnName='InPurchaseVoiceID' and KeyColumnValue=@InPurchaseVoiceID", QConvert.ToInt32(inObjectIDValue));
			}

			return iResult;
		}

		#endregion
	}
}
