/*
 * Handles a two-level bill: a header row in SC_ManArrange and its detail rows in SC_ManArrangeDtl.
 * The constructor registers the table name, keys and SQL with the base class through DORelation.
 * Loading fills both tables of the caller's DataSet, binds them to Record and LowerLever, and then
 * accepts changes. NewBill and CopyBill build a fresh header with a new internal id and a visible
 * code, and SaveBill later writes the header and then the details in one transaction. Deleting is
 * soft: detail rows, the header and the matching Sys_Ratify entry all get Dr=1.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// SC_ManArrange 的摘要说明。
	/// </summary>
	public class SC_ManArrange : DataObjectBase
	{
		public const string TABLENAME="SC_ManArrange";
		public const string PRIMARYKEY="InManArrangerID";
		public const string INObjectID="InManArrangerID";
		public const string ObjectID="ManArrangerID";
		public const string SELECT_BY_INBillID="select * from SC_ManArrange where InManArrangerID = @InManArrangerID";
		/// <summary>
		/// Marks only the header and its Sys_Ratify entry; the delete overloads below use a longer
		/// batch that marks the detail rows first.
		/// </summary>
		public const string DELETE_BY_INBillID="update SC_ManArrange  set Dr=1   where InManArrangerID = @InManArrangerID update Sys_Ratify set Dr=1 where TableName='SC_ManArrange' and KeyColumnName='InManArrangerID' and KeyColumnValue=@InManArrangerID";		
	

		public SC_ManArrange()
		{
				DataObjectRelation relation=new DataObjectRelation();
				relation.TableName=TABLENAME;
				// PrimaryKey is taken from INObjectID, which holds the same column name as
				// PRIMARYKEY.
				relation.BillID=ObjectID;relation.RelParam=INObjectID;relation.PrimaryKey=INObjectID;
				relation.LoadData_By_RelSql=SELECT_BY_INBillID;
				relation.Delete_By_RelSql=DELETE_BY_INBillID;		
				this.DORelation=relation;
		}
		#region DataObject 成员
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// With a null DataSet nothing is loaded and Record keeps its earlier value.
			if(dsSource==null)
			{
				return;
			}
			// Two SELECTs run in one batch: first the header, then its details joined to
			// v_Base_User for UserName, keeping only details whose Dr is 0 or null. The inner join
			// also drops any detail whose WorkUser has no matching user.
			string strSQL="select * from SC_ManArrange where InManArrangerID = @InManArrangerID " +
				"SELECT SC_ManArrangeDtl.SysNo, SC_ManArrangeDtl.InManArrangerID,      SC_ManArrangeDtl.InTeamsGroupsID, SC_ManArrangeDtl.InWorkPostID,      SC_ManArrangeDtl.WorkUser, v_Base_User.UserName FROM  SC_ManArrangeDtl INNER JOIN      SC_ManArrange ON SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID INNER JOIN      v_Base_User ON SC_ManArrangeDtl.WorkUser = v_Base_User.InUserID WHERE     (SC_ManArrange.InManArrangerID = @InManArrangerID)  and (SC_ManArrangeDtl.Dr=0 or SC_ManArrangeDtl.Dr is null)";
			// Table names follow the order of the two SELECT statements above, header first and
			// detail second.
			string[] stb=new string[]{"SC_ManArrange","SC_ManArrangeDtl"};
			this.LoadDataByInObjectIDSql(strSQL,inObjectIDValue,stb,dsSource);

			// Binding Record and the detail LowerLever to these tables is what SaveBill and the
			// parameterless delete later read.
			this.Record=dsSource.Tables[TABLENAME];
			this.LowerLever["SC_ManArrangeDtl"].Record=dsSource.Tables["SC_ManArrangeDtl"];
			// Leaves the freshly loaded rows with no pending changes.
			dsSource.AcceptChanges();
		}
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result=0;
			

			// The batch marks the details through the join, then the header, then the Sys_Ratify
			// row keyed by table and column name, all with one @InManArrangerID value.
			base.DeleteByInObjectID("update SC_ManArrangeDtl  set Dr=1   "+
				"from SC_ManArrangeDtl inner join SC_ManArrange on SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID where  SC_ManArrange.InManArrangerID = @InManArrangerID " +
				"update SC_ManArrange  set Dr=1   where InManArrangerID = @InManArrangerID update Sys_Ratify set Dr=1 where TableName='SC_ManArrange' and KeyColumnName='InManArrangerID' and KeyColumnValue=@InManArrangerID",inObjectIDValue);
			return result;
		}
		public override int DeleteByInObjectID()
		{
			// Returns 0 without touching the database when there is no Record, no Rows collection
			// or no row at all.
			if(this.Record==null)
			{
				return 0;
			}
			if(this.Record.Rows==null)
			{
				return 0;
			}
			if(this.Record.Rows.Count <=0)
			{
				return 0;
			}
			int  result=0;

			result=0;
			// Only the first header row's InManArrangerID is deleted.
			result+=base.DeleteByInObjectID("update SC_ManArrangeDtl  set Dr=1   "+
				"from SC_ManArrangeDtl inner join SC_ManArrange on SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID where  SC_ManArrange.InManArrangerID = @InManArrangerID " +
				"update SC_ManArrange  set Dr=1   where InManArrangerID = @InManArrangerID update Sys_Ratify set Dr=1 where TableName='SC_ManArrange' and KeyColumnName='InManArrangerID' and KeyColumnValue=@InManArrangerID",QConvert.ToInt32(this.Record.Rows[0]["InManArrangerID"]));			
			
			return result;
		}
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			// A null list returns 0. Otherwise each element goes through QConvert.ToInt32 and the
			// result adds up what the base delete returns for each id.
			if(deleteBill==null)
			{return 0;}
			int result=0;
			foreach(object obj in deleteBill)
			{
				result+=base.DeleteByInObjectID("update SC_ManArrangeDtl  set Dr=1   "+
					"from SC_ManArrangeDtl inner join SC_ManArrange on SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID where  SC_ManArrange.InManArrangerID = @InManArrangerID " +
					"update SC_ManArrange  set Dr=1   where InManArrangerID = @InManArrangerID update Sys_Ratify set Dr=1 where TableName='SC_ManArrange' and KeyColumnName='InManArrangerID' and KeyColumnValue=@InManArrangerID",QConvert.ToInt32(obj));
			}
			return result;
		}
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			// A null array returns 0; each int is boxed by the object loop variable and converted
			// back with QConvert.ToInt32.
			if(inObjectIDValues==null)
			{
				return 0;
			}
			int result=0;
			foreach(object obj in inObjectIDValues)
			{
				result+=base.DeleteByInObjectID("update SC_ManArrangeDtl  set Dr=1   "+
					"from SC_ManArrangeDtl inner join SC_ManArrange on SC_ManArrangeDtl.InManArrangerID = SC_ManArrange.InManArrangerID where  SC_ManArrange.InManArrangerID = @InManArrangerID " +
					"update SC_ManArrange  set Dr=1   where InManArrangerID = @InManArrangerID update Sys_Ratify set Dr=1 where TableName='SC_ManArrange' and KeyColumnName='InManArrangerID' and KeyColumnValue=@InManArrangerID",QConvert.ToInt32(obj));
			}
			return result;
		}
		#endregion 

		#region DataObjectBase 成员
		public DataTable  GetAllBill()
		{
			return this.GetDataObjects();
		}
		public bool NewBill(DataSet dsSC_ManArrange)
		{
			// A null DataSet returns false and changes nothing.
			if(dsSC_ManArrange==null)
			{
				return false;
			}

			//清空所有的Table
			foreach(DataTable dt in dsSC_ManArrange.Tables)
			{dt.Rows.Clear();}
			// NewRow starts with the table's column defaults. Only the columns set below change,
			// and every date column gets the same current time formatted with
			// SysParameter.DateFormat.
			DataRow row=dsSC_ManArrange.Tables[TABLENAME].NewRow();
			//部分字段的赋值
			//自动生成一个流水号，这个流水号要保证数据的唯一性
			row["InManArrangerID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//根据流水号RowID，自动生成一个编号(这个编号是用户可见的)
			row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,row[INObjectID]);
			
			//录制人
			row["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
			//录制日期
			row["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

			//实际开始时间
			row["ManArrangeStartDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
			//实际结束时间
			row["ManArrangeEndDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
			//计划日期
			row["ManArrangeDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
				
			//新建的单据，默认未审核状态
			row["RatifyState"]=1;
			//默认的 公司编号，当前用户所属公司
			row["InComID"]=MELVIMEX.SolveZa.UserInfo.InCompanyID;

			//默认的 创建人，当前的用户
			row["ManArrangeUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
			//默认的 部门编号，当前的用户所属部门
			row["InDeptID"]=MELVIMEX.SolveZa.UserInfo.InDeptID;

			//保存新单据，设置新单据为当前单据
			dsSC_ManArrange.Tables[TABLENAME].Rows.Add(row);
			this.Record=dsSC_ManArrange.Tables[TABLENAME];
			return true;
		}
		public bool CopyBill(DataSet dsSC_ManArrange)
		{
			// A null DataSet returns false and changes nothing.
			if(dsSC_ManArrange==null)
			{
				return false;
			}
		
		
			//复制一个源DataSet，数据相同保存单据的原设置
			DataSet dsSourceBill=dsSC_ManArrange.Copy();
			//清空所有的Table
			dsSC_ManArrange.Tables[TABLENAME].Clear();
			// Only the header table is cleared here. Source values are read from dsSourceBill, the
			// copy taken before clearing, so InComID and InDeptID keep the source bill's values.
			DataRow row=dsSC_ManArrange.Tables[TABLENAME].NewRow();

			//用源单据主表记录的值给新行赋值
			foreach(DataColumn dc in dsSC_ManArrange.Tables[TABLENAME].Columns)
			{
				// Reads Rows[0] of the source header, so the DataSet must hold at least one header
				// row or this throws.
				row[dc.ColumnName] = dsSourceBill.Tables[TABLENAME].Rows[0][dc.ColumnName];
			}

			//生成新的编码信息
			//自动生成一个流水号，这个流水号要保证数据的唯一性
			row["InManArrangerID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			//根据流水号RowID，自动生成一个编号(这个编号是用户可见的)
			row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,row[INObjectID]);
	
			//单据信息赋值
//BEGIN:框架自动设置默认值

			//录制人
			row["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
			//录制日期
			row["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

			//实际开始时间
			row["ManArrangeStartDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
			//实际结束时间
			row["ManArrangeEndDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
			//计划日期
			row["ManArrangeDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);		
				
			//新建的单据，默认未审核状态
			row["RatifyState"]=1;

			//默认的 创建人，当前的用户
			row["ManArrangeUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;

//END

			//加入新的单据信息到主表中，且作为主对象，下面用dsSource中别的表的值赋值
			dsSC_ManArrange.Tables[TABLENAME].Rows.Add(row);
			this.Record=dsSC_ManArrange.Tables[TABLENAME];

		
			// Each source detail is copied with a fresh SysNo and pointed at the new header's
			// InManArrangerID. For example, two source details give two new rows, each with its
			// own SysNo and both carrying the new id.
			dsSC_ManArrange.Tables["SC_ManArrangeDtl"].Clear();
			foreach(DataRow subRow in dsSourceBill.Tables["SC_ManArrangeDtl"].Rows)
			{
				DataRow subNewRow=dsSC_ManArrange.Tables["SC_ManArrangeDtl"].NewRow();
				//用源明细行的值给新行赋值
				foreach(DataColumn dcSub in dsSC_ManArrange.Tables["SC_ManArrangeDtl"].Columns)
				{
					subNewRow[dcSub.ColumnName] = subRow[dcSub.ColumnName];
				}

				//设置新的唯一编号
				subNewRow["SysNo"]=Sys_BillInIDValueManager.GetBillInIDValue("SC_ManArrangeDtl");
				//设置新的明细对应新增的编号
				subNewRow["InManArrangerID"]=row["InManArrangerID"];

				dsSC_ManArrange.Tables["SC_ManArrangeDtl"].Rows.Add(subNewRow);

				// Runs only inside the loop, so if the source has no details LowerLever is not
				// bound here; SaveBill falls back to the dataset's detail table in that case.
				this.LowerLever["SC_ManArrangeDtl"].Record=dsSC_ManArrange.Tables["SC_ManArrangeDtl"];

			}
			// Disposes only the temporary copy; the caller's DataSet keeps the new rows.
			dsSourceBill.Dispose();

			return true;
		}
		public virtual int SaveBill()
		{
			int result=0;
			// Returns 0 when no header table is bound; nothing is written.
			if(this.Record==null)
			{
				return 0;
			}
			if(this.Record.Rows==null)
			{
				return 0;
			}
			try
			{
				// The header and the details are saved inside one transaction, so a failure in
				// either rolls back both.
				base.BeginTransaction();
				result=base.Save();
				// After NewBill the detail LowerLever may be unbound, so the detail table in the
				// same DataSet as Record is used.
				if(this.LowerLever["SC_ManArrangeDtl"].Record==null)
				{
					this.LowerLever["SC_ManArrangeDtl"].Record=this.Record.DataSet.Tables["SC_ManArrangeDtl"];
				}
				// Numbering and header linking run only when at least one detail row was added.
				if(this.LowerLever["SC_ManArrangeDtl"].Record.GetChanges(System.Data.DataRowState.Added)!=null)
				{
					foreach(DataRow row in this.LowerLever["SC_ManArrangeDtl"].Record.Rows)
					{
						//为新增的明细指定 编号
						if(row.RowState==System.Data.DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
						{
							// Only added rows whose SysNo converts to 0 get a new number; rows
							// from CopyBill already have one and keep it.
							row["SysNo"]=this.GetBillSysNoValue("SC_ManArrangeDtl");
						}
						// Deleted rows are skipped because a deleted DataRow's values cannot be
						// accessed. Every other row, not just new ones, is linked to the first
						// header row's id.
						if(row.RowState!=System.Data.DataRowState.Deleted)
							//为新增明细指定 主表ID
						row["InManArrangerID"]=this.Record.Rows[0]["InManArrangerID"];
					}
				}
				//保存单据，通过该方式是为了提高性能
				this.Save(this.LowerLever["SC_ManArrangeDtl"].Record);
				this.Commit();
				// Row states are cleared only after Commit succeeds, so a failure leaves the edits
				// pending.
				this.Record.DataSet.AcceptChanges();
				return result;
//END				
			}
			catch(Exception ex)
			{
				// RejectChanges rolls back every pending edit in the whole DataSet, including the
				// user's unsaved changes, before the transaction is rolled back and the exception
				// rethrown.
				this.Record.DataSet.RejectChanges();
				this.Rollback();
				throw ex;
			}

		}
		#endregion
		public DataTable GetAllManArrange(string flowCardNo)
		{
			// Passes flowCardNo to the stored procedure as its only argument and returns whatever
			// table the procedure yields.
			return this.DataAccess.GetDataTableByProc("proc_GetSC_ManArrangeByFlowCardNo",flowCardNo);
		}
	}
}
