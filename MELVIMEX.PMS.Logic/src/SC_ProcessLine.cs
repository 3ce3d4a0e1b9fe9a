/*
 * Manages a process-route bill made of one SC_ProcessLine header row and SC_ProcessLineDtl rows
 * that each name a work operation. NewBill and CopyBill prepare rows in a caller's DataSet and
 * point Record at its tables. SaveBill then writes header and details in one transaction and
 * accepts or rejects the DataSet's changes. LoadDataByInObjectIDSql fills both tables from one
 * batched query, and the DeleteByInObjectID overloads set Dr=1 on the details and then on the
 * header. The detail table is reached through LowerLever["SC_ProcessLineDtl"], which copying,
 * saving and loading all rely on.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{


	/// <summary>
	/// Summary description for SC_ProcessLine.
	/// </summary>
	public class SC_ProcessLine:DataObjectBase
	{
		#region table's fields define
		/// <summary>
		///表名:工艺路线
		/// </summary>
		public const string  TABLENAME="SC_ProcessLine";
		///<summary>
		///表的主键:工艺路线
		///</summary>
		public const string   PRIMARYKEY="InProcessLineID";
		///<summary>
		///表的对象主键.注意:命名规则如果不一致出错.
		///</summary>
		public const string  INObjectID="InProcessLineID";
		///<summary>
		///字符对象ID号.注意:命名规则如果不一致出错.
		///</summary>
		public const string  ObjectID="ProcessLineID";
		///<summary>
		///通过INObjectID查询语句名称.
		///</summary>
		public const string  SELECT_BY_INBillID="select * from SC_ProcessLine where InProcessLineID = @InProcessLineID";
		///<summary>
		///通过INObjectID删除语句名称.
		///</summary>
		public const string  DELETE_BY_INBillID="update SC_ProcessLine  set Dr=1   where InProcessLineID = @InProcessLineID";
		#endregion

		#region 返回记录集
		/// <summary>
		/// 查询全部单据记录.
		/// </summary>
		/// <returns>返回记录集.</returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}
		#endregion

		#region New Bill
		/// <summary>
		/// 新建工艺路线.
		/// </summary>
		/// <param name="dsSC_ProcessLine"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_ProcessLine)
		{
			//清空数据
			foreach(DataTable dt in dsSC_ProcessLine.Tables)
			{
				// Every table is emptied, details included, so the DataSet ends up with just the
				// one new header row.
				dt.Rows.Clear();
			}
			
			DataRow row;
			
			row = dsSC_ProcessLine.Tables[TABLENAME].NewRow();
			
			//赋缺省值
			row[SC_ProcessLine.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			// The readable bill number is built from the internal ID allocated on the line above,
			// so these two assignments must stay in this order.
			row[SC_ProcessLine.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, row[SC_ProcessLine.INObjectID]); ;
			row["DoBillUser"] = UserInfo.InUserID;
			// The date is stored as text in SysParameter.DateFormat, not as a DateTime.
			row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			
			
			dsSC_ProcessLine.Tables[TABLENAME].Rows.Add(row);
			
			// Only the header Record is set here; SaveBill falls back to the DataSet's detail
			// table for the details.
			this.Record = dsSC_ProcessLine.Tables[TABLENAME];			
			return true;
		}
		#endregion

		#region Copy  bill

		/// <summary>
		/// 复制单据..
		/// </summary>
		/// <param name="dsSC_ProcessLine">Bills dataset to be copy</param>
		/// <returns></returns>
		public bool CopyBill(DataSet dsSC_ProcessLine)
		{
			if(dsSC_ProcessLine == null)
				return false;
				
			// The copy keeps the source rows readable after the header and detail tables are
			// cleared below.
			DataSet dsCopy = dsSC_ProcessLine.Copy() ;
			//清空数据
			dsSC_ProcessLine.Tables[TABLENAME].Clear();

			DataRow newrow = dsSC_ProcessLine.Tables[TABLENAME].NewRow();
				
			foreach(DataColumn dc in dsSC_ProcessLine.Tables[TABLENAME].Columns)
			{
				// Only the first source header row is copied, so the header table must hold at
				// least one row; the key fields copied here are overwritten next.
				newrow[dc.ColumnName] =  dsCopy.Tables[TABLENAME].Rows[0][dc.ColumnName];
			}

			//赋缺省值
			newrow[SC_ProcessLine.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			newrow[SC_ProcessLine.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newrow[SC_ProcessLine.INObjectID]); ;
			newrow["DoBillUser"] = UserInfo.InUserID;
			newrow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);


			dsSC_ProcessLine.Tables[TABLENAME].Rows.Add(newrow);
			Record = dsSC_ProcessLine.Tables[TABLENAME];

			// Details are cleared only after the header copy is built and are rebuilt from dsCopy.
			dsSC_ProcessLine.Tables["SC_ProcessLineDtl"].Clear();

			//对于详细表
			foreach(DataRow dr in dsCopy.Tables["SC_ProcessLineDtl"].Rows)
			{
				DataRow newRow = dsSC_ProcessLine.Tables["SC_ProcessLineDtl"].NewRow();
				foreach(DataColumn dc in dsSC_ProcessLine.Tables["SC_ProcessLineDtl"].Columns)
				{
					newRow[dc.ColumnName] = dr[dc.ColumnName];
				}
				//详细表
				//赋缺省值

				newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ProcessLineDtl");
				// Each copied detail gets a fresh SysNo and is re-pointed at the new header; a
				// source with three details yields three new rows under the new InProcessLineID.
				newRow["InProcessLineID"] = newrow["InProcessLineID"];

				dsSC_ProcessLine.Tables["SC_ProcessLineDtl"].Rows.Add(newRow);

				// Set inside the loop, so a source without details leaves the detail Record
				// unchanged.
				LowerLever["SC_ProcessLineDtl"].Record = dsSC_ProcessLine.Tables["SC_ProcessLineDtl"];
			}
			dsCopy.Dispose();

			return true;
		}
		#endregion

		#region Save bill
		/// <summary>
		/// 保存工艺路线(聚合对象).
		/// </summary>
		/// <returns>保存成功返回大于0的整数,否则返回0.</returns>
		public virtual int SaveBill()
		{
			int saved=0;
			try
			{
				// Header and detail writes share this transaction, so a failure in either rolls
				// both back.
				BeginTransaction();
				saved = this.Save();
				// Covers bills from NewBill, where only the header Record was set, by using the
				// detail table of the header's DataSet.
				if(LowerLever["SC_ProcessLineDtl"].Record == null)
				{
					LowerLever["SC_ProcessLineDtl"].Record = Record.DataSet.Tables["SC_ProcessLineDtl"];
				}
				// GetChanges returns null when no row was added, so the fix-up loop runs only if
				// some detail row is new.
				if(LowerLever["SC_ProcessLineDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow dr in LowerLever["SC_ProcessLineDtl"].Record.Rows)
					{
						// New rows whose SysNo converts to 0 get a key here; rows from CopyBill
						// already carry one.
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"] = this.GetBillSysNoValue("SC_ProcessLineDtl");
						}
						// Deleted rows cannot be written to, so they are skipped; every other row
						// is tied to the header's current InProcessLineID.
						if(dr.RowState != System.Data.DataRowState.Deleted)
							dr["InProcessLineID"] = Record.Rows[0]["InProcessLineID"];
					}
				}
				Save(LowerLever["SC_ProcessLineDtl"].Record);
				
				// Changes are accepted only after Commit; on failure RejectChanges undoes
				// in-memory edits, including SysNo values set above, before Rollback.
				Commit();
				//提交成功后，确认修改过的DATASET
				this.Record.DataSet.AcceptChanges();
				return saved;
			}
			catch(Exception e)
			{
				//保存失败后，撤销DataSet
				this.Record.DataSet.RejectChanges();
				Rollback();
				throw e;
			}
		}
		#endregion

		public SC_ProcessLine()
		{
			//构造对象关系
			
			DataObjectRelation relSC_ProcessLine = new DataObjectRelation();
			relSC_ProcessLine.TableName= TABLENAME;
			relSC_ProcessLine.BillID= ObjectID;

			relSC_ProcessLine.RelParam=INObjectID;
			relSC_ProcessLine.PrimaryKey=PRIMARYKEY;
			relSC_ProcessLine.LoadData_By_RelSql = SC_ProcessLine.SELECT_BY_INBillID;
			relSC_ProcessLine.Delete_By_RelSql=SC_ProcessLine.DELETE_BY_INBillID;
			this.DORelation = relSC_ProcessLine;
		}
	

		#region Load bill's detail by primirykey

		/// <summary>
		/// 读取单据.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// One batch runs the header select and a detail select that keeps rows with Dr 0 or
			// null; the results fill the two named tables in order. The left join keeps details
			// whose operation is missing, with WorkOperationName null.
			this.LoadDataByInObjectIDSql("select * from SC_ProcessLine where InProcessLineID = @InProcessLineID"+
				" SELECT     SC_ProcessLineDtl.SysNo, SC_ProcessLineDtl.SeqNo, SC_ProcessLineDtl.InProcessLineID, SC_ProcessLineDtl.InWorkOperationID, "+
				" SC_WorkOperation.WorkOperationName  FROM         SC_ProcessLineDtl INNER JOIN"+
				"  SC_ProcessLine ON SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID  left JOIN  "+
				" SC_WorkOperation ON SC_ProcessLineDtl.InWorkOperationID = SC_WorkOperation.InWorkOperationID WHERE     	(SC_ProcessLine.InProcessLineID = @InProcessLineID) " +
				" and (SC_ProcessLineDtl.Dr=0 or SC_ProcessLineDtl.Dr is null)"
				,inObjectIDValue 
				,new string[]{TABLENAME, "SC_ProcessLineDtl"}
				, dsSource);
			
			this.Record = dsSource.Tables[TABLENAME];
			this.LowerLever["SC_ProcessLineDtl"].Record = dsSource.Tables["SC_ProcessLineDtl"];
			
			// Marking the loaded rows unchanged means a later SaveBill writes only edits made
			// after this load.
			dsSource.AcceptChanges();
		}
		#endregion 
		
		
		#region Delete bill by primirykey
		/// <summary>
		/// 删除单据.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int deleted=0;
			// One batch sets Dr=1 first on the route's details and then on its header; no rows are
			// removed.
			base.DeleteByInObjectID("update SC_ProcessLineDtl  set Dr=1   from SC_ProcessLineDtl inner join SC_ProcessLine on SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID where  SC_ProcessLine.InProcessLineID = @InProcessLineID"+
				" update SC_ProcessLine  set Dr=1   where InProcessLineID = @InProcessLineID", inObjectIDValue);

			return deleted;
			
		}

		/// <summary>
		/// 删除当前单据.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int deleted=0;

			// With no loaded header row nothing is sent to the database; otherwise the ID comes
			// from the first row.
			if(Record.Rows.Count==0)
				return 0;

			deleted = base.DeleteByInObjectID("update SC_ProcessLineDtl  set Dr=1   from SC_ProcessLineDtl inner join SC_ProcessLine on SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID where  SC_ProcessLine.InProcessLineID = @InProcessLineID"+
				" update SC_ProcessLine  set Dr=1   where InProcessLineID = @InProcessLineID",QConvert.ToInt32(Record.Rows[0]["InProcessLineID"]));

			return deleted;
		}
		
		/// <summary>
		/// 删除某些单据.
		/// </summary>
		/// <param name="deleteBill">单据ID</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill) 
		{
			// A null list returns 0; each element goes through QConvert.ToInt32 and the per-bill
			// results are summed.
			if(deleteBill == null)
				return 0;
			int result = 0;
			foreach(Object o in deleteBill)
			{
				result += base.DeleteByInObjectID("update SC_ProcessLineDtl  set Dr=1   from SC_ProcessLineDtl inner join SC_ProcessLine on SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID where  SC_ProcessLine.InProcessLineID = @InProcessLineID"+
					" update SC_ProcessLine  set Dr=1   where InProcessLineID = @InProcessLineID",QConvert.ToInt32(o));
			}
			return result;

		}

		public int DeleteByInObjectID(int[] inObjectIDValues) 
		{
			int result = 0;
			foreach(Object o in inObjectIDValues)
			{
				result += base.DeleteByInObjectID("update SC_ProcessLineDtl  set Dr=1   from SC_ProcessLineDtl inner join SC_ProcessLine on SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID where  SC_ProcessLine.InProcessLineID = @InProcessLineID"+
					" update SC_ProcessLine  set Dr=1   where InProcessLineID = @InProcessLineID",QConvert.ToInt32(o));
			}
			return result;
		}
		#endregion 

	}
}
