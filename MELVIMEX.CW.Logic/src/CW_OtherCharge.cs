/*
 * Manages a CW_OtherCharge bill together with its CW_OtherChargeDtl lines, keyed by InCashID.
 * Loading fills the header and detail tables of one DataSet in a single batch and hands them to
 * Record and LowerLever["CW_OtherChargeDtl"]. NewBill starts a fresh header with IDs, the current
 * user and RatifyState. SaveBill writes the header and the details in one transaction, stamping
 * new detail rows with a SysNo and the header's InCashID. Every delete method is a soft delete
 * that sets Dr=1 on the details, the header and the matching Sys_Ratify rows in one batch.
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
	/// 类对象实体。
	/// </summary>
	public class CW_OtherCharge:MELVIMEX.ListData.DataObjectBase
	{
		#region CW_OtherCharge构造方法
		    /// <summary>
        /// 单据表名
        /// </summary>
        public const string TABLENAME = "CW_OtherCharge";

        /// <summary>
        /// 单据主键
        /// </summary>
        public const string PRIMARYKEY = "InCashID";
		/// <summary>
		/// 单据主键
		/// </summary>
		public const      string INObjectID                                = "InCashID";

		/// <summary>
		/// 单据主ID
		/// </summary>
		public const      string ObjectID                                 = "CashID";

 		/// <summary>
		/// 从(InCashID) SQL语句
		/// </summary>
		public const      string SELECT_BY_INBillID                     = "select * from CW_OtherCharge where InCashID = @InCashID";

        /// <summary>
        /// 注销(InCashID)记录
        /// </summary>
		public const      string DELETE_BY_INBillID                     = "update CW_OtherCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_OtherCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID";

		/// <summary>
		/// CW_OtherCharge构造函数
		/// </summary>
		public CW_OtherCharge()
		{
			//关系设置
			DataObjectRelation telerelation;
			// The DELETE_BY_INBillID registered here marks only the header and Sys_Ratify; the
			// delete methods below pass their own longer batch that also marks the detail lines.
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
		#region LoadDataByInObjectIDSql 上下级之间的单据读取关系(SQL语句中) (InCashID)
		/// <summary>
		/// 上下级之间的单据读取关系(SQL语句中) (InCashID)
		/// </summary>
		/// <param name="inObjectIDValue">inObjectID的key值(InCashID)</param>
		/// <param name="dsSource">数据返回的Dataset</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
            // A null DataSet means nothing is loaded and Record keeps its old value.
            if (dsSource == null)
                return;

			string strSql;

			// Two SELECTs run in one batch: the header, then its live detail lines (Dr 0 or NULL)
			// with SubjectID and SubjectName joined in from CW_AccountantSubject. Detail lines
			// whose subject row is missing drop out of the inner join. The table-name array lists
			// the result tables in the same order.
			strSql = @"select * from CW_OtherCharge where InCashID = @InCashID select CW_OtherChargeDtl.*,SubjectID,SubjectName from CW_OtherChargeDtl  inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_OtherChargeDtl.InSubjectID where  CW_OtherCharge.InCashID = @InCashID  and (CW_OtherChargeDtl.Dr=0 or CW_OtherChargeDtl.Dr is null)";

			base.LoadDataByInObjectIDSql(strSql,inObjectIDValue,new string[]{TABLENAME,"CW_OtherChargeDtl"},dsSource);
            // UploadStatus and OldID are dropped from the loaded header table when present, so
            // they are not part of Record when it is saved later.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
                dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
                dsSource.Tables[TABLENAME].Columns.Remove("OldID");
			//----把DataSet中各个表的数据 赋值到继承下来的类

			base.Record					= dsSource.Tables[TABLENAME];
			// The detail table becomes the lower-level record that SaveBill writes after the
			// header.
			base.LowerLever["CW_OtherChargeDtl"].Record = dsSource.Tables["CW_OtherChargeDtl"];

			// AcceptChanges marks all loaded rows Unchanged, so only later edits count as changes.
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
			
			// The batch marks the detail lines first, then the header, then the Sys_Ratify rows
			// whose TableName and KeyColumnValue point at this bill, all using the same @InCashID.
			base.DeleteByInObjectID("update CW_OtherChargeDtl  set Dr=1   from CW_OtherChargeDtl inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID where  CW_OtherCharge.InCashID = @InCashID update CW_OtherCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_OtherCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID",inObjectIDValue);			

			return iResult;
		}
		/// <summary>
		/// 注销单据
		/// </summary>
		/// <returns>返回影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			int iResult = 0;
			
			//判断是不是为空，数据一致性检验
            if (base.Record == null)
                return 0;
            if (base.Record.Rows == null)
                return 0;
            // No rows means no bill is loaded, so 0 is returned without touching the database.
            if (base.Record.Rows.Count<=0)
                return 0;
            //如果不为空的话注销这个单据
            iResult = 0;
            
            // Uses the first header row's InCashID, the row that NewBill or a load places there.
            iResult = base.DeleteByInObjectID("update CW_OtherChargeDtl  set Dr=1   from CW_OtherChargeDtl inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID where  CW_OtherCharge.InCashID = @InCashID update CW_OtherCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_OtherCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID", QConvert.ToInt32(base.Record.Rows[0]["InCashID"]));
            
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
			// Each ID runs the full three-statement batch on its own, and the base results are
			// added up; a repeated ID is marked again.
			foreach(Object inObjectIDValue in deleteBill)
			{
                iResult += base.DeleteByInObjectID("update CW_OtherChargeDtl  set Dr=1   from CW_OtherChargeDtl inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID where  CW_OtherCharge.InCashID = @InCashID update CW_OtherCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_OtherCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID", QConvert.ToInt32(inObjectIDValue));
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
			// Same loop as the ArrayList overload, over boxed ints.
			foreach(Object inObjectIDValue in inObjectIDValues)
			{
                iResult += base.DeleteByInObjectID("update CW_OtherChargeDtl  set Dr=1   from CW_OtherChargeDtl inner join CW_OtherCharge on CW_OtherChargeDtl.InCashID = CW_OtherCharge.InCashID where  CW_OtherCharge.InCashID = @InCashID update CW_OtherCharge  set Dr=1   where InCashID = @InCashID update Sys_Ratify set Dr=1 where TableName='CW_OtherCharge' and KeyColumnName='InCashID' and KeyColumnValue=@InCashID", QConvert.ToInt32(inObjectIDValue));
			}

			return iResult;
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
		/// <param name="dsCW_OtherCharge">对象集</param>
		public bool NewBill(DataSet dsCW_OtherCharge)
		{
			// Returns false only for a null DataSet; the DataSet also needs a CW_OtherCharge
			// table, since NewRow is called on it.
			if(dsCW_OtherCharge==null) return false;
			//清除DataSet中所有的数据
			foreach(DataTable dt in dsCW_OtherCharge.Tables)
			{
				// Clearing every table, the detail table included, removes old lines outright
				// rather than marking them Deleted, so they do not become deletes on save.
				dt.Rows.Clear();
			}

			// InCashID is assigned before the bill number because the numbering rule is given the
			// new InCashID.
			DataRow drCW_OtherCharge = dsCW_OtherCharge.Tables[TABLENAME].NewRow();

			//单据主ID
			drCW_OtherCharge["InCashID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);			
			//单据号
			drCW_OtherCharge[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME 
				,drCW_OtherCharge["InCashID"]);
            //单据制单人
            drCW_OtherCharge["DoBillUser"] = UserInfo.InUserID;
            //制单日期
            drCW_OtherCharge["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            // BillTime and DoBillDate both get the current date as text in
            // SysParameter.DateFormat. The current user is stored as both creator and business
            // user, together with that user's department and company.
            drCW_OtherCharge["BillTime"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

            //业务人员
            drCW_OtherCharge["InUserID"] = UserInfo.InUserID;
            //部门
            drCW_OtherCharge["InDeptID"] = UserInfo.InDeptID;
            //公司
            drCW_OtherCharge["InComID"] = UserInfo.InCompanyID;
            //单据状态
            drCW_OtherCharge["RatifyState"] = 1;
			// The row is added only after every default is set, and Record is pointed at this
			// table so that SaveBill inserts it.
			dsCW_OtherCharge.Tables[TABLENAME].Rows.Add(drCW_OtherCharge);
			base.Record = dsCW_OtherCharge.Tables[TABLENAME];


			return true;
		}
		#endregion
		#region SaveBill 保存单据
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>返回影响的行数</returns>
		public virtual  int SaveBill()
		{
			int iResult = 0;

			// A missing Record returns 0 before any transaction starts.
			if(base.Record == null) 
				return 0;

			if(base.Record.Rows == null) 
				return 0;

			// Header and details share one transaction. If either Save throws, RejectChanges
			// restores the DataSet's last accepted state, the transaction is rolled back and the
			// exception goes to the caller.
			try
			{
				//启动事务
				base.BeginTransaction();

				//保存主表
				iResult = base.Save();			
						
				// After NewBill the lower-level record has not been set yet, so it is taken from
				// the same DataSet's CW_OtherChargeDtl table.
				if(base.LowerLever["CW_OtherChargeDtl"].Record == null)
					base.LowerLever["CW_OtherChargeDtl"].Record = this.Record.DataSet.Tables["CW_OtherChargeDtl"];
				// GetChanges returns null when no row is Added, so SysNo and InCashID stamping
				// happens only when at least one new line exists.
				if(base.LowerLever["CW_OtherChargeDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow drCW_OtherChargeDtl in base.LowerLever["CW_OtherChargeDtl"].Record.Rows)
					{
						// RowState is tested first, so the SysNo cell of a Deleted row, which
						// would throw if read, is never touched. A new line keeps any SysNo the
						// caller already set; only a value converting to 0 gets a fresh number.
						if(drCW_OtherChargeDtl.RowState == DataRowState.Added 
							&& QConvert.ToInt32(drCW_OtherChargeDtl["SysNo"]).Equals(0))
						{
							drCW_OtherChargeDtl["SysNo"] = base.GetBillSysNoValue("CW_OtherChargeDtl");
						}
						// Every non-deleted line, new or existing, is tied to the header's
						// InCashID. For example, header 42 with two new lines of SysNo 0 gives
						// both lines fresh SysNo values and InCashID 42.
						if(drCW_OtherChargeDtl.RowState != DataRowState.Deleted)
							drCW_OtherChargeDtl["InCashID"] = base.Record.Rows[0]["InCashID"];
					}

				}

				// The detail table is written after the header within the same transaction,
				// including lines that were edited or deleted.
				base.Save(base.LowerLever["CW_OtherChargeDtl"].Record);																			


				//提交事务
				base.Commit();
				//保存结束把DataTable里的记录状态刷新
				base.Record.DataSet.AcceptChanges();

				// The returned count is the header Save result only; detail rows are not added in.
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

	}
}
