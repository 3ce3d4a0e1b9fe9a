/*
 * Represents one planned-inbound bill: a CK_PlanIn header row kept in Record, plus CK_PlanInDtl
 * rows kept in the LowerLever entry of that name, both in one DataSet supplied by the caller.
 * Loading fills both tables and accepts the changes. NewBill and CopyBill build a fresh header
 * with newly allocated IDs and default values, and CopyBill also clones the details. SaveBill then
 * writes header and details in one transaction, numbering new detail rows and stamping them with
 * the header's inner ID. Deletion sets Dr=1 on details, header and the bill's Sys_Ratify record
 * instead of removing rows.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
	public class CK_PlanIn : DataObjectBase
	{
		#region 数据库基本字段定义

		/// <summary>
		/// 对应的数据库表 CK_PlanIn
		/// </summary>
		public const string TABLENAME = "CK_PlanIn";

		/// <summary>
		/// 主键 InPlanInID
		/// </summary>
		public const string PRIMARYKEY = "InPlanInID" ;

		/// <summary>
		/// 内单据编号 InPlanInID
		/// </summary>
		public const string INObjectID = "InPlanInID" ;

		/// <summary>
		/// 单据编号 PlanInID
		/// </summary>
		public const string ObjectID = "PlanInID" ;

		/// <summary>
		/// 主表查询的SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CK_PlanIn where InPlanInID = @InPlanInID";

		/// <summary>
		/// 数据库中，删除主、子表的SQL;需要自定义
		/// </summary>
		public const string DELETE_BY_INBillID ="update CK_PlanIn  set Dr=1   where InPlanInID = @InPlanInID update Sys_Ratify set Dr=1 where TableName='CK_PlanIn' and KeyColumnName='InPlanInID' and KeyColumnValue=@InPlanInID";

		#endregion
		
		#region 构造函数

		/// <summary>
		/// Registers the relation the base class uses for its default loads and deletes. Its delete
		/// SQL marks only the header and the Sys_Ratify row, while the overrides below also mark
		/// the details.
		/// </summary>
		public CK_PlanIn() 
		{
			DataObjectRelation objRel = new DataObjectRelation();
			objRel.TableName = TABLENAME;
			objRel.BillID = ObjectID;
			objRel.RelParam = INObjectID ;
			objRel.PrimaryKey = PRIMARYKEY;
			objRel.LoadData_By_RelSql  = SELECT_BY_INBillID;
			objRel.Delete_By_RelSql = DELETE_BY_INBillID ;
			this.DORelation = objRel;
		}

		#endregion
		
		#region 数据查询、删除、保存等操作相关方法，先从数据库中查询一个空表结构的DataSet，结构填加一条新的数据，最后一并保存数据库中

		/// <summary>
		/// 通过单据内码查询单据信息
		/// </summary>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <param name="dsSource">需要填充的Dataset</param>

		public override void LoadDataByInObjectIDSql(int inObjectIDValue, System.Data.DataSet dsSource)
		{
			if(dsSource==null) return;
			
			// The batch holds two SELECTs, header then detail, in the order of the table names
			// passed with it. A detail row is loaded only if it is not flagged Dr=1 and its goods
			// exist in V_Base_Goods_Info, because of the inner join; a missing unit still keeps
			// the row, with a null UnitName.
			LoadDataByInObjectIDSql("select * from CK_PlanIn where InPlanInID = @InPlanInID SELECT CK_PlanInDtl.*,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CK_PlanInDtl INNER JOIN CK_PlanIn ON CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID INNER JOIN V_Base_Goods_Info ON CK_PlanInDtl.InGoodsID = V_Base_Goods_Info.InGoodsID LEFT JOIN V_Base_Unit ON CK_PlanInDtl.InUnitID=V_Base_Unit.InUnitID WHERE   CK_PlanIn.InPlanInID = @InPlanInID  and (CK_PlanInDtl.Dr=0 or CK_PlanInDtl.Dr is null)", inObjectIDValue, new string[]{TABLENAME,"CK_PlanInDtl"}, dsSource);
			Record = dsSource.Tables[TABLENAME] ;
			this.LowerLever["CK_PlanInDtl"].Record = dsSource.Tables["CK_PlanInDtl"];
			// Accepting changes marks all loaded rows Unchanged, so a later SaveBill writes only
			// the edits made afterwards.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 通过单据内码删除该对象
		/// </summary>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <returns>返回删除的记录数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rowAffcte = 0;  
			// One batch flags the details, then the header, then the ratify record with Dr=1, all
			// bound to the same @InPlanInID value.
			rowAffcte = base.DeleteByInObjectID("update CK_PlanInDtl  set Dr=1  from CK_PlanInDtl inner join CK_PlanIn on CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID where  CK_PlanIn.InPlanInID = @InPlanInID update CK_PlanIn  set Dr=1   where InPlanInID = @InPlanInID update Sys_Ratify set Dr=1 where TableName='CK_PlanIn' and KeyColumnName='InPlanInID' and KeyColumnValue=@InPlanInID", inObjectIDValue);
			return rowAffcte;
		}
		
		/// <summary>
		/// 删除当前该对象
		/// </summary>
		/// <returns>返回删除的记录数</returns>
		public override int DeleteByInObjectID()
		{
			// With no header row loaded there is nothing to delete and 0 is returned; otherwise
			// the ID comes from the first header row.
			if(Record==null) return 0;
			if(Record.Rows==null) return 0;
			if(Record.Rows.Count==0) return 0;

			int rowAffcte = 0;  
			rowAffcte = base.DeleteByInObjectID("update CK_PlanInDtl  set Dr=1  from CK_PlanInDtl inner join CK_PlanIn on CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID where  CK_PlanIn.InPlanInID = @InPlanInID update CK_PlanIn  set Dr=1   where InPlanInID = @InPlanInID update Sys_Ratify set Dr=1 where TableName='CK_PlanIn' and KeyColumnName='InPlanInID' and KeyColumnValue=@InPlanInID", QConvert.ToInt32(Record.Rows[0]["InPlanInID"]));
			return rowAffcte;
		}

		/// <summary>
		/// 通过单据内码批量删除单据
		/// </summary>
		/// <param name="deleteBill">单据内码集</param>
		/// <returns>返回删除的记录数</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill==null) return 0;
			int rowAffcte  = 0;
			// Each ID is soft-deleted by its own call and the affected counts are summed; an empty
			// list returns 0.
			foreach(object obj in deleteBill)
			{
				rowAffcte += base.DeleteByInObjectID("update CK_PlanInDtl  set Dr=1  from CK_PlanInDtl inner join CK_PlanIn on CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID where  CK_PlanIn.InPlanInID = @InPlanInID update CK_PlanIn  set Dr=1   where InPlanInID = @InPlanInID update Sys_Ratify set Dr=1 where TableName='CK_PlanIn' and KeyColumnName='InPlanInID' and KeyColumnValue=@InPlanInID", QConvert.ToInt32(obj));
			}
			return rowAffcte;
		}
		/// <summary>
		/// 通过单据IN码批量删除单据
		/// </summary>
		/// <param name="inObjectIDValues">单据IN码集</param>
		/// <returns>返回删除的记录数</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if(inObjectIDValues==null) return 0;
			int rowAffcte  = 0;
			
			foreach(object obj in inObjectIDValues)
			{
				rowAffcte += base.DeleteByInObjectID("update CK_PlanInDtl  set Dr=1  from CK_PlanInDtl inner join CK_PlanIn on CK_PlanInDtl.InPlanInID = CK_PlanIn.InPlanInID where  CK_PlanIn.InPlanInID = @InPlanInID update CK_PlanIn  set Dr=1   where InPlanInID = @InPlanInID update Sys_Ratify set Dr=1 where TableName='CK_PlanIn' and KeyColumnName='InPlanInID' and KeyColumnValue=@InPlanInID", QConvert.ToInt32(obj));
			}
			return rowAffcte;
		}

		/// <summary>
		/// 查询当前公司下所有该类别的单据
		/// </summary>
		/// <returns>返回该单据类别的所有单据</returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		/// <summary>
		/// 新开一张单据
		/// </summary>
		/// <returns>返回新开单据的DATATABLE</returns>
		public bool NewBill(System.Data.DataSet dsCK_PlanIn )
		{
			if(dsCK_PlanIn==null) return false;
			// All tables are emptied first, so details from a previously shown bill are dropped
			// before the new header is added.
			foreach(DataTable dt in dsCK_PlanIn.Tables)
			{
				dt.Rows.Clear();
			}

			System.Data.DataRow dr = dsCK_PlanIn.Tables[TABLENAME].NewRow();
			dr["InPlanInID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr["InPlanInID"]) ;
			dr["DoBillUser"] = UserInfo.InUserID;
			dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dr["PlanBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
			// A new bill starts in the OnDeal ratify state. Maker, user, department and company
			// come from the signed-in user, and both dates use the system date format.
			dr["RatifyState"] = (int)Ratifystate.OnDeal ;
			dr["InUserID"] = UserInfo.InUserID;
			dr["InDeptID"] = UserInfo.InDeptID;
			dr["InComID"] = UserInfo.InCompanyID ;
			dsCK_PlanIn.Tables[TABLENAME].Rows.Add(dr);
			Record = dsCK_PlanIn.Tables[TABLENAME];
			return true;
		}
		/// <summary>
		/// 复制出来一张单据
		/// </summary>
		/// <returns>返回复制出来的DATATABLE</returns>
		public bool CopyBill(System.Data.DataSet dsCK_PlanIn)
		{
			if(dsCK_PlanIn==null) return false;
			// The snapshot is taken before clearing, because header values and details are read
			// back from it. Rows[0] requires the source to hold at least one header row.
			DataSet dataSource = dsCK_PlanIn.Copy();
			dsCK_PlanIn.Tables[TABLENAME].Clear();
			System.Data.DataRow dr = dsCK_PlanIn.Tables[TABLENAME].NewRow();
			foreach(System.Data.DataColumn dc in dsCK_PlanIn.Tables[TABLENAME].Columns)
			{
				// TotalFinishQuantity is not copied, so the new header keeps that column's default
				// instead of the source value.
				if(dc.ColumnName.Equals("TotalFinishQuantity")) continue;
				dr[dc.ColumnName] = dataSource.Tables[TABLENAME].Rows[0][dc.ColumnName];
			}
			dr["InPlanInID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr["InPlanInID"]) ;
			dr["DoBillUser"] = UserInfo.InUserID;
			dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dr["PlanBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dr["RatifyState"] = (int)Ratifystate.OnDeal ;
			dr["InUserID"] = UserInfo.InUserID;
			dr["InDeptID"] = UserInfo.InDeptID;
			dr["InComID"] = UserInfo.InCompanyID ;
			dsCK_PlanIn.Tables[TABLENAME].Rows.Add(dr);
			Record = dsCK_PlanIn.Tables[TABLENAME];
			dsCK_PlanIn.Tables["CK_PlanInDtl"].Clear();
			foreach(DataRow drLowerLvel in dataSource.Tables["CK_PlanInDtl"].Rows)
			{
				DataRow drNew = dsCK_PlanIn.Tables["CK_PlanInDtl"].NewRow();
				foreach(DataColumn dc in dsCK_PlanIn.Tables["CK_PlanInDtl"].Columns)
				{
					// FinishQuantity is skipped the same way, and each detail gets a fresh SysNo
					// so no copied row shares a key with its source.
					if(dc.ColumnName.Equals("FinishQuantity")) continue;
					drNew[dc.ColumnName] = drLowerLvel[dc.ColumnName];
				}
				drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_PlanInDtl");
				// The foreign key is copied directly from the new header's dr["InPlanInID"].
				drNew["InPlanInID"] = dr["InPlanInID"] ;
				dsCK_PlanIn.Tables["CK_PlanInDtl"].Rows.Add(drNew);
				// The detail table is bound inside the loop, so with no source details it stays
				// unbound here, and SaveBill binds it later if it is still null.
				this.LowerLever["CK_PlanInDtl"].Record = dsCK_PlanIn.Tables["CK_PlanInDtl"];
			}
			dataSource.Dispose();
			return true;
		}
		#endregion

		#region 数据保存到数据库中
		/// <summary>
		/// 保存单据信息
		/// </summary>
		/// <returns>返回操作影响的记录数</returns>
		public virtual  int SaveBill()
		{
			int rowsAffected = 0;
			if(Record==null) return 0;
			if(Record.Rows==null) return 0;
			try
			{
				this.BeginTransaction();
				// The header is saved first, and the returned count comes from this header save
				// only, not from the detail rows.
				rowsAffected = base.Save();
				if(this.LowerLever["CK_PlanInDtl"].Record==null)
				{
					this.LowerLever["CK_PlanInDtl"].Record = Record.DataSet.Tables["CK_PlanInDtl"];
				}
				// New SysNo values and the header link are applied only when added detail rows
				// exist; if rows were only edited or deleted, the loop is skipped.
				if(this.LowerLever["CK_PlanInDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					foreach(DataRow dr in this.LowerLever["CK_PlanInDtl"].Record.Rows)
					{
						// Only added rows still holding 0 get a number, so rows already numbered
						// by CopyBill or the caller keep theirs.
						if(dr.RowState==DataRowState.Added&&QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"]=GetBillSysNoValue("CK_PlanInDtl");
						}
						// Deleted rows are skipped because reading or writing their values throws;
						// every other row is pointed at the header's inner ID.
						if(dr.RowState!=DataRowState.Deleted)
                        	dr["InPlanInID"] = Record.Rows[0]["InPlanInID"] ;
					}
				}
				base.Save(this.LowerLever["CK_PlanInDtl"].Record);
				this.Commit();
				// Accepting changes after Commit makes the saved rows Unchanged, so a second
				// SaveBill does not write them again.
				Record.DataSet.AcceptChanges();
				return rowsAffected;
			}
			catch(Exception error)
			{
				// RejectChanges discards the user's edits along with the numbering done above;
				// then the transaction is rolled back and the error rethrown.
				Record.DataSet.RejectChanges();
				this.Rollback();
				throw error;
			}

		}
		#endregion
	    public DataTable GetNoPlanInTip(string filter)
        {
            // Passes the filter string as the only argument to proc_GetCKPlanNoIn and returns its
            // table.
            return this.DataAccess.GetDataTableByProc("[proc_GetCKPlanNoIn]", new string[]{filter});   
        }
	}

}
