/*
 * Header-and-lines data object for CK_StorageCheckOut and its CK_StorageCheckOutDtl lines, built
 * on DataObjectBase. The constructor registers the table, keys and SQL with the base. Loading
 * fills both tables from one two-statement batch and binds them to Record and to the LowerLever
 * detail entry. NewBill and CopyBill only prepare rows in memory with fresh keys; SaveBill writes
 * the header and then the lines in one transaction. Every delete path is soft: it sets Dr=1 on the
 * lines, the header and the bill's Sys_Ratify rows.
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
	/// 业务数据集（单据）对象 - CK_StorageCheckOut
	/// </summary>
	public class CK_StorageCheckOut : DataObjectBase                                       
	{
		#region -- 参数 --

		public const string TABLENAME  = "CK_StorageCheckOut";
		/// <summary>
		/// Internal integer key, used as the SQL parameter in every statement here; ObjectID is the
		/// separate bill number column.
		/// </summary>
		public const string PRIMARYKEY = "InStorageCheckOutID";
		public const string INObjectID = "InStorageCheckOutID";
		public const string ObjectID   = "StorageCheckOutID";        
		/// <summary>
		/// Reads the header row only; the LoadDataByInObjectIDSql override uses its own query,
		/// which also brings in the lines.
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CK_StorageCheckOut where InStorageCheckOutID = @InStorageCheckOutID";       
		/// <summary>
		/// Marks the header and its ratify rows with Dr=1 but leaves the lines alone, unlike the
		/// statement that the DeleteByInObjectID overloads pass.
		/// </summary>
		public const string DELETE_BY_INBillID = "update CK_StorageCheckOut  set Dr=1   where InStorageCheckOutID = @InStorageCheckOutID update Sys_Ratify set Dr=1 where TableName='CK_StorageCheckOut' and KeyColumnName='InStorageCheckOutID' and KeyColumnValue=@InStorageCheckOutID";             		
	
		#endregion

		#region -- 构造器 --

		/// <summary>
		/// 构造器
		/// </summary>
		public CK_StorageCheckOut()
		{
			// The relation tells the base which table, keys and SQL statements this object uses.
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
		/// <param name="inObjectIDValue">单据唯一标识值</param>
		/// <param name="dsSource">目的表</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// With a null DataSet nothing is loaded and Record keeps its previous table.
			if (dsSource == null) return;

			// Two result sets in one batch: the header row, then its lines joined with goods and
			// unit views. Lines with Dr=1 are left out; a null Dr counts as live. The INNER JOINs
			// drop a line whose goods or goods base unit is missing. The LEFT JOIN keeps a line
			// that has no unit of its own. V_Base_Unit1 supplies the goods' base unit as
			// BaseUnitName, next to the line's own UnitName.
			string strSQL ="select * from CK_StorageCheckOut where InStorageCheckOutID = @InStorageCheckOutID "+
" SELECT CK_StorageCheckOutDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName "+
" FROM CK_StorageCheckOutDtl    INNER JOIN CK_StorageCheckOut ON CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID    INNER JOIN V_Base_Goods_Info ON CK_StorageCheckOutDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageCheckOutDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID  and (CK_StorageCheckOutDtl.Dr=0 or CK_StorageCheckOutDtl.Dr is null)";
			// The table names map onto the result sets in order, header first and lines second.
			LoadDataByInObjectIDSql(strSQL, inObjectIDValue, new string[] { TABLENAME, "CK_StorageCheckOutDtl" }, dsSource);			                  			

			this.Record = dsSource.Tables[TABLENAME];
			// Binding the lines here lets SaveBill write them back without using its fallback
			// lookup.
			base.LowerLever["CK_StorageCheckOutDtl"].Record = dsSource.Tables["CK_StorageCheckOutDtl"];
			
			// Marks the loaded rows Unchanged, so a later save writes only the user's edits.
			dsSource.AcceptChanges();
		}

		#endregion

		#region -- 删除 --

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <param name="inObjectIDValue">单据标识</param>
		/// <returns>成功否</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int RowMount = 0;
			// One batch soft-deletes the lines, the header and the Sys_Ratify rows for the same
			// key.
			DeleteByInObjectID("update CK_StorageCheckOutDtl  set Dr=1   from CK_StorageCheckOutDtl inner join CK_StorageCheckOut on CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID where  CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID update CK_StorageCheckOut  set Dr=1   where InStorageCheckOutID = @InStorageCheckOutID update Sys_Ratify set Dr=1 where TableName='CK_StorageCheckOut' and KeyColumnName='InStorageCheckOutID' and KeyColumnValue=@InStorageCheckOutID", inObjectIDValue);
			return RowMount;
		}

		/// <summary>
		/// 删除单个
		/// </summary>
		/// <returns>成功否</returns>
		public override int DeleteByInObjectID()
		{
			int RowMount;
			// With no loaded header row, the method returns 0 and the database is not touched.
			if (Record == null) return 0;
			if (Record.Rows == null) return 0;
			if (Record.Rows.Count <= 0) return 0;

			RowMount = 0;
			// The key comes from the first header row; any further rows in Record are ignored.
			RowMount = DeleteByInObjectID("update CK_StorageCheckOutDtl  set Dr=1   from CK_StorageCheckOutDtl inner join CK_StorageCheckOut on CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID where  CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID update CK_StorageCheckOut  set Dr=1   where InStorageCheckOutID = @InStorageCheckOutID update Sys_Ratify set Dr=1 where TableName='CK_StorageCheckOut' and KeyColumnName='InStorageCheckOutID' and KeyColumnValue=@InStorageCheckOutID", QConvert.ToInt32(Record.Rows[0]["InStorageCheckOutID"]));

			return RowMount;
		}

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <returns>返回删除的数量</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			int RowMount;
			// A null list deletes nothing and returns 0.
			if( deleteBill==null)return 0;
			 RowMount = 0;
			// Each item is converted with QConvert.ToInt32 and deleted in its own call; the counts
			// those calls return are summed.
			foreach (object item in deleteBill)
			{
				RowMount += DeleteByInObjectID("update CK_StorageCheckOutDtl  set Dr=1   from CK_StorageCheckOutDtl inner join CK_StorageCheckOut on CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID where  CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID update CK_StorageCheckOut  set Dr=1   where InStorageCheckOutID = @InStorageCheckOutID update Sys_Ratify set Dr=1 where TableName='CK_StorageCheckOut' and KeyColumnName='InStorageCheckOutID' and KeyColumnValue=@InStorageCheckOutID", QConvert.ToInt32(item));
			}
			return RowMount;
		}

		/// <summary>
		/// 删除多个
		/// </summary>
		/// <returns>返回删除的数量</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int RowMount;
			// Same as the ArrayList overload: a null array returns 0, and each key is deleted
			// separately.
			if (inObjectIDValues == null) return 0;
			RowMount = 0;
			foreach (object item in inObjectIDValues)
			{
				RowMount += DeleteByInObjectID("update CK_StorageCheckOutDtl  set Dr=1   from CK_StorageCheckOutDtl inner join CK_StorageCheckOut on CK_StorageCheckOutDtl.InStorageCheckOutID = CK_StorageCheckOut.InStorageCheckOutID where  CK_StorageCheckOut.InStorageCheckOutID = @InStorageCheckOutID update CK_StorageCheckOut  set Dr=1   where InStorageCheckOutID = @InStorageCheckOutID update Sys_Ratify set Dr=1 where TableName='CK_StorageCheckOut' and KeyColumnName='InStorageCheckOutID' and KeyColumnValue=@InStorageCheckOutID", QConvert.ToInt32(item));
			}
			return RowMount;
		}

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
		/// <param name="dsCK_StorageCheckOut">单据对象 - 表头部分</param>
		/// <returns>保存成功返回真，否则为假</returns>
		public bool NewBill(DataSet dsCK_StorageCheckOut)
		{
			// A null DataSet returns false and leaves Record unchanged.
			if(dsCK_StorageCheckOut == null)return false;

			// Every table in the set is emptied, the lines included, so the new bill starts with
			// no lines.
			foreach(DataTable item in dsCK_StorageCheckOut.Tables)
			{
				item.Rows.Clear();
			}

			DataRow irow = dsCK_StorageCheckOut.Tables[TABLENAME].NewRow();

			// The internal key has to be allocated first, because the bill number is derived from
			// it.
			irow["InStorageCheckOutID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);          
			irow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, irow["InStorageCheckOutID"]);
			irow["DoBillUser"] = UserInfo.InUserID;  
			// Dates are stored as strings in SysParameter.DateFormat, not as DateTime values.
			irow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			irow["CheckTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			irow["MUserDefDateTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			// New bills start with RatifyState 1; CopyBill uses the same value.
			irow["RatifyState"] = 1;
			irow["InComID"] = UserInfo.InCompanyID;
			irow["CheckUser"] = UserInfo.InUserID;
			irow["InDeptID"] = UserInfo.InDeptID;

			dsCK_StorageCheckOut.Tables[TABLENAME].Rows.Add(irow);
			// The row exists only in memory until SaveBill is called.
			Record = dsCK_StorageCheckOut.Tables[TABLENAME];
			
			return true;
		}
		
		/// <summary>
		///  复制单据
		/// </summary>
		/// <param name="dsCK_StorageCheckOut">单据对象 - 表头部分</param>
		/// <returns>复制成功返回真，否则为假</returns>
		public bool CopyBill(DataSet dsCK_StorageCheckOut)
		{
			if(dsCK_StorageCheckOut == null)return false;
			
			// The snapshot keeps the source values readable after the live tables are cleared
			// below.
			DataSet ds = dsCK_StorageCheckOut.Copy();

			dsCK_StorageCheckOut.Tables[TABLENAME].Clear();

			DataRow dr = dsCK_StorageCheckOut.Tables[TABLENAME].NewRow();
			// All header columns are copied from the snapshot, then the keys, users, dates,
			// department, company and ratify state are overwritten. MUserDefDateTime keeps the
			// source value, whereas NewBill resets it.
			foreach(DataColumn dc in dsCK_StorageCheckOut.Tables[TABLENAME].Columns)
			{
			   // The snapshot must hold at least one header row; with none, Rows[0] throws
			   // IndexOutOfRangeException.
			   dr[dc.ColumnName] = ds.Tables[TABLENAME].Rows[0][dc.ColumnName];
			}

			dr["InStorageCheckOutID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InStorageCheckOutID"]);
			dr["DoBillUser"] = UserInfo.InUserID;  
			dr["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["CheckTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
			dr["RatifyState"] = 1;
			dr["CheckUser"] = UserInfo.InUserID;
            dr["InDeptID"] = UserInfo.InDeptID;
			dr["InComID"] = UserInfo.InCompanyID;

			dsCK_StorageCheckOut.Tables[TABLENAME].Rows.Add(dr);
			Record = dsCK_StorageCheckOut.Tables[TABLENAME];

			// Lines are rebuilt from the snapshot. Each copy gets a new SysNo and the new header
			// key, so none of them points at the source bill.
			dsCK_StorageCheckOut.Tables["CK_StorageCheckOutDtl"].Clear();
			foreach(DataRow drow in ds.Tables["CK_StorageCheckOutDtl"].Rows)
			{
				DataRow drn = dsCK_StorageCheckOut.Tables["CK_StorageCheckOutDtl"].NewRow();
				
				foreach(DataColumn dc in dsCK_StorageCheckOut.Tables["CK_StorageCheckOutDtl"].Columns)
				{
					drn[dc.ColumnName] = drow[dc.ColumnName];
				}
	
				// Because each line gets a nonzero SysNo here, SaveBill's SysNo==0 check leaves
				// these copies alone.
				drn["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageCheckOutDtl");
				// This stores the new header's key into the line's InStorageCheckOutID.
				drn["InStorageCheckOutID"] = dr["InStorageCheckOutID"];

				dsCK_StorageCheckOut.Tables["CK_StorageCheckOutDtl"].Rows.Add(drn);
				// This is set inside the loop, so with no lines the detail binding is not touched
				// and SaveBill falls back to the table in the DataSet.
				base.LowerLever["CK_StorageCheckOutDtl"].Record = dsCK_StorageCheckOut.Tables["CK_StorageCheckOutDtl"];
			}

			ds.Dispose();
			return true;
		}
		
		/// <summary>
		/// 保存
		/// </summary>
		/// <returns>成功否</returns>
		public virtual int SaveBill()
		{                     
			// Returns the header row count from Save(); the rows written for the lines are not
			// added to it.
			int RowMount = 0;

			// With no header table nothing is saved and 0 is returned, before any transaction is
			// started.
			if (Record == null) return 0;
			if (Record.Rows == null) return 0;

			// The user's edits with their row states, put back if the save fails: the adapter has
			// already accepted the rows it wrote before the failure.
			DataSet dsBeforeSave = Record.DataSet.Copy();
			try
			{
				// The header and its lines are committed or rolled back together.
				BeginTransaction();

				RowMount = Save();

				// Fallback for when no load or copy has bound the lines, for example right after
				// NewBill.
				if(base.LowerLever["CK_StorageCheckOutDtl"].Record == null)
				{
					base.LowerLever["CK_StorageCheckOutDtl"].Record = this.Record.DataSet.Tables["CK_StorageCheckOutDtl"]; 
				}

				// Keys are assigned only when some line was added. Added lines get a SysNo if
				// theirs is 0, and every line that is not deleted receives the header key.
				if (base.LowerLever["CK_StorageCheckOutDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{								               
					foreach (DataRow iRsd in base.LowerLever["CK_StorageCheckOutDtl"].Record.Rows)
					{
						if (iRsd.RowState == DataRowState.Added && QConvert.ToInt32(iRsd["SysNo"]).Equals(0))
						{
							 iRsd["SysNo"] = GetBillSysNoValue("CK_StorageCheckOutDtl");
						}
						// Deleted rows are skipped because reading or writing their values throws
						// DeletedRowInaccessibleException.
						if(iRsd.RowState!=DataRowState.Deleted) iRsd["InStorageCheckOutID"] = this.Record.Rows[0]["InStorageCheckOutID"];
					}
				}
				Save(base.LowerLever["CK_StorageCheckOutDtl"].Record);
				Commit();

				// Rows are accepted only after the commit succeeds, so a failure never leaves them
				// marked saved.
				Record.DataSet.AcceptChanges();
				return RowMount;
			}
			catch (Exception er)
			{
				// The snapshot is merged back so the user's edits and row states return as they
				// were before the save, then the transaction is rolled back and the error is
				// rethrown.
				Record.DataSet.Clear();
				Record.DataSet.Merge(dsBeforeSave);
				Rollback();
				throw (er);
			}
		}		

		#endregion
	}
}
