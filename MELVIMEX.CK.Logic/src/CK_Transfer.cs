/*
 * Loads, creates, copies, saves and removes transfer bills. Each bill is stored in three tables:
 * the header in CK_Transfer, detail rows in CK_TransferDtl, and barcode rows in
 * CK_TransferBarCode, which are linked through ParentSysNo to the detail SysNo. The three tables
 * are bound to base.Record, LowerLever["CK_TransferDtl"] and that level's
 * LowerLever["CK_TransferBarCode"], and loading, creating, copying and saving all set these
 * bindings before the base class reads them. Removal deletes barcode rows outright but only sets
 * Dr to 1 on detail, header and Sys_Ratify rows. Saving writes the header, then details, then
 * barcodes inside one transaction, while the ratify step hands the bill id to a stored procedure.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// 调拨单Logic。
	/// </summary>
	public class CK_Transfer : DataObjectBase
	{
		// 表名称
		/// <summary>
		///  表名称
		/// </summary>
		public const string TABLENAME = "CK_Transfer";
		/// <summary>
		/// 缺省排序列
		/// </summary>
		public const string PRIMARYKEY = "InTransferID";
		/// <summary>
		/// 主键ID
		/// </summary>
		public const string INObjectID = "InTransferID";	
		/// <summary>
		/// 单据号
		/// </summary>
		public const string ObjectID = "TransferID";
		/// <summary>
		/// 查询语句, 根据主键查询单据SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from CK_Transfer where InTransferID = @InTransferID";
		/// <summary>
		/// 查询语句, 根据主键DR单据SQL
		/// </summary>
		public const string DELETE_BY_INBillID = "update CK_Transfer " 
			+" set Dr=1 "
			+"  where InTransferID = @InTransferID" 
			+" update Sys_Ratify set Dr=1 where TableName='CK_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID";
				

		/// <summary>
		/// 默认构造器
		/// </summary>
		public CK_Transfer()
		{
			// 主表信息
			DataObjectRelation doRelation = new DataObjectRelation();
		
			// 主表名
			doRelation.TableName = TABLENAME;   
			// 对象Id
			doRelation.BillID = ObjectID;            
			// 查询参数
			doRelation.RelParam = INObjectID;       
			// 主键
			doRelation.PrimaryKey = INObjectID;
			// 根据主键查询单据SQL
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;    
			// 根据主键删除单据SQL
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;    
        
			// 设置主信息
			base.DORelation = doRelation;		
		}

		///  <summary>   
		///  根据单据内码获取单据 
		///  <param name="inObjectIDValue">单据内码ID</param>
		///  <param name="dsSource">单据数据DataSet</param>
		///  </summary>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// With a null DataSet nothing is loaded, and the bound Records keep whatever tables
			// they held before.
			if (dsSource == null) 
			{
			}
			else
			{
				// One batch returns three result sets in the same order as the table-name array
				// passed next: the header, the detail rows and the barcodes. Detail rows whose Dr
				// is 1 are skipped. Detail rows with no matching goods or base unit are dropped by
				// the inner joins, while the LEFT JOIN keeps detail rows that have no unit of
				// their own. The barcode query has no Dr filter.
				String loadSelect = SELECT_BY_INBillID
					+ @" SELECT CK_TransferDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
       GoodsCustomAName,GoodsCustomBName FROM CK_TransferDtl
    INNER JOIN CK_Transfer ON CK_TransferDtl.InTransferID = CK_Transfer.InTransferID
    INNER JOIN V_Base_Goods_Info ON CK_TransferDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CK_TransferDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE 
  CK_Transfer.InTransferID = @InTransferID  and (CK_TransferDtl.Dr=0 or CK_TransferDtl.Dr is null)
		"+ @"    select CK_TransferBarCode.* from CK_TransferBarCode 
		  Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo 
		  Where CK_TransferDtl.InTransferID = @InTransferID";        

				//根据主键查询单据SQL
				base.LoadDataByInObjectIDSql(loadSelect, inObjectIDValue, new string[]{TABLENAME, "CK_TransferDtl", "CK_TransferBarCode"}, dsSource);

				// Rebinding every level to the freshly filled tables makes later saves and deletes
				// act on this loaded bill.
				base.Record = dsSource.Tables[TABLENAME];	

				//------------- 加载其他Table ------------------------------
				base.LowerLever["CK_TransferDtl"].Record = dsSource.Tables["CK_TransferDtl"];
				// 商品条码
				base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record = dsSource.Tables["CK_TransferBarCode"];
				// Marking all loaded rows Unchanged means a later SaveBill writes only the edits
				// made after this load.
				dsSource.AcceptChanges();									
			}			
		}

		///  <summary>   
		///  根据单据内码Dr单据 
		///  <param name="inObjectIDValue">单据内码ID</param>
		///  </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iResult = 0;


			// One batch, bound to @InTransferID, deletes the bill's barcode rows, then sets Dr to
			// 1 on its detail rows, its header and the Sys_Ratify row keyed by this table and id.
			base.DeleteByInObjectID(@"Delete CK_TransferBarCode 
		  from CK_TransferBarCode 
		  Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo 
		  Where CK_TransferDtl.InTransferID = @InTransferID
				update CK_TransferDtl " 
				+" set Dr=1 "
				+"  from CK_TransferDtl inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID" 
				+"  where  CK_Transfer.InTransferID = @InTransferID"
				+" update CK_Transfer " 
				+" set Dr=1 "
				+"  where InTransferID = @InTransferID" 
				+" update Sys_Ratify set Dr=1 where TableName='CK_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID",
				inObjectIDValue);

			return iResult;
		}

		///  <summary>   
		///  根据单据Record Dr单据 
		///  </summary>
		public override int DeleteByInObjectID()
		{
			// Without a loaded header row there is no InTransferID to act on, so 0 is returned.
			if (base.Record == null) 
			{
				return 0;
			}

			if (base.Record.Rows == null)
			{
				return 0;
			}

			if (base.Record.Rows.Count < 1)
			{
				return 0;
			}

			int iResult = 0;

			iResult = 0;
			// Runs the same batch as the int overload, using the InTransferID from the first
			// header row and returning the base result.
			iResult = base.DeleteByInObjectID(@"Delete CK_TransferBarCode 
		  from CK_TransferBarCode 
		  Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo 
		  Where CK_TransferDtl.InTransferID = @InTransferID
				update CK_TransferDtl " 
				+" set Dr=1 "
				+"  from CK_TransferDtl inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID" 
				+"  where  CK_Transfer.InTransferID = @InTransferID"
				+" update CK_Transfer " 
				+" set Dr=1 "
				+"  where InTransferID = @InTransferID" 
				+" update Sys_Ratify set Dr=1 where TableName='CK_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID",
				QConvert.ToInt32(base.Record.Rows[0]["InTransferID"]));

			return iResult;
		}
        
		///  <summary>   
		///  根据单据Record Dr单据 ,覆盖父类的JudgeListID
		///  </summary>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			// A null list returns 0, and an empty list also ends with 0 because the loop never
			// runs.
			if (deleteBill == null) 
			{
				return 0;
			}

			int iResult = 0;
			iResult = 0;
			// Each entry is converted with QConvert.ToInt32 and sent as its own batch, and the
			// base results are summed; for example, ids 5 and 7 returning 3 and 4 give 7.
			foreach ( object objListID in deleteBill )
			{
				iResult = iResult + base.DeleteByInObjectID(@"Delete CK_TransferBarCode 
		  from CK_TransferBarCode 
		  Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo 
		  Where CK_TransferDtl.InTransferID = @InTransferID
				update CK_TransferDtl " 
					+" set Dr=1 "
					+"  from CK_TransferDtl inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID" 
					+"  where  CK_Transfer.InTransferID = @InTransferID"
					+" update CK_Transfer " 
					+" set Dr=1 "
					+"  where InTransferID = @InTransferID" 
					+" update Sys_Ratify set Dr=1 where TableName='CK_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID",
					QConvert.ToInt32(objListID));
			}

			return iResult;
		}

		///  <summary>   
		///  根据单据内码集合Dr单据 
		///  <param name="inObjectIDValues">单据内码集合</param>
		///  </summary>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null) 
			{
				return 0;
			}

			int iResult = 0;
			iResult = 0;
			// Works like the ArrayList overload; each int is boxed to object by the loop variable
			// before conversion.
			foreach ( object objListID in inObjectIDValues )
			{
				iResult = iResult + base.DeleteByInObjectID(@"Delete CK_TransferBarCode 
		  from CK_TransferBarCode 
		  Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo 
		  Where CK_TransferDtl.InTransferID = @InTransferID
				update CK_TransferDtl " 
					+" set Dr=1 "
					+"  from CK_TransferDtl inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID" 
					+"  where  CK_Transfer.InTransferID = @InTransferID"
					+" update CK_Transfer " 
					+" set Dr=1 "
					+"  where InTransferID = @InTransferID" 
					+" update Sys_Ratify set Dr=1 where TableName='CK_Transfer' and KeyColumnName='InTransferID' and KeyColumnValue=@InTransferID",
					QConvert.ToInt32(objListID));
			}

			return iResult;
		}


		/// <summary>
		/// 删除出入库记录的项目和条码信息
		/// </summary>
		/// <param name="sysNo">条码所属项目sysno</param>
		/// <param name="inGoodsID">商品ID</param>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <returns></returns>
		public int DeleteTransferDtlAndBarCode(int sysNo, int inGoodsID,int inObjectIDValue)
		{
			// Sets Dr to 1 on just the detail row with this SysNo, then deletes the barcodes under
			// that SysNo whose detail row holds inGoodsID. sysNo and inGoodsID are written into
			// the SQL text, and only inObjectIDValue is bound as @InTransferID.
			return base.DeleteByInObjectID(@"update CK_TransferDtl " 
				+" set Dr=1 "
				+"  from CK_TransferDtl inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID" 
				+"  where  CK_Transfer.InTransferID = @InTransferID and CK_TransferDtl.SysNo="+sysNo+
				" Delete CK_TransferBarCode "+
				" from CK_TransferBarCode "+
				" Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo "+
				" Where CK_TransferDtl.InTransferID = @InTransferID and CK_TransferDtl.InGoodsID="+inGoodsID+"and ParentSysNo="+sysNo,QConvert.ToInt32(inObjectIDValue));
		}

		/// <summary>
		/// 删除调拨记录的条码信息
		/// </summary>
		/// <param name="sysNo">条码所属项目sysno</param>
		/// <param name="inGoodsID">商品ID</param>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <returns></returns>
		public int DeleteTransferBarCode(int sysNo, int inGoodsID,int inObjectIDValue)
		{
			// Unlike DeleteTransferDtlAndBarCode, this filters on the barcode row's own InGoodsID
			// and leaves the detail row untouched.
			string	sql=@"Delete CK_TransferBarCode "+
				" from CK_TransferBarCode "+
				" Inner Join CK_TransferDtl On CK_TransferDtl.SysNo = CK_TransferBarCode.ParentSysNo "+
				" Where CK_TransferDtl.InTransferID = @InTransferID and CK_TransferBarCode.InGoodsID="+inGoodsID+
				" and ParentSysNo="+sysNo;

			return base.DeleteByInObjectID(sql,QConvert.ToInt32(inObjectIDValue));
		}	
		
		/// <summary>
		/// 加载CK_Transfer数据，在调拨列表窗口中显示
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			// Returns whatever the base GetDataObjects yields; no filter is applied here.
			return GetDataObjects();			
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsCK_Transfer"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCK_Transfer)
		{
			// A null DataSet returns false without touching base.Record.
			if (dsCK_Transfer == null) 
			{
				return false;
			}

			// 创建之前, 把数据集初始化(清空原先的数据)
			foreach(DataTable dt in dsCK_Transfer.Tables)
			{ 
				// Every table is cleared, details and barcodes included, so the new bill starts as
				// one header row with no lines.
				dt.Rows.Clear();
			}
			//----------------- 主表 --------------------------------
			DataRow newHeaderRow = dsCK_Transfer.Tables[TABLENAME].NewRow();
			// 主键				
			newHeaderRow["InTransferID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			// 单据号
			newHeaderRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newHeaderRow["InTransferID"]);			
			// 操作员
			newHeaderRow["DoBillUser"] = UserInfo.InUserID;
			// 操作时间
			newHeaderRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);	
			// 调拨日期
			newHeaderRow["TransferTime"]  =DateTime.Now.ToString(SysParameter.DateFormat);
			
            //自定义时间控件
			newHeaderRow["MUserDefDateTime"] =  DateTime.Now.ToString(SysParameter.DateFormat);

			// 单据状态			
			newHeaderRow["RatifyState"] = 1;
            // 使用公司ID
			newHeaderRow["InComID"] = UserInfo.InCompanyID;
			// 调拨人员
			newHeaderRow["TransferUser"] = UserInfo.InUserID;
			// 使用部门
			newHeaderRow["InDeptID"] = UserInfo.InDeptID;
            // 调拨状态
			newHeaderRow["TransferState"] = "申请未调出";
			//和上面一样
			newHeaderRow["ReceiveDept"] = UserInfo.InDeptID;
			//调入人员
			newHeaderRow["ReceiveUser"]=UserInfo.InUserID;

			
			// The row has already received a new key, a bill number derived from that key, the
			// current user and department on both the sending and receiving sides, today's date in
			// SysParameter.DateFormat, and RatifyState 1. Adding it leaves the row in the Added
			// state, so SaveBill inserts it.
			dsCK_Transfer.Tables[TABLENAME].Rows.Add(newHeaderRow);
			// 设置主
			base.Record = dsCK_Transfer.Tables[TABLENAME];

		
			return true;
		}
		
		/// <summary>
		/// 复制单据
		/// </summary>
		/// <param name="dsCK_Transfer"></param>
		/// <returns></returns>
		public bool CopyBill(DataSet dsCK_Transfer)
		{
			// A null DataSet returns false and leaves everything unchanged.
			if(dsCK_Transfer == null) 
			{
				return false;
			}
			// The copy is needed because header values and detail rows are read back from it after
			// the live tables are emptied.
			DataSet cloneCK_Transfer = dsCK_Transfer.Copy();
			
			//----------------- 主表 --------------------------------
			dsCK_Transfer.Tables[TABLENAME].Clear();
			DataRow newHeaderRow = dsCK_Transfer.Tables[TABLENAME].NewRow();
			// Reads Rows[0] of the copy, so the source header must have at least one row.
			// TransferState and TotalFinishQuantity are skipped and keep the new row's defaults.
			foreach(DataColumn col in dsCK_Transfer.Tables[TABLENAME].Columns)
			{
				if (col.ColumnName == "TransferState" || col.ColumnName == "TotalFinishQuantity")
				{
					continue;
				}
				newHeaderRow[col.ColumnName] = cloneCK_Transfer.Tables[TABLENAME].Rows[0][col.ColumnName]; 
			}

			// 主键
			newHeaderRow["InTransferID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);		
			// 单据号
			newHeaderRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, newHeaderRow["InTransferID"]);
			// 操作人员
			newHeaderRow["DoBillUser"] = UserInfo.InUserID;			
			// 操作时间
			newHeaderRow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);	
			// 调拨日期
			newHeaderRow["TransferTime"]  =System.DateTime.Now.ToString(SysParameter.DateFormat);	
			// 单据状态			
			newHeaderRow["RatifyState"] =1;
			// 调拨人员
			newHeaderRow["TransferUser"] = UserInfo.InUserID;			
			// 登录部门
			newHeaderRow["InDeptID"] =UserInfo.InDeptID;
            // 登入公司ID
			newHeaderRow["InComID"] =UserInfo.InCompanyID;			
        
			// After the column copy, the key, bill number, user, dates, RatifyState, department
			// and company are replaced. ReceiveDept, ReceiveUser and MUserDefDateTime keep their
			// source values.
			dsCK_Transfer.Tables[TABLENAME].Rows.Add(newHeaderRow);
			// 设置主
			base.Record = dsCK_Transfer.Tables[TABLENAME];

			//----------------- 明细表 ------------------------------
		
			dsCK_Transfer.Tables["CK_TransferDtl"].Clear();
			// Only detail rows are copied; the barcode table is left as it is.
			foreach(DataRow dr in cloneCK_Transfer.Tables["CK_TransferDtl"].Rows)
			{
				DataRow newRow = dsCK_Transfer.Tables["CK_TransferDtl"].NewRow();
				foreach(DataColumn col in dsCK_Transfer.Tables["CK_TransferDtl"].Columns)
				{
					// SysNo and InTransferID are copied too, but both are overwritten just below
					// so the new rows point at the new header.
					newRow[col.ColumnName] = dr[col.ColumnName]; 
				}
				// 行ID
				newRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_TransferDtl");		
				// 调拨单ID
				newRow["InTransferID"] = newHeaderRow["InTransferID"];		

				// New rows are in the Added state, and because their SysNo is already set,
				// SaveBill keeps it.
				dsCK_Transfer.Tables["CK_TransferDtl"].Rows.Add(newRow);					

				// Binding happens inside the loop, so a source with no detail rows leaves the old
				// binding; SaveBill falls back to the DataSet table only when the binding is null.
				base.LowerLever["CK_TransferDtl"].Record = dsCK_Transfer.Tables["CK_TransferDtl"];				
			}	
		
			// Only the temporary copy is disposed; the caller's DataSet stays in use.
			cloneCK_Transfer.Dispose();
			return true;
		}

		/// <summary>
		/// 保存调拨事务
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int iResult = 0;

			// With nothing bound, 0 is returned and no transaction is opened.
			if(base.Record == null || base.Record.Rows == null)
			{
				return 0;
			}
	
			try
			{				
				// Header, detail and barcode writes share this transaction, so either all of them
				// commit or none do.
				base.BeginTransaction();	
				
				//保存单据
				iResult= base.Save();
                
				//保存明細
				if(base.LowerLever["CK_TransferDtl"].Record==null)
				{
					// Falls back to the DataSet's own detail table when nothing is bound, for
					// example after NewBill.
					base.LowerLever["CK_TransferDtl"].Record =
						base.Record.DataSet.Tables["CK_TransferDtl"];
				}
				
				// GetChanges returns null when no rows were added, and then the loop is skipped,
				// so existing rows keep their SysNo and InTransferID.
				if(base.LowerLever["CK_TransferDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					foreach (DataRow dr in base.LowerLever["CK_TransferDtl"].Record.Rows )
					{
						// Only added rows whose SysNo converts to 0 get a fresh number. Every
						// non-deleted row is stamped with the header's InTransferID. Deleted rows
						// are skipped because reading or writing their fields would throw.
						if(dr.RowState == DataRowState.Added && 
							QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"] = base.GetBillSysNoValue("CK_TransferDtl");
						}

						//保存删除行还需要InDocIDValue
						if(dr.RowState!=DataRowState.Deleted)
                        dr["InTransferID"] = base.Record.Rows[0]["InTransferID"];
					}
				}
	
				if(base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record==null)	
				{              
					base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record =
						base.Record.DataSet.Tables["CK_TransferBarCode"];
				}

				if(base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record.
					GetChanges(DataRowState.Added)!=null)
				{
					// Barcode rows receive only a SysNo here; their ParentSysNo must already match
					// a detail SysNo.
					foreach (DataRow dr in base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record.Rows )
					{
						if(dr.RowState == DataRowState.Added && 
							QConvert.ToInt32(dr["SysNo"]).Equals(0))
						{
							dr["SysNo"] = base.GetBillSysNoValue("CK_TransferBarCode");
						}
					}
				}

				// Details are saved before barcodes, following the parent-child order of
				// ParentSysNo.
				base.Save(base.LowerLever["CK_TransferDtl"].Record);
				base.Save(base.LowerLever["CK_TransferDtl"].LowerLever["CK_TransferBarCode"].Record);
		
				base.Commit();

				// Runs only after the commit succeeds, marking all rows Unchanged so the next save
				// does not insert them again.
				base.Record.DataSet.AcceptChanges();
			
				return iResult;
			}
			catch(Exception ex)
			{
				// Reverts every table to its last accepted state, which discards user edits and
				// any SysNo assigned above, then rolls back and rethrows.
				base.Record.DataSet.RejectChanges();
				base.Rollback();
				throw ex;			
			}
		}

		/// <summary>
		/// 判断是否被多用户再次修改
		/// </summary>
		/// <returns></returns>
		public virtual bool IsMulitUserUpdated()
		{
			// Returns true when nothing is bound or no conflict is found, and false only when
			// newer stored data was detected.
			bool blResult = true;

			if (base.Record == null || base.Record.Rows == null)
			{
				return true;
			}
        
			//判断修改, 将其他用户已经保存的同RecordID的数据RejectChange
			if (base.Record.GetChanges(DataRowState.Modified) != null) 
			{            
				// Clone copies the schema without rows, giving an empty target for the fresh load.
				DataSet dsTemp = base.Record.DataSet.Clone();
		
				// 查询最新数据
				string strSQl = SELECT_BY_INBillID
					+ @" SELECT CK_TransferDtl.*, V_Base_Unit1.UnitName as BaseUnitName,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
       GoodsCustomAName,GoodsCustomBName FROM CK_TransferDtl
    INNER JOIN CK_Transfer ON CK_TransferDtl.InTransferID = CK_Transfer.InTransferID
    INNER JOIN V_Base_Goods_Info ON CK_TransferDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CK_TransferDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE 
  CK_Transfer.InTransferID = @InTransferID  and (CK_TransferDtl.Dr=0 or CK_TransferDtl.Dr is null)
		";        

				// Reloads just the header and details; barcodes are not compared.
				base.LoadDataByInObjectIDSql(strSQl,QConvert.ToInt32(base.Record.Rows[0]["InTransferID"]), new string[]{TABLENAME, "CK_TransferDtl"}, dsTemp);

				// When the base comparison reports a difference, local edits are rejected back to
				// their last loaded values and false is returned.
				bool blRowModify = base.JudgeDataRowHasModify(base.Record.DataSet, dsTemp, TABLENAME, "CK_TransferDtl");

				if (blRowModify)
				{
					base.Record.DataSet.RejectChanges();

					blResult = false;
				}
			}

			return blResult;
		}

		/// <summary>
		/// 调拨单审核
		/// </summary>
		/// <param name="inTransferID"></param>
		/// <param name="isRatify"></param>
		public void CK_TransferToInAndOutStorage(int inTransferID, bool isRatify)
		{
			// The bill id and the isRatify flag are passed to the stored procedure inside a
			// transaction; on failure the transaction is rolled back and the exception is rethrown
			// with its original stack.
			DataAccess.BeginTransaction();
			try
			{
				IDataAccess idac=DALFactory.GetDataAccess();
				DataAccess.ExecuteProc("proc_CK_TransferToInAndOutStorage", new object[] {inTransferID,isRatify});	
				DataAccess.Commit();
				
			}
			catch(Exception)
			{
				DataAccess.Rollback();
				throw;
			}

		}
	}
}
