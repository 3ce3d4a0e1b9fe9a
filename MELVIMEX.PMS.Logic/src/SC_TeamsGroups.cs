/*
 * Handles a team-group bill: a header in SC_TeamsGroups plus member rows in SC_TeamsGroupsDtl,
 * each linking a user and a work post, reached through LowerLever["SC_TeamsGroupsDtl"]. Loading
 * fills both tables from one two-SELECT batch. NewBill and CopyBill prepare a header with fresh
 * IDs, and CopyBill also clones the members under the new key. SaveBill writes the header, then
 * the members, in one transaction. Deletes set Dr=1 on the members and the header, and touch no
 * approval table.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 班组人员设置对象 的摘要说明。
	/// </summary>
	public class SC_TeamsGroups :DataObjectBase
	{
	
		#region  定义常量

		public const string TABLENAME = "SC_TeamsGroups";

		public const string PRIMARYKEY = "InTeamsGroupsID";

		public const string INObjectID = "InTeamsGroupsID";

		public const string ObjectID = "TeamsGroupsID";

		/// <summary>
		/// 根据子项传入表头ID
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from SC_TeamsGroups where InTeamsGroupsID = @InTeamsGroupsID";

		/// <summary>
		/// 根据表头ID删除记录
		/// </summary>
		public const string DELETE_BY_INBillID 
			= "update SC_TeamsGroups  set Dr=1   where InTeamsGroupsID = @InTeamsGroupsID";

		#endregion

		#region 构造函数
		/// <summary>
		/// Registers the header table, key and load and delete SQL with the base class through
		/// DORelation; no Foreignkey is set.
		/// </summary>
		public SC_TeamsGroups()
		{
			DataObjectRelation relation = new DataObjectRelation();

			relation.TableName = TABLENAME;
			relation.BillID = ObjectID;
			relation.RelParam = INObjectID;
			relation.PrimaryKey = PRIMARYKEY;
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			
			DORelation = relation;
		}


		#endregion

		#region  加载数据主子结构





		/// <summary>
		/// 根据关联子表记录的值在SQL中传对应的参数值
		/// </summary>
		/// <param name="inObjectIDValue">关联子表的值</param>
		/// <param name="dsSource">存储所有关联对象数据对象的DataSet</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// A null DataSet returns without loading anything, leaving Record and the child's
			// Record as they were.
			if (dsSource == null) 
			{
				return;
			}

			// The second SELECT inner-joins v_Base_User, so a member whose user is absent from
			// that view is not loaded. Members with Dr other than 0 or null are filtered out.
			string LSQL = "select * from SC_TeamsGroups where InTeamsGroupsID = @InTeamsGroupsID"
				+" SELECT     SC_TeamsGroupsDtl.SysNo, SC_TeamsGroupsDtl.InTeamsGroupsID,  "
				+"  SC_TeamsGroupsDtl.InWorkPostID, SC_TeamsGroupsDtl.InUserID,   "
				+"  v_Base_User.UserName "
				+" FROM    SC_TeamsGroupsDtl INNER JOIN SC_TeamsGroups ON SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID "
				+" INNER JOIN v_Base_User ON SC_TeamsGroupsDtl.InUserID = v_Base_User.InUserID "
				+" WHERE  (SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID)"
				+" and (SC_TeamsGroupsDtl.Dr=0 or SC_TeamsGroupsDtl.Dr is null)";

			// The table name array maps the two result sets, in order, to the header and member
			// tables of dsSource.
			base.LoadDataByInObjectIDSql(LSQL,inObjectIDValue,new string[] {TABLENAME,"SC_TeamsGroupsDtl"},dsSource);

			Record = dsSource.Tables[TABLENAME];
			//子对象
			this.LowerLever["SC_TeamsGroupsDtl"].Record = dsSource.Tables["SC_TeamsGroupsDtl"];
			
			// Marks the loaded rows as unchanged so that SaveBill writes only later edits.
			dsSource.AcceptChanges();
		}
		#endregion	

		#region 删除数据

		/// <summary>
		/// 根据传入的INObjectID删除记录
		/// </summary>
		/// <param name="inObjectIDValue">传入的INObjectID</param>
		/// <returns>始终返回0</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result=0;
			// Members are marked Dr=1 before the header; no Sys_Ratify rows are touched for this
			// bill type.
			base.DeleteByInObjectID("update SC_TeamsGroupsDtl  set Dr=1   from SC_TeamsGroupsDtl inner join SC_TeamsGroups on SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID where  SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID update SC_TeamsGroups  set Dr=1   where InTeamsGroupsID = @InTeamsGroupsID",inObjectIDValue);
			return result;
		}

		/// <summary>
		/// 删除当前记录
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int result;


			// A null table, null rows or an empty table each return 0 without any database call.
			if(Record==null) return 0;
			if(Record.Rows==null) return 0;
			if(Record.Rows.Count<=0) return 0;


			result=0;

			// The ID comes from the first header row, converted with QConvert.ToInt32.
			result=base.DeleteByInObjectID("update SC_TeamsGroupsDtl  set Dr=1   from SC_TeamsGroupsDtl inner join SC_TeamsGroups on SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID where  SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID update SC_TeamsGroups  set Dr=1   where InTeamsGroupsID = @InTeamsGroupsID",MELVIMEX.SolveZa.QConvert.ToInt32(Record.Rows[0]["InTeamsGroupsID"]));

		

			return result;

		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		/// <param name="deleteBill">删除记录集合</param>
		/// <returns>返回受影响的行数 </returns>
		public  int DeleteByInObjectID(ArrayList deleteBill)
		{
			if(deleteBill==null)
				return 0;
			int result;
			result=0;
			// Each ID runs its own batch, and the values returned by the base call are summed; for
			// example, two IDs each returning 1 give 2.
			foreach(object InObjectIDValue in deleteBill)
				result+=base.DeleteByInObjectID("update SC_TeamsGroupsDtl  set Dr=1   from SC_TeamsGroupsDtl inner join SC_TeamsGroups on SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID where  SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID update SC_TeamsGroups  set Dr=1   where InTeamsGroupsID = @InTeamsGroupsID",MELVIMEX.SolveZa.QConvert.ToInt32(InObjectIDValue));

			return result;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		/// <param name="inObjectIDValues">删除记录标识集合</param>
		/// <returns>返回受影响的行数 </returns>
		public  int DeleteByInObjectID(int []inObjectIDValues)
		{
			if(inObjectIDValues==null)
				return 0;
			int result;
			result=0;
			// Works the same per-ID loop as the ArrayList overload; each int is boxed before
			// conversion.
			foreach(object InObjectIDValue in inObjectIDValues)
				result+=base.DeleteByInObjectID("update SC_TeamsGroupsDtl  set Dr=1   from SC_TeamsGroupsDtl inner join SC_TeamsGroups on SC_TeamsGroupsDtl.InTeamsGroupsID = SC_TeamsGroups.InTeamsGroupsID where  SC_TeamsGroups.InTeamsGroupsID = @InTeamsGroupsID update SC_TeamsGroups  set Dr=1   where InTeamsGroupsID = @InTeamsGroupsID",MELVIMEX.SolveZa.QConvert.ToInt32(InObjectIDValue));

			return result;
		}
		#endregion

		#region 业务对象操作
		#region  数据对象操作方法

		/// <summary>
		/// 返回业务对象对应数据集所有行的数据视图
		/// </summary>
		/// <returns>业务对象对应数据集所有行的数据视图</returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}

		/// <summary>
		/// 新增单据
		/// </summary>
		/// <param name="dsSC_TeamsGroups">新增的单据</param>
		/// <returns>如果新增成功返回True否False</returns>
		public bool NewBill(DataSet dsSC_TeamsGroups)
		{
			// Every table is cleared, members included. Only the IDs, maker and date are set, with
			// no RatifyState, department or company.
			if(dsSC_TeamsGroups==null) return false;
			//清空所有表的数据
			foreach(DataTable dt in dsSC_TeamsGroups.Tables) dt.Rows.Clear();

			//定义所有字段的数据
			DataRow Row;

            //表头的数据
			//新增一行
			Row = dsSC_TeamsGroups.Tables[TABLENAME].NewRow();

			// The internal key comes first because the visible number from Sys_BillIDRuleManager
			// is built from it.
			Row["InTeamsGroupsID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			Row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,Row["InTeamsGroupsID"]);
			Row["DoBillUser"] = UserInfo.InUserID;
			Row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			
			dsSC_TeamsGroups.Tables[TABLENAME].Rows.Add(Row);
		
			//置入主对象	

			Record=dsSC_TeamsGroups.Tables[TABLENAME];

			return true;
		}
		

		/// <summary>
		/// 复制单
		/// </summary>
		/// <param name="dsSC_TeamsGroups">复制的单据</param>
		/// <returns>如果复制成功返回True否False</returns>
		public bool CopyBill(DataSet dsSC_TeamsGroups)
		{
			if(dsSC_TeamsGroups==null) return false;

			// The copy keeps the source values readable after the original tables are cleared. At
			// least one header row is required, since Rows[0] is read.
			DataSet dsCopy = dsSC_TeamsGroups.Copy();
	     	
			dsSC_TeamsGroups.Tables[TABLENAME].Clear();

			DataRow Row;
			Row = dsSC_TeamsGroups.Tables[TABLENAME].NewRow();

			foreach(DataColumn dc in dsSC_TeamsGroups.Tables[TABLENAME].Columns)
			{
				Row[dc.ColumnName] = (dsCopy.Tables[TABLENAME].Rows[0])[dc.ColumnName];
			}

			// IDs, maker and date are replaced, and all other header fields stay as copied from
			// the source.
			Row["InTeamsGroupsID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			Row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,Row["InTeamsGroupsID"]);
			Row["DoBillUser"] = UserInfo.InUserID;
			Row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			
			dsSC_TeamsGroups.Tables[TABLENAME].Rows.Add(Row);
		
			Record=dsSC_TeamsGroups.Tables[TABLENAME];
			dsSC_TeamsGroups.Tables["SC_TeamsGroupsDtl"].Clear();

			foreach(DataRow myRow in (dsCopy.Tables["SC_TeamsGroupsDtl"].Rows))
			{
				DataRow newLRow = dsSC_TeamsGroups.Tables["SC_TeamsGroupsDtl"].NewRow();
				foreach(DataColumn dc in dsSC_TeamsGroups.Tables["SC_TeamsGroupsDtl"].Columns)
				{
					newLRow[dc.ColumnName] = myRow[dc.ColumnName];
				}
				// Each member gets a new SysNo and the new header key, so no keys are shared with
				// the source bill.
				newLRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_TeamsGroupsDtl");
				newLRow["InTeamsGroupsID"] = Row["InTeamsGroupsID"];
				dsSC_TeamsGroups.Tables["SC_TeamsGroupsDtl"].Rows.Add(newLRow);
				//子对象
				this.LowerLever["SC_TeamsGroupsDtl"].Record = dsSC_TeamsGroups.Tables["SC_TeamsGroupsDtl"];

			}
			
			dsCopy.Dispose();
		
			return true;
		}
		

		/// <summary>
		/// 保存单据或修改
		/// </summary>
		public virtual int  SaveBill()
		{


			// Without a header table there is nothing to save, so 0 is returned and no transaction
			// is opened.
			if(Record==null) return 0;
			if(Record.Rows==null) return 0;
			
			int result=0;

			try
			{

				BeginTransaction();
				// The header is saved first, and the members follow inside the same transaction.
				result = base.Save();


                   
			
				// NewBill sets only the header Record, so the child object is pointed at the
				// DataSet's member table here before it is used.
				if(this.LowerLever["SC_TeamsGroupsDtl"].Record==null)
				{
					base.LowerLever["SC_TeamsGroupsDtl"].Record=Record.DataSet.Tables["SC_TeamsGroupsDtl"];
				}
				//更新子对象前，给未删除的数据加上外键ID
				if(base.LowerLever["SC_TeamsGroupsDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					//循环所有的行，如果新增行为0，就获得新的Value
					foreach (DataRow row in base.LowerLever["SC_TeamsGroupsDtl"].Record.Rows)
					{
						// Added rows whose SysNo converts to 0 get a key from GetBillSysNoValue,
						// and rows copied with a SysNo keep theirs.
						if(row.RowState==DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
						{
							row["SysNo"] = GetBillSysNoValue("SC_TeamsGroupsDtl");
						}
							
						// Every row that is not deleted gets the header's key. Deleted rows are
						// skipped because their values can no longer be read.
						if(row.RowState != DataRowState.Deleted) row["InTeamsGroupsID"] = Record.Rows[0]["InTeamsGroupsID"];
				
					}

				}
				base.Save(base.LowerLever["SC_TeamsGroupsDtl"].Record);

				Commit();
				// AcceptChanges follows Commit, so the rows stay marked as changed if the commit
				// throws.
				Record.DataSet.AcceptChanges();
				return result;
			}
			catch(Exception e)
			{
				// On failure, unsaved DataSet edits are discarded and the transaction is rolled
				// back, then the exception is rethrown.
				Record.DataSet.RejectChanges();
				Rollback();
				throw e;
			}

		}
		#endregion 
		#endregion
	}
}
