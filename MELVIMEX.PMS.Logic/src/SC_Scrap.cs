/*
 * Handles a scrap bill as one header row in SC_Scrap with detail rows in SC_ScrapDtl, reached
 * through the LowerLever["SC_ScrapDtl"] child object. Loading runs one batch of two SELECTs that
 * fills both tables of the caller's DataSet. NewBill and CopyBill build a header with fresh
 * internal and visible IDs, and CopyBill also clones the details under the new key. SaveBill
 * writes the header, then the details, in one transaction. Deleting never removes rows: it sets
 * Dr=1 on the details, the header and the matching Sys_Ratify approval rows.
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
	/// SC_Scrap 的摘要说明。
	/// </summary>
	public class SC_Scrap :DataObjectBase
	{
	
		#region  定义常量

		public const string TABLENAME = "SC_Scrap";

		public const string PRIMARYKEY = "InScrapID";

		public const string INObjectID = "InScrapID";

		public const string ObjectID = "ScrapID";

		/// <summary>
		/// 根据子项传入表头ID
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from SC_Scrap where InScrapID = @InScrapID";

		/// <summary>
		/// 根据表头ID删除记录及审批信息
		/// </summary>
		public const string DELETE_BY_INBillID 
			= "update SC_Scrap  set Dr=1   where InScrapID = @InScrapID update Sys_Ratify set Dr=1 where TableName='SC_Scrap' and KeyColumnName='InScrapID' and KeyColumnValue=@InScrapID";

		#endregion

		#region 构造函数
		/// <summary>
		/// Registers the header table, its key and its load and delete SQL with the base class
		/// through DORelation; no Foreignkey is set for this table.
		/// </summary>
		public SC_Scrap()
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


			// Two SELECTs run in one batch: the first returns the header, the second returns the
			// details whose Dr is 0 or null, joined to goods and unit data. The table name array
			// maps these results, in that order, to SC_Scrap and SC_ScrapDtl.
			string LSQL = "select * from SC_Scrap where InScrapID = @InScrapID"
				+" SELECT SC_ScrapDtl.*,  "
				+"  GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,  "
				+"  MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,  "
				+"  UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12 FROM SC_ScrapDtl "
				+"   INNER JOIN SC_Scrap ON SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID "
				+"   INNER JOIN V_Base_Goods_Info ON SC_ScrapDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "
				+"   LEFT JOIN V_Base_Unit ON SC_ScrapDtl.InUnitID=V_Base_Unit.InUnitID WHERE "
				+"   SC_Scrap.InScrapID = @InScrapID  and (SC_ScrapDtl.Dr=0 or SC_ScrapDtl.Dr is null)";

			base.LoadDataByInObjectIDSql(LSQL,inObjectIDValue,new string[] {TABLENAME,"SC_ScrapDtl"},dsSource);

			// Record and the child's Record point at tables inside dsSource, so edits made through
			// that DataSet are what SaveBill later writes.
			Record = dsSource.Tables[TABLENAME];
			//子对象
			this.LowerLever["SC_ScrapDtl"].Record = dsSource.Tables["SC_ScrapDtl"];
			
			// Marks all loaded rows as unchanged, so a later save sees only edits made after
			// loading.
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
			// The batch marks the details first, then the header, then the header's Sys_Ratify
			// rows, all with Dr=1.
			base.DeleteByInObjectID("update SC_ScrapDtl  set Dr=1  from SC_ScrapDtl inner join SC_Scrap on SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID where  SC_Scrap.InScrapID = @InScrapID update SC_Scrap  set Dr=1   where InScrapID = @InScrapID update Sys_Ratify set Dr=1 where TableName='SC_Scrap' and KeyColumnName='InScrapID' and KeyColumnValue=@InScrapID",inObjectIDValue);
			return result;
		}

		/// <summary>
		/// 删除当前记录
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int result=0;
			// With no loaded header row nothing is deleted and 0 is returned; otherwise the ID
			// comes from the first row of Record.
			if(Record.Rows.Count>0)
			{
					result=base.DeleteByInObjectID("update SC_ScrapDtl  set Dr=1  from SC_ScrapDtl inner join SC_Scrap on SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID where  SC_Scrap.InScrapID = @InScrapID update SC_Scrap  set Dr=1   where InScrapID = @InScrapID update Sys_Ratify set Dr=1 where TableName='SC_Scrap' and KeyColumnName='InScrapID' and KeyColumnValue=@InScrapID",MELVIMEX.SolveZa.QConvert.ToInt32(Record.Rows[0]["InScrapID"]));

				return result;
			}

			return 0;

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
			// Each item is converted with QConvert.ToInt32 and runs its own batch, and the values
			// returned by the base call are summed; for example, three IDs each returning 1 give
			// 3.
			foreach(object InObjectIDValue in deleteBill)
				result+=base.DeleteByInObjectID("update SC_ScrapDtl  set Dr=1  from SC_ScrapDtl inner join SC_Scrap on SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID where  SC_Scrap.InScrapID = @InScrapID update SC_Scrap  set Dr=1   where InScrapID = @InScrapID update Sys_Ratify set Dr=1 where TableName='SC_Scrap' and KeyColumnName='InScrapID' and KeyColumnValue=@InScrapID",MELVIMEX.SolveZa.QConvert.ToInt32(InObjectIDValue));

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
			// Works the same per-ID soft delete as the ArrayList overload; each int is boxed to
			// object before conversion.
			foreach(object InObjectIDValue in inObjectIDValues)
				result+=base.DeleteByInObjectID("update SC_ScrapDtl  set Dr=1  from SC_ScrapDtl inner join SC_Scrap on SC_ScrapDtl.InScrapID = SC_Scrap.InScrapID where  SC_Scrap.InScrapID = @InScrapID update SC_Scrap  set Dr=1   where InScrapID = @InScrapID update Sys_Ratify set Dr=1 where TableName='SC_Scrap' and KeyColumnName='InScrapID' and KeyColumnValue=@InScrapID",MELVIMEX.SolveZa.QConvert.ToInt32(InObjectIDValue));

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
		/// <param name="dsSC_Scrap">新增的单据</param>
		/// <returns>如果新增成功返回True否False</returns>
		public bool NewBill(DataSet dsSC_Scrap)
		{
			// Every table in the DataSet is then emptied, details included, so a new bill starts
			// with one header row and no details.
			if(dsSC_Scrap==null) return false;
			//清空所有表的数据
			foreach(DataTable dt in dsSC_Scrap.Tables) dt.Rows.Clear();

			//定义所有字段的数据
			DataRow Row;

            //表头的数据
			//新增一行
			Row = dsSC_Scrap.Tables[TABLENAME].NewRow();

			// The internal key is fetched first because the visible bill number from
			// Sys_BillIDRuleManager is built from it.
			Row["InScrapID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			Row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,Row["InScrapID"]);
			Row["DoBillUser"] = UserInfo.InUserID;
			// Dates are stored as strings formatted with SysParameter.DateFormat.
			Row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			Row["ScrapTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
			Row["ScrapUser"] = UserInfo.InUserID;
			Row["InDeptID"] = UserInfo.InDeptID; 
			Row["InComID"] = UserInfo.InCompanyID;  
		
			// A new bill starts with RatifyState 1.
			Row["RatifyState"] = 1;
			
			dsSC_Scrap.Tables[TABLENAME].Rows.Add(Row);
		
			//置入主对象	

			Record=dsSC_Scrap.Tables[TABLENAME];

			return true;
		}
		

		/// <summary>
		/// 复制单
		/// </summary>
		/// <param name="dsSC_Scrap">复制的单据</param>
		/// <returns>如果复制成功返回True否False</returns>
		public bool CopyBill(DataSet dsSC_Scrap)
		{
			
			if(dsSC_Scrap==null) return false;

			// The copy keeps the source rows readable after the originals are cleared below. The
			// source must hold at least one header row, since Rows[0] is read.
			DataSet dsCopy = dsSC_Scrap.Copy();
	     	
			dsSC_Scrap.Tables[TABLENAME].Clear();

			DataRow Row;
			Row = dsSC_Scrap.Tables[TABLENAME].NewRow();

			foreach(DataColumn dc in dsSC_Scrap.Tables[TABLENAME].Columns)
			{
				Row[dc.ColumnName] = (dsCopy.Tables[TABLENAME].Rows[0])[dc.ColumnName];
			}

			// New IDs, maker, dates and RatifyState overwrite the copied values, while InDeptID,
			// InComID and the other header fields keep the source's values.
			Row["InScrapID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			Row[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,Row["InScrapID"]);
			Row["DoBillUser"] = UserInfo.InUserID;
			Row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			Row["ScrapTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
			Row["ScrapUser"] = UserInfo.InUserID;
		
			Row["RatifyState"] = 1;
			
			dsSC_Scrap.Tables[TABLENAME].Rows.Add(Row);
		
			Record=dsSC_Scrap.Tables[TABLENAME];
			dsSC_Scrap.Tables["SC_ScrapDtl"].Clear();

			// Each copied detail gets a new SysNo and is reattached to the new header's InScrapID,
			// so the copy shares no keys with the source.
			foreach(DataRow myRow in (dsCopy.Tables["SC_ScrapDtl"].Rows))
			{
				DataRow newLRow = dsSC_Scrap.Tables["SC_ScrapDtl"].NewRow();
				foreach(DataColumn dc in dsSC_Scrap.Tables["SC_ScrapDtl"].Columns)
				{
					newLRow[dc.ColumnName] = myRow[dc.ColumnName];
				}
				newLRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_ScrapDtl");
				newLRow["InScrapID"] = Row["InScrapID"];
				dsSC_Scrap.Tables["SC_ScrapDtl"].Rows.Add(newLRow);
				//子对象
				this.LowerLever["SC_ScrapDtl"].Record = dsSC_Scrap.Tables["SC_ScrapDtl"];

			}
			
			dsCopy.Dispose();
		
			return true;
		}
		

		/// <summary>
		/// 保存单据或修改
		/// </summary>
		public virtual int  SaveBill()
		{


			
			int result=0;

			try
			{

				BeginTransaction();
				// The header is saved first inside the transaction, and the details follow in the
				// same transaction.
				result = base.Save();


                   
				
				// After NewBill only the header Record is set, so the child object is pointed at
				// the DataSet's SC_ScrapDtl table here before it is used.
				if(this.LowerLever["SC_ScrapDtl"].Record==null)
				{
					base.LowerLever["SC_ScrapDtl"].Record=Record.DataSet.Tables["SC_ScrapDtl"];
				}
				//更新子对象前，给未删除的数据加上外键ID
				if(base.LowerLever["SC_ScrapDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					//循环所有的行，如果新增行为0，就获得新的Value
					foreach (DataRow row in base.LowerLever["SC_ScrapDtl"].Record.Rows)
					{
						// Added rows whose SysNo converts to 0 get a key from GetBillSysNoValue.
						// Rows that already carry one, such as those from CopyBill, keep it.
						if(row.RowState==DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
						{
							row["SysNo"] = GetBillSysNoValue("SC_ScrapDtl");
						}
							
						// Every row that is not deleted is stamped with the header's InScrapID.
						// Deleted rows are skipped because ADO.NET throws when a deleted row's
						// values are accessed.
						if(row.RowState != DataRowState.Deleted) row["InScrapID"] = Record.Rows[0]["InScrapID"];
				
					}

				}
				base.Save(base.LowerLever["SC_ScrapDtl"].Record);

				// AcceptChanges runs only after Commit, so if the commit throws, the rows are
				// still marked as changed.
				Commit();
				Record.DataSet.AcceptChanges();
				return result;
			}
			catch(Exception e)
			{
				// On failure, the DataSet's unsaved edits are discarded and the transaction is
				// rolled back before the exception is rethrown to the caller.
				Record.DataSet.RejectChanges();
				Rollback();
				throw e;
			}

		}
		#endregion 
		#endregion
	}
}
