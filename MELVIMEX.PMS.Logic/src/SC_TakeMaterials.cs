// 源文件名:SC_TakeMaterialsManager.cs


using System;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using System.Collections;
using System.Data;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 领料单
	/// </summary>
	public class SC_TakeMaterials:DataObjectBase 
	{
        /// <summary>
        /// Column and table names used by the relation setup and by the bill methods below. Both
        /// PRIMARYKEY and INObjectID point at the internal ID column, while ObjectID is the
        /// separate bill-number column.
        /// </summary>
        public const string TABLENAME = "SC_TakeMaterials";
	    public const string PRIMARYKEY = "InTakeMaterialsID";
        public const string INObjectID = "InTakeMaterialsID";
        public const string ObjectID = "TakeMaterialsID";   
		public const string SELECT_BY_INBillID = @"select * from SC_TakeMaterials where InTakeMaterialsID = @InTakeMaterialsID";
        /// <summary>
        /// A single batch of two updates: the header row gets Dr=1 and so do the Sys_Ratify rows
        /// recorded for this table and key value. Rows are flagged, not removed.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update SC_TakeMaterials  set Dr=1   where InTakeMaterialsID = @InTakeMaterialsID update Sys_Ratify set Dr=1 where TableName='SC_TakeMaterials' and KeyColumnName='InTakeMaterialsID' and KeyColumnValue=@InTakeMaterialsID";

		/// <summary>
		/// 构造函数
		/// </summary>
		public SC_TakeMaterials()
		{
            // Registers the table, key columns and the load and delete SQL with the base class
            // through DORelation, so base-class operations know which table and parameter to use.
            DataObjectRelation DO =new DataObjectRelation();
			DO.TableName = TABLENAME;
			DO.BillID    = ObjectID;
			DO.RelParam  = "InTakeMaterialsID";
			DO.PrimaryKey= "InTakeMaterialsID";
			DO.LoadData_By_RelSql = SELECT_BY_INBillID;
			DO.Delete_By_RelSql   = DELETE_BY_INBillID;
			this.DORelation = DO;
		}

		/// <summary>
		/// 根据InBillID装载单据
		/// </summary>
		/// <param name="inObjectIDValue">单头ID</param>
		/// <param name="dsSource">在哪个数据集操作</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Two SELECT statements in one batch. The first returns the header row. The second
			// returns its detail rows joined to goods and unit info, keeping only rows whose Dr is
			// 0 or NULL.
			string sql = @"select * from SC_TakeMaterials where InTakeMaterialsID = @InTakeMaterialsID "+
                @"SELECT SC_TakeMaterialsDtl.*,    GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 FROM SC_TakeMaterialsDtl INNER JOIN SC_TakeMaterials ON SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID INNER JOIN V_Base_Goods_Info ON SC_TakeMaterialsDtl.InGoodsID = V_Base_Goods_Info.InGoodsID LEFT JOIN V_Base_Unit ON SC_TakeMaterialsDtl.InUnitID=V_Base_Unit.InUnitID WHERE   SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID  and (SC_TakeMaterialsDtl.Dr=0 or SC_TakeMaterialsDtl.Dr is null)";

			// The table-name array is in the same order as the batch's result sets, so the header
			// fills the SC_TakeMaterials table and the details fill SC_TakeMaterialsDtl.
			base.LoadDataByInObjectIDSql(sql,   inObjectIDValue, new string[]{TABLENAME,"SC_TakeMaterialsDtl"}, dsSource);
            Record = dsSource.Tables[TABLENAME];
			// Points the detail child object at the freshly loaded detail table. This needs an
			// entry registered under the key SC_TakeMaterialsDtl in LowerLever.
			this.LowerLever["SC_TakeMaterialsDtl"].Record = dsSource.Tables["SC_TakeMaterialsDtl"];
            // Marks every loaded row Unchanged, so a later SaveBill does not treat rows just read
            // from the database as new inserts.
            dsSource.AcceptChanges();
		}

        /// <summary>
        /// 利用对象ObjectID属性删除
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            // One batch flags the detail rows, then the header, then the Sys_Ratify rows, each
            // with Dr=1, all for the same @InTakeMaterialsID.
            base.DeleteByInObjectID(@"update SC_TakeMaterialsDtl  set Dr=1   from SC_TakeMaterialsDtl inner join SC_TakeMaterials on SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID where  SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID update SC_TakeMaterials  set Dr=1   where InTakeMaterialsID = @InTakeMaterialsID update Sys_Ratify set Dr=1 where TableName='SC_TakeMaterials' and KeyColumnName='InTakeMaterialsID' and KeyColumnValue=@InTakeMaterialsID", inObjectIDValue);
            return result;
        }

		/// <summary>
		/// 删除当前单据
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int result = 0;
			// Only the first header row of Record is used. With no rows there is nothing to delete
			// and the method returns 0.
			if(Record.Rows.Count > 0)
			{
			    result = base.DeleteByInObjectID(@"update SC_TakeMaterialsDtl  set Dr=1   from SC_TakeMaterialsDtl inner join SC_TakeMaterials on SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID where  SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID update SC_TakeMaterials  set Dr=1   where InTakeMaterialsID = @InTakeMaterialsID update Sys_Ratify set Dr=1 where TableName='SC_TakeMaterials' and KeyColumnName='InTakeMaterialsID' and KeyColumnValue=@InTakeMaterialsID", QConvert.ToInt32(Record.Rows[0]["InTakeMaterialsID"]));
			    return result;
			}
			return 0;
		}
		/// <summary>
		/// 删除多个单据
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int  DeleteByInObjectID(ArrayList deleteBill)
		{
			// A null list returns 0 before the loop starts.
			if(deleteBill==null) return 0;
			int  result = 0;
			foreach( object obj in deleteBill )
			{
			    // Each element is converted with QConvert.ToInt32 and deleted on its own. The
			    // per-ID counts are added up, so deleting IDs 5 and 7 with counts 3 and 4 returns
			    // 7.
			    result += base.DeleteByInObjectID(@"update SC_TakeMaterialsDtl  set Dr=1   from SC_TakeMaterialsDtl inner join SC_TakeMaterials on SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID where  SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID update SC_TakeMaterials  set Dr=1   where InTakeMaterialsID = @InTakeMaterialsID update Sys_Ratify set Dr=1 where TableName='SC_TakeMaterials' and KeyColumnName='InTakeMaterialsID' and KeyColumnValue=@InTakeMaterialsID", QConvert.ToInt32(obj));
			}
			return result;
		}
		/// <summary>
		/// 删除多个单据
		/// </summary>
		/// <param name="inObjectIDValues">对象ID组</param>
		/// <returns></returns>
		public int  DeleteByInObjectID(int[] inObjectIDValues)
		{
			int  result = 0;
			// Each ID is deleted on its own and the affected-row counts are summed, as in the
			// ArrayList overload.
			foreach( object obj in inObjectIDValues )
			{
			    result += base.DeleteByInObjectID(@"update SC_TakeMaterialsDtl  set Dr=1   from SC_TakeMaterialsDtl inner join SC_TakeMaterials on SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID where  SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID update SC_TakeMaterials  set Dr=1   where InTakeMaterialsID = @InTakeMaterialsID update Sys_Ratify set Dr=1 where TableName='SC_TakeMaterials' and KeyColumnName='InTakeMaterialsID' and KeyColumnValue=@InTakeMaterialsID", QConvert.ToInt32(obj));
			}
			return result;
		}

        /// <summary>
        /// 获取所有的领料单数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        /// <summary>
        /// "增加"初始化数据用，将DataSet传入方法中
        /// </summary>
        /// <param name="dsSC_TakeMaterials"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsSC_TakeMaterials)
        {
            //清空Set中的数据
            foreach (DataTable dt in dsSC_TakeMaterials.Tables)
            {
                // Removes every row from every table in the set, header and detail alike, so the
                // set holds only the new bill afterwards.
                dt.Rows.Clear();
            }

            DataRow drNew = dsSC_TakeMaterials.Tables[TABLENAME].NewRow();

            // The internal ID is assigned first because the bill number on the next line is
            // derived from it.
            drNew["InTakeMaterialsID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InTakeMaterialsID"]);
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drNew["TakeMaterialsDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // New bills start with RatifyState 1. Together with the creator, dates, department and
            // company, these are the defaults of a new bill.
            drNew["RatifyState"] = 1;//新建一张单据时，初始审核状态设置为未审核
            drNew["TakeUser"] = UserInfo.InUserID;//领料人默认为操作员
            drNew["InDeptID"] = UserInfo.InDeptID;
            drNew["InComID"] = UserInfo.InCompanyID;

            dsSC_TakeMaterials.Tables[TABLENAME].Rows.Add(drNew);

            // Record now points at the header table with the single new Added row, which SaveBill
            // will insert.
            Record = dsSC_TakeMaterials.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// "复制"初始化参数数据用，将DataSet传入方法中
        /// </summary>
        /// <param name="dsSC_TakeMaterials"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsSC_TakeMaterials)
        {
            // A null set returns false before anything is cleared.
            if (dsSC_TakeMaterials == null)
            {
                return false;
            }

            // The copy is taken before the header is cleared, because the new row's values are
            // read from it. The source set must have at least one header row.
            DataSet dsSource = dsSC_TakeMaterials.Copy();//复制原来的数据备用
            dsSC_TakeMaterials.Tables[TABLENAME].Clear();//删除原来数据

            DataRow drNew = dsSC_TakeMaterials.Tables[TABLENAME].NewRow();
            foreach (DataColumn dc in dsSC_TakeMaterials.Tables[TABLENAME].Columns)
            {
                // Every header column is copied from the first source row. The lines after this
                // overwrite only the identity, creator, date, status and taker fields, so fields
                // such as InDeptID and InComID keep the source bill's values.
                drNew[dc.ColumnName] = dsSource.Tables[TABLENAME].Rows[0][dc.ColumnName];
            }

            // Same ordering as NewBill: new internal ID first, then the bill number derived from
            // it.
            drNew["InTakeMaterialsID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drNew["InTakeMaterialsID"]);
            drNew["DoBillUser"] = UserInfo.InUserID;//新建一张单据时，制单人为当前操作员
            drNew["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//New一张单据时，制单日期为当前系统日期
            drNew["TakeMaterialsDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//New一张单据时，领用日期为当前系统日期
            drNew["RatifyState"] = 1;//新建一张单据时，初始审核状态设置为未审核
            drNew["TakeUser"] = UserInfo.InUserID;//领料人默认为操作员
           

            dsSC_TakeMaterials.Tables[TABLENAME].Rows.Add(drNew);
            Record = dsSC_TakeMaterials.Tables[TABLENAME];

            #region 复制明细
            // Old detail rows are cleared from the working set. They are read back from the copied
            // set in the loop below.
            dsSC_TakeMaterials.Tables[SC_TakeMaterialsDtl.TABLENAME].Clear();
            foreach (DataRow dr in dsSource.Tables[SC_TakeMaterialsDtl.TABLENAME].Rows)
            {
                DataRow drDtl = dsSC_TakeMaterials.Tables[SC_TakeMaterialsDtl.TABLENAME].NewRow();
                foreach (DataColumn dc in dsSC_TakeMaterials.Tables[SC_TakeMaterialsDtl.TABLENAME].Columns)
                {
                    drDtl[dc.ColumnName] = dr[dc.ColumnName];
                }
                // Each copied detail row gets its own new SysNo, so none keeps the source row's
                // key.
                drDtl["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(SC_TakeMaterialsDtl.TABLENAME);
                // Re-parents the detail row under the new header's internal ID.
                drDtl["InTakeMaterialsID"] = drNew["InTakeMaterialsID"];
                dsSC_TakeMaterials.Tables[SC_TakeMaterialsDtl.TABLENAME].Rows.Add(drDtl);
				// This is inside the loop, so the detail child's Record is only assigned when the
				// source bill has at least one detail row. SaveBill falls back to the set's detail
				// table when it is still null.
				this.LowerLever[SC_TakeMaterialsDtl.TABLENAME].Record = dsSC_TakeMaterials.Tables[SC_TakeMaterialsDtl.TABLENAME];
            }
            #endregion

            // The backup set is no longer needed once the header and details have been copied.
            dsSource.Dispose();
            return true;
        }

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int result = 0;
			try
			{
				// Header and detail saves share one transaction, so they commit or roll back
				// together.
				BeginTransaction();
				// The header is saved first, and only its count becomes the return value. The
				// detail save's count is not added.
				result = base.Save();

				// If no load or copy has set the detail Record, the detail table is taken from the
				// same DataSet as the header.
				if(this.LowerLever["SC_TakeMaterialsDtl"].Record==null)
				{
				   this.LowerLever["SC_TakeMaterialsDtl"].Record = Record.DataSet.Tables["SC_TakeMaterialsDtl"];
				}
				// The fix-up loop only runs when the detail table has at least one Added row.
				if(this.LowerLever["SC_TakeMaterialsDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					foreach(DataRow dr in this.LowerLever["SC_TakeMaterialsDtl"].Record.Rows)
					{
						// Added rows still carrying SysNo 0 get a new number. Rows already
						// numbered, such as those from CopyBill, keep theirs. Checking Added first
						// also keeps the SysNo read off deleted rows.
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"] = GetBillSysNoValue("SC_TakeMaterialsDtl");
						}
					    // Deleted rows are skipped because their current values cannot be written.
					    // Every other row is tied to the header's internal ID before the detail
					    // save.
					    if (dr.RowState != DataRowState.Deleted) dr["InTakeMaterialsID"] = Record.Rows[0]["InTakeMaterialsID"];
				    }
				}
				// Saves the detail table inside the same transaction after the header.
				base.Save(this.LowerLever["SC_TakeMaterialsDtl"].Record);
				
				base.Commit();
                // Accepting changes only after commit marks the saved rows Unchanged, so a repeat
                // save does not write them again.
                Record.DataSet.AcceptChanges();
				return result;
			}
			catch(Exception ex)
			{
				// On any failure all pending edits in the set are discarded, the transaction is
				// rolled back and the exception is rethrown to the caller.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
		/// <summary>
		/// 判读数据是否被他人修改
		/// </summary>
		/// <returns></returns>
		public virtual bool IsMulitUserUpdated()
		{
			// Returns true when no conflict is found. It returns false, after discarding local
			// edits, when the stored copy differs.
			bool returnValue = true;
			// Without a Record there is nothing to compare, so the result is true.
			if (Record == null || Record.Rows == null)
				return true;
			// Only modified header rows trigger the check. Changes that touch detail rows alone
			// leave the result at true.
			if (Record.GetChanges(DataRowState.Modified) != null)
			{
				// Clone copies the set's schema without its rows, giving an empty set with
				// matching tables for the reload.
				DataSet dsModified = Record.DataSet.Clone();
				string sql = @"select * from SC_TakeMaterials where InTakeMaterialsID = @InTakeMaterialsID " +
                    @"SELECT SC_TakeMaterialsDtl.*,    GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 FROM SC_TakeMaterialsDtl INNER JOIN SC_TakeMaterials ON SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID INNER JOIN V_Base_Goods_Info ON SC_TakeMaterialsDtl.InGoodsID = V_Base_Goods_Info.InGoodsID LEFT JOIN V_Base_Unit ON SC_TakeMaterialsDtl.InUnitID=V_Base_Unit.InUnitID WHERE   SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID  and (SC_TakeMaterialsDtl.Dr=0 or SC_TakeMaterialsDtl.Dr is null)";
				// Reloads the current database copy of this bill, header and live details, into
				// the cloned set using the same two-query batch as LoadDataByInObjectIDSql.
				base.LoadDataByInObjectIDSql(sql, QConvert.ToInt32(Record.Rows[0]["InTakeMaterialsID"]), new string[]{TABLENAME,"SC_TakeMaterialsDtl"}, dsModified);
				// Passes the local and reloaded sets with the header and detail table names to
				// JudgeDataRowHasModify. A true result is treated as a conflict.
				bool result = JudgeDataRowHasModify(Record.DataSet, dsModified, TABLENAME, "SC_TakeMaterialsDtl");
				if(result)
				{
					// On a conflict every local edit in the set is thrown away before false is
					// returned.
					Record.DataSet.RejectChanges();
					returnValue = false;
				}
			}
			return returnValue;
		}
	}
	/// <summary>
	/// 领料单明细
	/// </summary>
	public class SC_TakeMaterialsDtl:DataObject
	{
        /// <summary>
        /// The detail table's key is SysNo, and it is linked to the header through
        /// InTakeMaterialsID.
        /// </summary>
        public const string TABLENAME = "SC_TakeMaterialsDtl";
	    public const string PRIMARYKEY = "SysNo";
	    public const string FOREIGNKEY = "InTakeMaterialsID";
        public const string INBillID = "InTakeMaterialsID";
        public const string BillID = "TakeMaterialsID";
        /// <summary>
        /// Loads a header's detail rows with goods and unit information. Rows whose Dr is 1 are
        /// excluded.
        /// </summary>
        public const string SELECT_BY_INBillID = @"SELECT SC_TakeMaterialsDtl.*,    GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 FROM SC_TakeMaterialsDtl INNER JOIN SC_TakeMaterials ON SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID INNER JOIN V_Base_Goods_Info ON SC_TakeMaterialsDtl.InGoodsID = V_Base_Goods_Info.InGoodsID LEFT JOIN V_Base_Unit ON SC_TakeMaterialsDtl.InUnitID=V_Base_Unit.InUnitID WHERE   SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID  and (SC_TakeMaterialsDtl.Dr=0 or SC_TakeMaterialsDtl.Dr is null)";
        /// <summary>
        /// Flags every detail row of one header with Dr=1 by joining on the header's internal ID.
        /// </summary>
        public const string DELETE_BY_INBillID   = @"update SC_TakeMaterialsDtl  set Dr=1   from SC_TakeMaterialsDtl inner join SC_TakeMaterials on SC_TakeMaterialsDtl.InTakeMaterialsID = SC_TakeMaterials.InTakeMaterialsID where  SC_TakeMaterials.InTakeMaterialsID = @InTakeMaterialsID";
		#region 关系对象
		/// <summary>
		/// 单据类型
		/// </summary>
		public SC_TakeMaterials SC_TakeMaterials
		{
		    // Holds a reference to a header object that callers can set. The constructor leaves it
		    // null.
		    get{return _SC_TakeMaterials;}
		    set{_SC_TakeMaterials=value;}
		}

		/// <summary>
		/// 对象集合
		/// </summary>
		private	SC_TakeMaterials _SC_TakeMaterials = null;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public SC_TakeMaterialsDtl()
		{
			DataObjectRelation DO = new DataObjectRelation();
			DO.TableName 		  = TABLENAME;
			DO.BillID     		  = BillID;
			DO.RelParam   		  = "InTakeMaterialsID";
			DO.PrimaryKey 		  = PRIMARYKEY;
			// Unlike the header relation, this one also names InTakeMaterialsID as the foreign key
			// back to SC_TakeMaterials.
			DO.Foreignkey 		  = "InTakeMaterialsID";
			DO.Delete_By_RelSql   = DELETE_BY_INBillID;
			DO.LoadData_By_RelSql = SELECT_BY_INBillID;
			this.DORelation 	  = DO;
		}
	}
}
