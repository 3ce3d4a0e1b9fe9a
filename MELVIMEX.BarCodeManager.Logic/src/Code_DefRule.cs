/*
 * Loads, creates, saves and soft-deletes a barcode encoding rule, which is one Code_DefRule header
 * row plus its Code_DefRuleDtl item rows. The constructor hands table and SQL metadata to the base
 * object. LoadDataByInObjectIDSql binds both tables to Record and LowerLever["Code_DefRuleDtl"],
 * while NewBill binds only the header. SaveBill then writes header and details in one transaction,
 * attaching the detail table itself if it is still unbound. Deletes never remove rows; they set
 * Dr=1 on details, header and matching Sys_Ratify rows. The remaining methods query or insert
 * Code_DefRule directly without touching Record.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.BarCodeManager.Logic
{
	/// <summary>
	/// Code_DefRule,条码编码规则的载入、新增、保存和删除。
	/// </summary>
	public class Code_DefRule : DataObjectBase
	{
		#region 数据库常数定义
		public const string TABLENAME = "Code_DefRule";
		public const string PRIMARYKEY = "InDefRuleID";

		public const string INObjectID = "InDefRuleID";
		public const string ObjectID = "DefRuleID";

		/// <summary>
		/// Single-header lookup that the constructor passes to the base object as its relation load
		/// statement.
		/// </summary>
		public const string SELECT_BY_INBillID =
			"select * from Code_DefRule where InDefRuleID = @InDefRuleID";


		/// <summary>
		/// A two-statement batch: it soft-deletes the header and its Sys_Ratify rows but not
		/// Code_DefRuleDtl rows, unlike the statement used by the DeleteByInObjectID overloads
		/// below.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Code_DefRule  set Dr=1  where InDefRuleID = @InDefRuleID update Sys_Ratify set Dr=1 where TableName='Code_DefRule' and KeyColumnName='InDefRuleID' and KeyColumnValue=@InDefRuleID";

		#endregion

		#region 对象初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public Code_DefRule()
		{
			// The relation names the table, the external ID column (DefRuleID), the internal key
			// used as the SQL parameter, and the load and delete statements.
			DataObjectRelation DOR = new DataObjectRelation();
			DOR.TableName = Code_DefRule.TABLENAME;
			DOR.BillID = Code_DefRule.ObjectID;
			DOR.RelParam = INObjectID;
			DOR.PrimaryKey = PRIMARYKEY;
			DOR.LoadData_By_RelSql = SELECT_BY_INBillID;
			DOR.Delete_By_RelSql = Code_DefRule.DELETE_BY_INBillID;

			this.DORelation = DOR;
		}
		#endregion

		#region 单据数据相关的方法

		/// <summary>
		/// 根据条件：新单InObjID, 载入单据到当前对象
		/// </summary>
		/// <param name="inObjectIDValue">InObjID的值</param>
		/// <param name="dsSource">单据载入数据对象</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Two SELECTs in one batch: the header, then the detail rows joined to v_Code_Item to
			// add ItemName. Both filter on the same @InDefRuleID.
			string loadSql = "select * from Code_DefRule where InDefRuleID = @InDefRuleID " +
    "SELECT     Code_DefRuleDtl.SysNo, Code_DefRuleDtl.InDefRuleID,  Code_DefRuleDtl.InItemID,Code_DefRuleDtl.Sequences, v_Code_Item.ItemName, Code_DefRuleDtl.ItemPara, Code_DefRuleDtl.ItemLenght,Code_DefRuleDtl.ItemFomat, Code_DefRuleDtl.Remark " +
    "FROM         Code_DefRuleDtl INNER JOIN Code_DefRule ON Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID INNER JOIN v_Code_Item ON Code_DefRuleDtl.InItemID = v_Code_Item.InItemID " +
    "WHERE     (Code_DefRule.InDefRuleID = @InDefRuleID) ";

			// The table-name array follows the order of the two SELECTs, so the first result fills
			// Code_DefRule and the second fills Code_DefRuleDtl.
			base.LoadDataByInObjectIDSql(loadSql, inObjectIDValue, new string[]{Code_DefRule.TABLENAME, "Code_DefRuleDtl"}, dsSource);

			// 保存数据集到对象的主数据定义
			this.Record = dsSource.Tables[Code_DefRule.TABLENAME];
			this.LowerLever["Code_DefRuleDtl"].Record = dsSource.Tables["Code_DefRuleDtl"];
			// Marks every loaded row Unchanged, so a later SaveBill writes only edits made after
			// loading.
			dsSource.AcceptChanges();
		}
		
        /// <summary>
        /// 根据条件：单据ID， 删除当前对象中的符合条件的数据
        /// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		/// <returns>被删除的单行记录的数量</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result = 0;
			// Same batch as the other overloads: details via a join on the header key, then the
			// header, then Sys_Ratify. The count from the base call is not assigned, so this
			// overload returns 0.
			base.DeleteByInObjectID("update Code_DefRuleDtl  set Dr=1  from Code_DefRuleDtl inner join Code_DefRule on Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID where  Code_DefRule.InDefRuleID = @InDefRuleID update Code_DefRule  set Dr=1  where InDefRuleID = @InDefRuleID update Sys_Ratify set Dr=1 where TableName='Code_DefRule' and KeyColumnName='InDefRuleID' and KeyColumnValue=@InDefRuleID", inObjectIDValue);
			return result;
		}
		
		/// <summary>
		/// 根据条件：单据ID， 删除当前对象中记录
		/// </summary>
		/// <returns>被删除的记录数</returns>
		public override int DeleteByInObjectID()
		{
			int result = 0;

			// With no loaded header there is nothing to delete, so 0 is returned without touching
			// the database.
			if(this.Record.Rows.Count <= 0)
				return 0;

			// Uses the key of the first header row; a bill holds a single header row.
			result = base.DeleteByInObjectID("update Code_DefRuleDtl  set Dr=1  from Code_DefRuleDtl inner join Code_DefRule on Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID where  Code_DefRule.InDefRuleID = @InDefRuleID update Code_DefRule  set Dr=1  where InDefRuleID = @InDefRuleID update Sys_Ratify set Dr=1 where TableName='Code_DefRule' and KeyColumnName='InDefRuleID' and KeyColumnValue=@InDefRuleID", QConvert.ToInt32(this.Record.Rows[0]["InDefRuleID"]));

			return result;
		}
		
		/// <summary>
		/// 根据条件：ObjID的列表， 删除当前对象中记录
		/// </summary>
		/// <param name="deleteBill">ObjID的列表</param>
		/// <returns>被删除的记录数</returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int result = 0;
			// A null list deletes nothing and returns 0; an empty list also returns 0 because the
			// loop never runs.
			if(deleteBill == null)
				return 0;

			foreach(object abill in deleteBill)
			{
				// Each element goes through QConvert.ToInt32, so boxed ints or numeric strings
				// both work. The per-bill counts are summed.
				result += base.DeleteByInObjectID("update Code_DefRuleDtl  set Dr=1  from Code_DefRuleDtl inner join Code_DefRule on Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID where  Code_DefRule.InDefRuleID = @InDefRuleID update Code_DefRule  set Dr=1  where InDefRuleID = @InDefRuleID update Sys_Ratify set Dr=1 where TableName='Code_DefRule' and KeyColumnName='InDefRuleID' and KeyColumnValue=@InDefRuleID", QConvert.ToInt32(abill));
			}
				
			return result;
		}
		
		/// <summary>
		/// 根据条件：传入要查询对象的InObjectID数据列，并删除值
		/// </summary>
		/// <param name="inObjectIDValues">InObjectID数据列</param>
		/// <returns>被删除的记录数</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int result = 0;
			foreach(int inObjectIDValue in inObjectIDValues)
			{
				// Runs one batch per ID. With IDs {5, 7}, the result is the count for 5 plus the
				// count for 7.
				result += base.DeleteByInObjectID("update Code_DefRuleDtl  set Dr=1  from Code_DefRuleDtl inner join Code_DefRule on Code_DefRuleDtl.InDefRuleID = Code_DefRule.InDefRuleID where  Code_DefRule.InDefRuleID = @InDefRuleID update Code_DefRule  set Dr=1  where InDefRuleID = @InDefRuleID update Sys_Ratify set Dr=1 where TableName='Code_DefRule' and KeyColumnName='InDefRuleID' and KeyColumnValue=@InDefRuleID", QConvert.ToInt32(inObjectIDValue));
			}
			return result;
		}

		/// <summary>
		/// 取得编码规则列表
		/// </summary>
		/// <returns>所查出的列表</returns>
		public DataTable GetAllBill() 
		{
			return this.GetDataObjects();
		}
		
		/// <summary>
		/// 为当前对象新增单
		/// </summary>
		/// <param name="dsCode_DefRule">单据载入数据对象</param>
		public bool NewBill(DataSet dsCode_DefRule)
		{
			// 把所有表格中的数据Clear, 包括单据中的各种档案表
			foreach(DataTable dt in dsCode_DefRule.Tables)
			dt.Rows.Clear();
			
			// 新增编码规则
			DataRow drNew = dsCode_DefRule.Tables[Code_DefRule.TABLENAME].NewRow();
			// Takes a fresh internal key first, because the visible DefRuleID on the next line is
			// generated from it.
			drNew["InDefRuleID"] = Sys_BillInIDValueManager.GetBillInIDValue(Code_DefRule.TABLENAME);
			drNew["DefRuleID"] = Sys_BillIDRuleManager.GetBillIDValue(Code_DefRule.TABLENAME, drNew["InDefRuleID"]);
			drNew["DoBillUser"] = UserInfo.InUserID;
			// The date is stored as text in SysParameter.DateFormat rather than as a DateTime
			// value.
			drNew["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			// A new rule starts with RatifyState 1, which is the value IsAgreeCode_DefRule later
			// reads back.
			drNew["RatifyState"] = 1;
			dsCode_DefRule.Tables[Code_DefRule.TABLENAME].Rows.Add(drNew);

			// 保存当前单据记录到对象中
			this.Record = dsCode_DefRule.Tables[Code_DefRule.TABLENAME];
			// Only the header table is bound here; the detail table is picked up lazily by
			// SaveBill.
			return true;
		}
        /// <summary>
        /// 将当前单据数据保存到数据库
        /// </summary>
        /// <returns>成功保存的记录数</returns>
		public virtual int SaveBill()
		{
			int result = 0;

			try
			{
				// Header and detail writes share this transaction, so either both commit or the
				// catch block rolls both back.
				this.BeginTransaction();

				// 保存主记录数据
				result = base.Save();
				
				// 保存编码规则明细
				if(this.LowerLever["Code_DefRuleDtl"].Record==null)
				{
					// After NewBill the detail Record is unset, so it is taken from the header's
					// own DataSet. That DataSet must therefore contain a Code_DefRuleDtl table.
					this.LowerLever["Code_DefRuleDtl"].Record = this.Record.DataSet.Tables["Code_DefRuleDtl"];
				}
				
				// GetChanges returns null when no row is Added, so the loop runs only if at least
				// one new detail row exists.
				if(this.LowerLever["Code_DefRuleDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow drCode_OperationOutStorageGoodsDtl in this.LowerLever["Code_DefRuleDtl"].Record.Rows)
					{
						// A new row whose SysNo converts to 0 gets the next number; a nonzero
						// SysNo set by the caller is kept.
						if ((drCode_OperationOutStorageGoodsDtl.RowState == DataRowState.Added) && (QConvert.ToInt32(drCode_OperationOutStorageGoodsDtl["SysNo"]).Equals(0)))
						{
							drCode_OperationOutStorageGoodsDtl["SysNo"] = this.GetBillSysNoValue("Code_DefRuleDtl");
						}

						// Deleted rows are skipped because ADO.NET does not allow writing to a
						// deleted row. Every other row is tied to the header key.
						if(drCode_OperationOutStorageGoodsDtl.RowState != DataRowState.Deleted)
							drCode_OperationOutStorageGoodsDtl["InDefRuleID"] = this.Record.Rows[0]["InDefRuleID"];

					}
				}
				// Details are saved after the header, so a newly inserted header already exists
				// when its items are written.
				base.Save(this.LowerLever["Code_DefRuleDtl"].Record);

				this.Commit();			   			  
				// Row states are reset only after the commit succeeds, so a failed save leaves the
				// pending changes visible to the catch block.
				this.Record.DataSet.AcceptChanges();
				return result;
			}

			catch(Exception err)
			{
				// RejectChanges undoes in-memory edits, including SysNo values assigned above,
				// before the database rollback. The exception is then rethrown to the caller.
				this.Record.DataSet.RejectChanges();
				this.Rollback();
				throw err;
			}				
		}	
		#endregion
		
		#region 公开接口
		
		/// <summary>
		/// 取得编码规则审核状态
		/// </summary>
		/// <returns>审核状态</returns>
		public object IsAgreeCode_DefRule(int inDefRuleID)
		{
			// Returns the raw RatifyState value as object; callers must convert it themselves.
			string selectSql = string.Format("select RatifyState from Code_DefRule where InDefRuleID={0}", inDefRuleID);
			return base.DataAccess.GetObject(selectSql);	
		}

		#endregion
		#region 添加
		/// <summary>
		/// 根据生产型商品编码规则ID返回生产型商品编码规则名称
		/// </summary>
		/// <returns>字段：DefRuleName编码规则名称</returns>
		public string GetDefRuleNameByID(int inDefRuleID)
		{
			string selectSql = string.Format("select DefRuleName from Code_DefRule where inDefRuleID='{0}'",inDefRuleID);
			object obj=base.DataAccess.GetObject(selectSql);
			return QConvert.ToString(obj);
		}
		/// <summary>
		/// 根据生产型商品编码规则DefRuleID 返回表Code_DefRuleId字段
		/// </summary>
		/// <param name="defRuleID">规则DefRuleID</param>
		/// <returns>字段：inDefRuleID</returns>
		public int IsExistinDefRuleID(string defRuleID)
		{
			string safeDefRuleID = defRuleID == null ? null : defRuleID.Replace("'", "''");
			// A row counts as live when Dr is NULL or any value other than 1, so soft-deleted
			// rules are ignored. Single quotes are doubled first, for example AB'C becomes AB''C
			// inside the literal.
			string sqlString=String.Format("select inDefRuleID from Code_DefRule where DefRuleID='{0}' and isNull(Dr,0)<>1 ",safeDefRuleID);
			object obj=base.DataAccess.GetObject(sqlString);
			// 0 means no live rule has this DefRuleID.
			if(obj==null)
				return 0;
			return QConvert.ToInt32(obj);
		}
		/// <summary>
		/// 添加生产型商品前缀插入方法
		/// </summary>
		/// <param name="defRuleID">条码规则ID可空</param>
		/// <param name="defRuleName">条码规则名字可空</param>
		/// <returns>DefRuleID需要编列</returns>
		public int InsertDefRuleID(String defRuleID,String defRuleName)
		{
			//返回自增列ID
			int inDefID=Sys_BillInIDValueManager.GetBillInIDValue(Code_DefRule.TABLENAME);
			string quotedDefRuleID = defRuleID == null ? null : defRuleID.Replace("'", "''");
			string quotedDefRuleName = defRuleName == null ? null : defRuleName.Replace("'", "''");
			// A positional insert, so it depends on Code_DefRule's column order: key, DefRuleID,
			// name, user, date, then two empty strings. A null argument is formatted as empty,
			// giving ''.
			string sqlString=String.Format("insert into dbo.Code_DefRule values({0},'{1}','{2}',{3},'{4}','{5}','{6}')"
											,inDefID,quotedDefRuleID,quotedDefRuleName,UserInfo.InUserID,DateTime.Now.ToString(SysParameter.DateFormat),"","");
			return base.DataAccess.Insert(sqlString);
		}
		#endregion
		
	}
}
