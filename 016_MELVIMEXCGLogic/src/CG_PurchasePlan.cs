using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CG.Logic
{
	/// <summary>
	/// 定义业务数据采购计划CG_PurchasePlan表的实际表，用于访问数据库的。
	/// </summary>	
	public class CG_PurchasePlan:DataObjectBase
	{
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "CG_PurchasePlan";
		
		/// <summary>
		/// 关键字段名
		/// </summary>
		public const string PRIMARYKEY = "InPurchasePlanID";
		/// <summary>
		/// 单据在数据库里的列表---内码
		/// </summary>
		public const string INObjectID= "InPurchasePlanID";
		/// <summary>
		/// 单据在数据库里的列表----单号
		/// </summary>
		public const string ObjectID = "PurchasePlanID";
				
		/// <summary>
		/// 按采购计划内部编码列取得相关采购计划档案的sql语句
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CG_PurchasePlan where InPurchasePlanID = @InPurchasePlanID";
		
		
		/// <summary>
		/// 按采购计划内部编码列删除采购计划档案的sql语句
		/// </summary>
		 public const string DELETE_BY_INBillID = @"update CG_PurchasePlan  set Dr=1   where InPurchasePlanID = @InPurchasePlanID update Sys_Ratify set Dr=1 where TableName='CG_PurchasePlan' and KeyColumnName='InPurchasePlanID' and KeyColumnValue=@InPurchasePlanID";
		

		
		
		/// <summary>
		/// 构造函数。
		/// </summary>
		public CG_PurchasePlan()
		{
			//初始化一些关系必须的信息，以便于调用其他操作方法。
			DataObjectRelation DORelation;
			// The relation gives the base class the header table, bill number column and key, so
			// the generic load, delete and list calls work on purchase plans.
			DORelation=new DataObjectRelation();
			DORelation.TableName=TABLENAME;
			DORelation.BillID=ObjectID;
			DORelation.RelParam="InPurchasePlanID";
			DORelation.PrimaryKey="InPurchasePlanID";
			
			DORelation.LoadData_By_RelSql=SELECT_BY_INBillID;
			// Deleting a plan header is a soft delete: it sets Dr=1 on the plan and on its
			// Sys_Ratify approval rows in the same batch.
			DORelation.Delete_By_RelSql=CG_PurchasePlan.DELETE_BY_INBillID;
			
			this.DORelation=DORelation;
			
						
			
			
		}
		/// <summary>
		/// 按内码获得相关订单档案和表体的信息
		/// </summary>
		/// <param name="inObjectIDValue">整型内码</param>
		/// <param name="dsSource">DataSet</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{			
			// With no DataSet to fill, nothing is loaded and no error is raised.
			if(dsSource==null){return;}			
			//当表身的时候
			string sqlLowerDtlLoad ="select * from CG_PurchasePlan where InPurchasePlanID = @InPurchasePlanID SELECT CG_PurchasePlanDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchasePlanDtl    INNER JOIN CG_PurchasePlan ON CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID    INNER JOIN V_Base_Goods_Info ON CG_PurchasePlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchasePlanDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID and (CG_PurchasePlanDtl.Dr=0 or CG_PurchasePlanDtl.Dr is null)";

			// One batch returns two result sets, header first, then lines; the table name array
			// must follow that order so each result lands in the right DataTable.
			base.LoadDataByInObjectIDSql(sqlLowerDtlLoad,inObjectIDValue,new string[]{TABLENAME,"CG_PurchasePlanDtl"},dsSource);			
			this.Record=dsSource.Tables[TABLENAME];
			this.LowerLever["CG_PurchasePlanDtl"].Record=dsSource.Tables["CG_PurchasePlanDtl"];
			// Rows just read from the database are marked unchanged, so a following save does not
			// write them back as new rows.
			dsSource.AcceptChanges();
			
		}

		/// <summary>
		/// 按内码---删除相关采购计划或明细
		/// </summary>
		/// <returns>影响的行数</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int rev=0;		
			// The line delete runs before the header delete in a single batch, with both sharing
			// the @InPurchasePlanID parameter.
			rev=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,inObjectIDValue);
			return rev;
		}

		/// <summary>
		/// 根据Record表中的值 自动判断删除
		/// “InPurchasePlanID”列
		/// </summary>
		/// <returns>影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			// With no loaded header there is no plan ID to delete, so 0 is returned and nothing is
			// run.
			if(this.Record==null || this.Record.Rows==null )
			{
				return 0;
			}
			if(this.Record.Rows.Count <= 0 )
			{
				return 0;
			}
			int rev=0;
			rev=0;
			// Only the first header row is used; the plan ID is taken from its InPurchasePlanID
			// column.
			rev=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,MELVIMEX.SolveZa.QConvert.ToInt32(this.Record.Rows[0]["InPurchasePlanID"]));
			
			return rev;
		}
		
		/// <summary>
		/// 根据参数列表中的InPurchasePlanID 自动判断删除
		/// “InPurchasePlanID”列
		/// </summary>
		/// <returns>影响的行数</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			// Each ID in the list runs its own delete batch, and the returned count is the sum of
			// rows affected over all of them.
			if(deleteBill==null)
			{
				return 0;
			}
			int rev=0;
			foreach(object iValue in deleteBill)
			{
				//删除表身及表头的记录
				rev+=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,MELVIMEX.SolveZa.QConvert.ToInt32(iValue));
				}return rev;
			}
			/// <summary>
			/// 根据参数列表中的InPurchasePlanID 自动判断删除
			/// “InPurchasePlanID”列
			/// </summary>
			/// <returns>影响的行数</returns>
			public int DeleteByInObjectID(int[] inObjectIDValues)
			{
				// A null array returns 0; an empty array also returns 0 because the loop never
				// runs.
				if(inObjectIDValues==null)
				{
					return 0;
				}
				int rev=0;
				foreach(int iValue in inObjectIDValues)
				{
					//删除表身及表头的记录
					rev+=base.DeleteByInObjectID(CG_PurchasePlanDtl.DELETE_BY_INBillID+" "+DELETE_BY_INBillID,iValue);
					
				}
				return rev;
			}

					
			/// <summary>
			/// 取得所有单据
			/// </summary>
			/// <returns></returns>
			public DataTable GetAllBill()
			{
				return this.GetDataObjects();
			}


			/// <summary>
			/// 新单
			/// </summary>
			/// <returns></returns>
			public bool NewBill(DataSet dsCG_PurchasePlan)
			{
				if(dsCG_PurchasePlan==null){return false;}
				//清除原来的数据
				foreach(DataTable iTable in dsCG_PurchasePlan.Tables)
				{
					// Every table in the DataSet is emptied first, so lines from the bill shown
					// before do not carry over into the new one.
					iTable.Rows.Clear();
				}
				DataRow drBill;
				//采购计划单头
				drBill=dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].NewRow();
				//整型内码取得
				drBill[CG_PurchasePlan.INObjectID]=Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchasePlan.TABLENAME);
				//单据流水号取得
				drBill[CG_PurchasePlan.ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(CG_PurchasePlan.TABLENAME,
					drBill[CG_PurchasePlan.INObjectID]);
								
				//单据制订人
				drBill["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
				//单据制订时间
				drBill["DoBillDate"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//计划时间
				drBill["PlanTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//审核状态默认为未审核
				drBill["RatifyState"]=1;
				//采购计划终止
				drBill["IsMStop"]=0;
				//默认计划开始时间
				drBill["PlanStartTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//默认计划结束时间
				drBill["PlanFinishTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//默认采购员为当前用户
				drBill["BuyerUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
				drBill["InDeptID"]=MELVIMEX.SolveZa.UserInfo.InDeptID;
				drBill["InComID"]=MELVIMEX.SolveZa.UserInfo.InCompanyID;
				dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Rows.Add(drBill);
				
				this.Record=dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME];
				return true;
			}
			
			/// <summary>
			/// 复制新单
			/// </summary>
			/// <returns></returns>
			public bool CopyBill(DataSet dsCG_PurchasePlan)
			{
				if(dsCG_PurchasePlan==null){return false;}
				// The copy is taken before the tables are cleared; the new rows read their values
				// from it. The header is read from row 0, so the DataSet must already hold a
				// loaded plan.
				DataSet dsCopy=dsCG_PurchasePlan.Copy();

				dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Clear();
				//采购计划单头
				DataRow drBill=dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].NewRow();
				foreach(DataColumn iColumn in dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Columns)
				{
					// Completed quantity is not copied and is reset to 0, so the new plan starts
					// with nothing done.
					if(!iColumn.ColumnName.Equals("TotalFinishQuantity"))
					{
						drBill[iColumn.ColumnName]=dsCopy.Tables[CG_PurchasePlan.TABLENAME].Rows[0][iColumn.ColumnName];
					}
				}
				drBill["TotalFinishQuantity"]=0;

				//整型内码取得
				drBill[CG_PurchasePlan.INObjectID]=Sys_BillInIDValueManager.GetBillInIDValue(CG_PurchasePlan.TABLENAME);
				//单据流水号取得
				drBill[CG_PurchasePlan.ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(CG_PurchasePlan.TABLENAME,
					drBill[CG_PurchasePlan.INObjectID]);

				//单据制订人
				drBill["DoBillUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
				//单据制订时间
				drBill["DoBillDate"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//审核状态默认为未审核
				drBill["RatifyState"]=1;
				//采购计划终止
				drBill["IsMStop"]=0;
				//默认计划开始时间
				drBill["PlanStartTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//默认计划结束时间
				drBill["PlanFinishTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
				//采购计划时间
				drBill["PlanTime"]=System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);

				//默认采购员为当前用户
				drBill["BuyerUser"]=MELVIMEX.SolveZa.UserInfo.InUserID;
				drBill["InDeptID"]=MELVIMEX.SolveZa.UserInfo.InDeptID;
				drBill["InComID"]=MELVIMEX.SolveZa.UserInfo.InCompanyID;

				dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME].Rows.Add(drBill);				
				this.Record=dsCG_PurchasePlan.Tables[CG_PurchasePlan.TABLENAME];

				//底下明细复制

				dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"].Clear();

				foreach(System.Data.DataRow iRow in dsCopy.Tables["CG_PurchasePlanDtl"].Rows)
				{
					
					DataRow iDtlRow=dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"].NewRow();
					foreach(DataColumn iColumn in dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"].Columns)
					{
						// FinishQuantity is skipped, so copied lines keep the column default
						// rather than the quantity completed on the source.
						if(iColumn.ColumnName.Equals("FinishQuantity"))
						{
							continue;
						}
						
						iDtlRow[iColumn.ColumnName]=iRow[iColumn.ColumnName];
					}
					
					// Each copied line gets a new SysNo, so it does not clash with the source
					// line's key.
					iDtlRow["SysNo"]= Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchasePlanDtl");					
					iDtlRow["InPurchasePlanID"]=
						Sys_BillIDRuleManager.GetBillIDValue("CG_PurchasePlanDtl",
						drBill["InPurchasePlanID"]);
					dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"].Rows.Add(iDtlRow);
					// The detail record is set inside the loop, so when the source has no lines it
					// is never set here; SaveBill then takes the table from the DataSet.
					this.LowerLever["CG_PurchasePlanDtl"].Record=dsCG_PurchasePlan.Tables["CG_PurchasePlanDtl"];
				}
				dsCopy.Dispose();
				return true;
			}
			/// <summary>
			/// 保存单据
			/// </summary>
			/// <returns></returns>
			public virtual int SaveBill()
			{			
				int iRev=0;
				if(this.Record==null || this.Record.Rows==null)
				{
					return 0;
				}		
				try
				{
					// Header and lines are saved in one transaction, so a failure in either rolls
					// back both.
					this.BeginTransaction();
					//保存采购计划单头
					iRev=this.Save();
					//保存采购计划单身
					if(this.LowerLever["CG_PurchasePlanDtl"].Record==null)
					{
						// After a copy with no lines, or when the detail was never loaded, the
						// detail table is taken from the header's DataSet.
						this.LowerLever["CG_PurchasePlanDtl"].Record=this.Record.DataSet.Tables["CG_PurchasePlanDtl"];
					}
					if(this.LowerLever["CG_PurchasePlanDtl"].Record.GetChanges(DataRowState.Added)!=null)
					{
						foreach(DataRow iRow in this.LowerLever["CG_PurchasePlanDtl"].Record.Rows)
						{
							//表身如果是新增的，则
							if(iRow.RowState==DataRowState.Added)
							{
								// Added lines with SysNo 0 get a fresh key; lines that already
								// have a nonzero SysNo, such as copied lines, keep it.
								if(MELVIMEX.SolveZa.QConvert.ToInt32 (iRow["SysNo"]).Equals(0))
								{
									iRow["SysNo"]=this.GetBillSysNoValue("CG_PurchasePlanDtl");
								}
							}
							// Every line that is not deleted is set to point at the current
							// header's ID, so lines added before the header ID was known still
							// link to it. Deleted rows cannot be written to.
							if(iRow.RowState!=DataRowState.Deleted )
								iRow["InPurchasePlanID"] =this.Record.Rows[0]["InPurchasePlanID"];
						}
					}
					this.Save(this.LowerLever["CG_PurchasePlanDtl"].Record );
					
					this.Commit();
					// Changes are accepted only after the commit, so the rows stop showing as
					// added or modified once they are stored.
					this.Record.DataSet.AcceptChanges();
					return iRev;
				}
				catch(System.Exception ex)
				{
					// On failure the in-memory edits are discarded as well as the database work,
					// and the exception is thrown again.
					this.Record.DataSet.RejectChanges();
					this.Rollback();
					throw ex;
				}
			}


			/// <summary>
			/// 判断是否该数据被其他人更新了.数据集中RowState是否为DataRowState.Modified行。
			/// 修改日期:2004-06-06
			/// </summary>
			/// <returns>true表示没其他人更新过，false:已经被其他人更新</returns>
			public virtual bool IsMulitUserUpdated()
			{
				// Only edits to existing rows are checked; a record with only added or deleted
				// rows counts as not changed by others.
				bool rev=true;
				//如果没数据就返回true
				if(this.Record==null || this.Record.Rows==null)
				{
					return true;
				}
				//正在被修改的行
				if(this.Record.GetChanges(DataRowState.Modified)!=null)
				{
					

					//存放还没修改之前的数据表
					DataSet dsCopy=this.Record.DataSet.Clone();  
					// Current database values are loaded into an empty copy of the DataSet's
					// schema, so they can be compared with the edited rows.
					string SQLLoadAll =@"select * from CG_PurchasePlan where InPurchasePlanID = @InPurchasePlanID SELECT CG_PurchasePlanDtl.*,V_Base_Unit1.UnitName as BaseUnitName,       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName FROM CG_PurchasePlanDtl    INNER JOIN CG_PurchasePlan ON CG_PurchasePlanDtl.InPurchasePlanID = CG_PurchasePlan.InPurchasePlanID    INNER JOIN V_Base_Goods_Info ON CG_PurchasePlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CG_PurchasePlanDtl.InUnitID=V_Base_Unit.InUnitID    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE   CG_PurchasePlan.InPurchasePlanID = @InPurchasePlanID and (CG_PurchasePlanDtl.Dr=0 or CG_PurchasePlanDtl.Dr is null)";
					base.LoadDataByInObjectIDSql(SQLLoadAll ,QConvert.ToInt32(this.Record.Rows[0]["InPurchasePlanID"]),
						new string[]{TABLENAME,"CG_PurchasePlanDtl"},dsCopy);
			
					//判断单据头和表身
					bool haveModify=this.JudgeDataRowHasModify(this.Record.DataSet,dsCopy,TABLENAME,"CG_PurchasePlanDtl");
					// If someone else has changed the header or lines, the local edits are thrown
					// away and false is returned.
					if(haveModify)
					{
						//回滚
						this.Record.DataSet.RejectChanges();
						rev=false;
					}
				}
				
				return rev;
			}
	}
}
