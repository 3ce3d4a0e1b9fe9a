/*
 * Holds the data logic for stock-in bills, which sit at three levels: a header in
 * CK_StorageInBill, its lines in CK_StorageInBillDtl and the barcodes under each line in
 * CK_StorageInBillBarCode. NewBill, CopyBill and LoadDataByInObjectIDSql fill a caller's DataSet
 * and point the inherited Record properties at its tables. SaveBill then writes all three levels
 * in one transaction, and IsMulitUserUpdated can be called first to compare the header with a
 * fresh read. The DeleteByInObjectID overloads share one SQL batch that removes barcodes, marks
 * lines and header with Dr=1 and ends with DELETE_BY_INBillID. The remaining methods run single
 * queries or stored procedures by bill, line or barcode.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// Works through the DataObjectBase members it inherits: Record for each level, LowerLever for
	/// child levels, the transaction calls and DataAccess.
	/// </summary>
	public class CK_StorageInBill : DataObjectBase
	{
		public const string TABLENAME="CK_StorageInBill";
		/// <summary>
		/// The internal key and INObjectID are the same column; ObjectID is the separate bill
		/// number that Sys_BillIDRuleManager generates from that key.
		/// </summary>
		public const string PRIMARYKEY="InStorageInBillID";

		public const string INObjectID="InStorageInBillID";
		public const string ObjectID="StorageInBillID";
		
		/// <summary>
		/// 取得入库单信息
		/// </summary>
		/// <returns></returns>
		public System.Data.DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}	

		/// <summary>
		/// Used as the relation's load SQL and also as the first result set of the multi-select
		/// batches below, so it must stay a single select on the header.
		/// </summary>
		public const string SELECT_BY_INBillID=
			@"select * from CK_StorageInBill where InStorageInBillID = @InStorageInBillID";
		/// <summary>
		/// Two statements in one batch: it sets Dr=1 on the header and on the Sys_Ratify rows keyed
		/// to this bill. The delete batches append it last.
		/// </summary>
		public const string DELETE_BY_INBillID=
			@"update CK_StorageInBill  set Dr=1   where InStorageInBillID = @InStorageInBillID update Sys_Ratify set Dr=1 where TableName='CK_StorageInBill' and KeyColumnName='InStorageInBillID' and KeyColumnValue=@InStorageInBillID";
		/// <summary>
		/// Passes the table name, both keys and the two SQL texts to the base class through
		/// DORelation.
		/// </summary>
		public CK_StorageInBill() 
		{
			ListData.DataObjectRelation relation=new ListData.DataObjectRelation();
			relation.TableName=TABLENAME;
			relation.BillID=ObjectID;//主单据号
			relation.RelParam="InStorageInBillID";
			relation.PrimaryKey=PRIMARYKEY;
			relation.LoadData_By_RelSql=SELECT_BY_INBillID;
            relation.Delete_By_RelSql=DELETE_BY_INBillID;

			this.DORelation=relation;
		}

		/// <summary>
		/// 重载NewBill方法 主要是为了初始化入库单单号，入库单时间等
		/// </summary>
		/// <param name="dsCK_StorageInBill"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCK_StorageInBill)
		{
			// A null DataSet returns false and leaves Record unchanged.
			if(dsCK_StorageInBill==null)
			{
				return false;
			}

			// Every table is emptied, including lines and barcodes, so nothing from an earlier
			// bill remains in the new one.
			foreach(DataTable dtTemp in dsCK_StorageInBill.Tables)
			{
				dtTemp.Rows.Clear();
			}

			DataRow row = dsCK_StorageInBill.Tables[TABLENAME].NewRow();

			// The internal ID is fetched first because GetBillIDValue derives the visible bill
			// number from it.
			row["InStorageInBillID"]=Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			row[ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,row["InStorageInBillID"]);
			row["DoBillUser"]=UserInfo.InUserID;
			// Dates are stored as strings in SysParameter.DateFormat, not as DateTime values.
			row["DoBillDate"]=DateTime.Now.ToString(SysParameter.DateFormat);
			row["StorageBillTime"]=DateTime.Now.ToString(SysParameter.DateFormat);
			row["DoTime"]=DateTime.Now.ToString(SysParameter.DateFormat);
			row["RatifyState"]=1;
			row["InComID"]=UserInfo.InCompanyID;	
			row["SaleUser"]=UserInfo.InUserID;
			row["InDeptID"]=UserInfo.InDeptID;
			row["MUserDefDateTime"]=DateTime.Now.ToString(SysParameter.DateFormat);

			dsCK_StorageInBill.Tables[TABLENAME].Rows.Add(row);

			// Only the header Record is set here; SaveBill binds the line and barcode levels to
			// the same DataSet when they are still null.
			this.Record=dsCK_StorageInBill.Tables[TABLENAME];

			return true;
		}


		/// <summary>
		/// 重载CopyBill方法 
		/// </summary>
		/// <param name="dsCK_StorageInBill"></param>
		/// <returns></returns>
		public bool CopyBill(DataSet dsCK_StorageInBill)
		{
			if(dsCK_StorageInBill==null)
			{
				return false;
			}

			// The copy is taken before clearing because all values below are read from it;
			// dataSetTemp is disposed at the end.
			DataSet dataSetTemp =dsCK_StorageInBill.Copy();

			dsCK_StorageInBill.Tables[TABLENAME].Clear();

			#region 复制表头
			// Reads Rows[0] of the copied header, so the DataSet must hold at least one header row
			// or an IndexOutOfRangeException is thrown.
			DataRow rowNew = dsCK_StorageInBill.Tables[TABLENAME].NewRow();

			foreach(DataColumn dcTemp in dsCK_StorageInBill.Tables[TABLENAME].Columns)
			{
				//不复制 如下字段
				//计划单，出库单等表单的“开票数量”，“出库单号”，“入库单号”信息
				if(dcTemp.ColumnName.Equals("OutQuantity")||dcTemp.ColumnName.Equals("RelBillID"))
				{
					// Skipped columns keep the new row's defaults.
					continue;
				}

				rowNew[dcTemp.ColumnName]=dataSetTemp.Tables[TABLENAME].Rows[0][dcTemp.ColumnName];
			}

			// Copied key, bill number, user, dates and RatifyState are overwritten so the copy
			// gets its own identity and starts in RatifyState 1.
			rowNew["InStorageInBillID"]=Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			rowNew[ObjectID]=Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,rowNew["InStorageInBillID"]);
			rowNew["DoBillUser"]=UserInfo.InUserID;
			rowNew["DoBillDate"]=DateTime.Now.ToString(SysParameter.DateFormat);
			rowNew["StorageBillTime"]=DateTime.Now.ToString(SysParameter.DateFormat);
			rowNew["DoTime"]=DateTime.Now.ToString(SysParameter.DateFormat);
			rowNew["RatifyState"]=1;	
			rowNew["SaleUser"]=UserInfo.InUserID;
			rowNew["InDeptID"]=UserInfo.InDeptID;	
			rowNew["InComID"]=UserInfo.InCompanyID;

			dsCK_StorageInBill.Tables[TABLENAME].Rows.Add(rowNew);

			this.Record=dsCK_StorageInBill.Tables[TABLENAME];

			#endregion

			#region 复制表体
			// Lines are rebuilt one by one from the copy; the barcode table is neither cleared nor
			// rebuilt by this method.
			dsCK_StorageInBill.Tables["CK_StorageInBillDtl"].Clear();

			//逐条添加row
			foreach(DataRow dr in dataSetTemp.Tables["CK_StorageInBillDtl"].Rows)
			{
				DataRow rowDtlNew = dsCK_StorageInBill.Tables["CK_StorageInBillDtl"].NewRow();
				foreach(DataColumn dcTemp in dsCK_StorageInBill.Tables["CK_StorageInBillDtl"].Columns)
				{
					if(dcTemp.ColumnName.Equals("FinishQuantity")||dcTemp.ColumnName.Equals("RelSysNo")||dcTemp.ColumnName.Equals("RelInBillID")||dcTemp.ColumnName.Equals("RelBillID")||dcTemp.ColumnName.Equals("RelBillTableName")||dcTemp.ColumnName.Equals("RelBillID"))
					{
						continue;
					}
					rowDtlNew[dcTemp.ColumnName]=dr[dcTemp.ColumnName];
				}
				// Each copied line gets a fresh SysNo and is pointed at the new header key, so
				// SaveBill keeps this SysNo (it only replaces values of 0).
				rowDtlNew["SysNo"]=Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
				rowDtlNew["InStorageInBillID"]=rowNew["InStorageInBillID"];
				dsCK_StorageInBill.Tables["CK_StorageInBillDtl"].Rows.Add(rowDtlNew);
				base.LowerLever["CK_StorageInBillDtl"].Record=dsCK_StorageInBill.Tables["CK_StorageInBillDtl"];
			}
			#endregion

			dataSetTemp.Dispose();

			return true;
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>保存是否成功</returns>
		public virtual int SaveBill()
		{
			// 增加事务处理
			int rowAffect=0;

			// Returns 0 without opening a transaction when no header is bound.
			if(this.Record==null||this.Record.Rows==null)
			{
				return 0;
			}

			try
			{
				// Header, lines and barcodes are saved in this one transaction, header first.
				this.BeginTransaction();
				rowAffect=this.Save();
				
				if(this.LowerLever["CK_StorageInBillDtl"].Record==null)
				{
					this.LowerLever["CK_StorageInBillDtl"].Record=this.Record.DataSet.Tables["CK_StorageInBillDtl"];
				}

				// Runs only when some line is newly added. Added lines whose SysNo converts to 0
				// get a value from GetBillSysNoValue, and every line that is not deleted is then
				// stamped with the header's key.
				if (this.LowerLever["CK_StorageInBillDtl"].Record.GetChanges(DataRowState.Added)!=null)
				{
					foreach (DataRow row in LowerLever["CK_StorageInBillDtl"].Record.Rows)
					{
						if (row.RowState == DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
						{
							row["SysNo"]=GetBillSysNoValue("CK_StorageInBillDtl");
						}
						// 更新子表
						if (row.RowState != DataRowState.Deleted)
							row["InStorageInBillID"]=this.Record.Rows[0]["InStorageInBillID"];
					}
				}

				if(this.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record==null)
				{
					this.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record=this.Record.DataSet.Tables["CK_StorageInBillBarCode"];
				}
                
				// Barcodes only receive a SysNo here; their ParentSysNo is not set by this method.
				if (this.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record.GetChanges(DataRowState.Added)!=null)
				{
					foreach (DataRow row in this.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record.Rows)
					{
						if (row.RowState == DataRowState.Added && QConvert.ToInt32(row["SysNo"]).Equals(0))
						{
							row["SysNo"] = GetBillSysNoValue("CK_StorageInBillBarCode");
						}
					}
				}
				
				this.Save(this.LowerLever["CK_StorageInBillDtl"].Record);
				this.Save(this.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record);

				this.Commit();
				// After commit, AcceptChanges marks every row Unchanged, so a second SaveBill with
				// no edits has nothing to write.
				base.Record.DataSet.AcceptChanges();
				return rowAffect;
			}
			catch (Exception ex)
			{
				// RejectChanges removes added rows and restores modified ones, including SysNo and
				// key values set above, before the transaction is rolled back and the exception
				// rethrown.
				base.Record.DataSet.RejectChanges();
				this.Rollback();
				throw ex;
			}
			
		}


		/// <summary>
		/// Returns true when no conflict is found, including when nothing is bound or no header row
		/// is modified. Changes that touch only lines or barcodes do not trigger the check.
		/// </summary>
		public virtual bool IsMulitUserUpdated()
		{
			bool flag = true;
			if(this.Record!=null&&this.Record.Rows!=null)
			{
				if(this.Record.GetChanges(DataRowState.Modified)!=null)
				{
					DataSet dsTemp = this.Record.DataSet.Clone();
					// Same header and line selects as LoadDataByInObjectIDSql, without the barcode
					// select, loaded into an empty clone so the comparison has matching schemas.
					string sql = @SELECT_BY_INBillID+" SELECT CK_StorageInBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName,v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID FROM CK_StorageInBillDtl    INNER JOIN CK_StorageInBill ON CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID    INNER JOIN V_Base_Goods_Info ON CK_StorageInBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageInBillDtl.InUnitID=V_Base_Unit.InUnitID    LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageInBillDtl.InWareHouseID    LEFT JOIN v_Base_Supplier ON CK_StorageInBillDtl.InSupplierID=v_Base_Supplier.InSupplierID    left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageInBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo     INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE "+ 
                        @"  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+
						" and (CK_StorageInBillDtl.Dr=0 or CK_StorageInBillDtl.Dr is null)";

					base.LoadDataByInObjectIDSql(sql,QConvert.ToInt32(Record.Rows[0]["InStorageInBillID"]),new string[]{TABLENAME,"CK_StorageInBillDtl"},dsTemp);
					bool flag1=this.JudgeDataRowHasModify(base.Record.DataSet,dsTemp,TABLENAME,"CK_StorageInBillDtl");
					// On a detected difference all local edits in the DataSet are discarded and
					// false is returned, so the caller must reload before editing again.
					if(flag1)
					{
						this.Record.DataSet.RejectChanges();
						flag = false;
					}

				}
			}
			return flag;
		}

		//没有对库存影响的修改了数据会导致计划单完成数量计算出错，所以在保存完毕之后必须重新计算明细上的所有数量信息。
		/// <summary>
		/// 更新计划单 单据完成数量 和 计划单满足情况信息 和 出库单 开票数量
		/// </summary>
		/// <param name="dtCK_StorageInBillDtl"></param>
		private void UpdateFinishQuantity(DataTable dtCK_StorageInBillDtl)
		{
			// Runs the SQL only when GetFunctionRatifyUser returns no rows for
			// CK_StorageOrderView. An empty or whitespace SQL string is skipped as well.
			Sys_RatifySetManager ratifySetMgr=new Sys_RatifySetManager();
            
			//判断CK_StorageOrderView单据模式中是否存在审核人，如果存在则不去更新。
			//更新操作转到审核中进行
			DataTable dt=ratifySetMgr.GetFunctionRatifyUser("CK_StorageOrderView");
            if(dt.Rows.Count<=0)
            {
                string sql=base.GetUpdateFinishQuantitySQL(dtCK_StorageInBillDtl);
                if(sql.Trim().Length>0)
                    base.DataAccess.ExecuteSql(sql);
            }

		}

		/// <summary>
		/// 更新库存信息
		/// </summary>
		/// <param name="inStorageInBillID">入库单ID</param>
		/// <param name="isRatify">是否审核处理，true：调整或者原有库存数据，是的话调整为之前的数量；false：添加库存数据如果之前未添加，调整未之前数量为零的数据</param>
		public void UpdateGoodsStock(int inStorageInBillID,bool isRatify)
		{
			// Calls proc_CKStorageInBillStock with the bill ID and isRatify. On any exception
			// DataAccess is rolled back and the exception is rethrown.
			DataAccess.BeginTransaction();
			try
			{
				IDataAccess MyDataAccess;
				DataTable dt=null;
				MyDataAccess=DALFactory.GetDataAccess();
				dt=MyDataAccess.GetDataTableByProc("proc_CKStorageInBillStock",new object[]{inStorageInBillID,isRatify});
				DataAccess.Commit();

			}
			catch(Exception)
			{
				base.DataAccess.Rollback();
				throw;
			}			
		}


		#region 取入库单主单打印信息
		/// <summary>
		/// 取入库单主单打印信息
		/// </summary>
		/// <param name="inStorageInBillID">入库单ID</param>
		/// <returns></returns>
		public DataTable GetStorageBillInfo(int inStorageInBillID)
		{
			// Left joins keep the bill row when its department or sales user has no match; those
			// name columns then come back null.
			string sql=string.Format(
						@"SELECT     CK_StorageInBill.InStorageInBillID, CK_StorageInBill.StorageInBillID, CK_StorageInBill.StorageBillTime, v_Base_Dept.DeptName, " +
								 " v_Base_User.UserName AS SaleUserName " +
						" FROM         CK_StorageInBill Left JOIN " +
							  " v_Base_Dept ON CK_StorageInBill.InDeptID = v_Base_Dept.InDeptID Left JOIN " +
							  " v_Base_User ON CK_StorageInBill.SaleUser = v_Base_User.InUserID " +
						" where  CK_StorageInBill.InStorageInBillID={0}",inStorageInBillID);
			return DataAccess.GetDataTableBySQL(sql);
		}
		#endregion


		#region 根据条码获取入库信息
		/// <summary>
		/// 取出条码信息
		/// </summary>
		/// <param name="barCodeValue">条码</param>
		/// <returns></returns>
		public DataTable GetBarCodeStorageInfo(string barCodeValue)
		{
			// Single quotes are doubled to fit inside the quoted literal, for example a'b becomes
			// a''b. A null argument is formatted as an empty string, so the query then looks for
			// BarCodeValue=''.
			string sql=string.Format(@"select * from v_CodeInfoAboutInStorage where BarCodeValue='{0}'",barCodeValue==null?null:barCodeValue.Replace("'","''"));
			return DataAccess.GetDataTableBySQL(sql);
		}


		/// <summary>
		/// 根据条码获得已存在的条码信息
		/// </summary>
		/// <param name="barCodeValue"></param>
		/// <returns></returns>
		public DataTable GetReBarCodeValue(string barCodeValue)
		{
			// The procedure result is returned as is.
			return DataAccess.GetDataTableByProc("[proc_Code_BarCodeBussinessIn]",new object[]{barCodeValue});
		}
		#endregion

		/// <summary>
		/// 判断商品是否已经有入库单了
		/// </summary>
		/// <param name="inGoodsID"></param>
		/// <returns></returns>
		public int isStorageIn(int inGoodsID)
		{
			// Rows with a null dr count as 0, so they are included; the result is the number of
			// such lines for the goods.
			string sql=String.Format("select Count(*) from CK_StorageInBillDtl where InGoodsID={0} and isNull(dr,0)<>1 ",inGoodsID);
			object obj= DataAccess.GetObject(sql);
			return QConvert.ToInt32(obj);
		}

		#region 根据申请条码ID获取条码信息
		/// <summary>
		/// 根据申请条码ID获取条码信息
		/// </summary>
		/// <param name="inApplyBarCodeID"></param>
		/// <returns></returns>
		public DataTable GetBarCodeByApplyCodeID(int inApplyBarCodeID)
		{
			// The integer is placed inside quotes; the query relies on SQL Server converting the
			// string to the column's type.
			string sql=string.Format(@"select barCodeValue,Layer from Code_OperationInStorage where InApplyBarCodeID='{0}'",inApplyBarCodeID);
			return DataAccess.GetDataTableBySQL(sql);
		}
		#endregion

		#region 调整入库单中商品的价格以及数量
		/// <summary>
		/// 调整价格和数量
		/// </summary>
		/// <param name="sysNo">入库单明细sysNo</param>
		/// <param name="updateQuantity">调整后的数量</param>
		/// <param name="updatePrice">调整后的价格</param>
		public void AdjustPriceAndQuantity(int sysNo,decimal updateQuantity,decimal updatePrice)
		{
			DataAccess.BeginTransaction();
			try
			{
				// The procedure's result table is not used; only the transaction outcome matters.
				DataAccess.GetDataTableByProc("[proc_AdjustPriceAndQuantity]",new object[]{sysNo,updateQuantity,updatePrice});
				DataAccess.Commit();
			}
			catch(Exception)
			{
				DataAccess.Rollback();
				throw;
			}
		}
		#endregion

		/// <summary>
		/// 根据入库单号获取入库条码
		/// </summary>
		/// <param name="inStorageInBillID"></param>
		/// <returns></returns>
        public DataTable GetCK_StorageInBillBarCode(int inStorageInBillID)
        {
            // Barcodes are linked to the bill through their ParentSysNo matching a line's SysNo,
            // and that line's InStorageInBillID.
            string sqlText=string.Format("select CK_StorageInBillBarCode.* from CK_StorageInBillBarCode "+
                "INNER JOIN dbo.CK_StorageInBillDtl ON CK_StorageInBillBarCode.ParentSysNo=CK_StorageInBillDtl.SysNo "+
                "INNER JOIN CK_StorageInBill ON CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID "+
                "where CK_StorageInBill.InStorageInBillID={0} ",inStorageInBillID);
            return DataAccess.GetDataTableBySQL(sqlText);
        }

        /// <summary>
        /// Same query as the overload above, loaded into a table named CK_StorageInBillBarCode
        /// inside the given DataSet instead of being returned.
        /// </summary>
        public void GetCK_StorageInBillBarCode(int inStorageInBillID,DataSet ds)
        {
            string sqlText=
                string.Format(
@"select CK_StorageInBillBarCode.* from CK_StorageInBillBarCode INNER JOIN dbo.CK_StorageInBillDtl ON CK_StorageInBillBarCode.ParentSysNo=CK_StorageInBillDtl.SysNo INNER JOIN CK_StorageInBill ON CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID where CK_StorageInBill.InStorageInBillID={0} ",inStorageInBillID);
            DataAccess.LoadDataSetBySQL(sqlText,"CK_StorageInBillBarCode",ds);
        }

		/// <summary>
		/// 更新相关单据编号 
		/// </summary>
		/// <param name="inStorageInBillID">入库单号</param>
		/// <param name="RelBillID">相关单据编号</param>
		/// <param name="totalVirtualQuantity">关联数量</param>
		/// <returns></returns>
		public int UpdateRelBillID(int inStorageInBillID,string RelBillID,decimal totalVirtualQuantity)
		{
			// The row is changed only when both the bill ID and TotalVirtualQuantity match. The
			// result is what DataAccess.Update reports, so a stale quantity gives no update.
			string sql=string.Format("update CK_StorageInBill set RelBillID='{0}' where inStorageInBillID='{1}' and TotalVirtualQuantity='{2}'",RelBillID==null?null:RelBillID.Replace("'","''"),inStorageInBillID,totalVirtualQuantity);
			return DataAccess.Update(sql);
		}

		//通过单据的ID，选择单据的公司ID
		public int SelectInCompanyID(int inBillID)
		{
			string sql=string.Format("select InCompanyID from CK_StorageInBill where inStorageInBillID='{0}'",inBillID);
			object obj = DataAccess.GetObject(sql);
			// A null result, meaning no row for that ID, gives 0.
			if(obj==null)
				return 0;
			else
				return QConvert.ToInt32(obj);
		}


		#region 预计付款信息


		/// <summary>
		/// 获取一张具体的入库单预计付款信息
		/// </summary>
		/// <param name="InStorageInBillID"></param>
		/// <returns></returns>
		public decimal GetVirtualPaymentMoney(int InStorageInBillID)
		{
            // The amount comes from the database function GetNeedCGMoney, called with the bill's
            // ID and bill type.
            string sql=string.Format(
@"select VirtualPaymentMoney=dbo.[GetNeedCGMoney](CK_StorageInBill.InStorageInBillID,CK_StorageInBill.inBillTypeID) from dbo.CK_StorageInBill where InStorageInBillID={0}",InStorageInBillID);

            object obj = DataAccess.GetObject(sql);
            return QConvert.ToDecimal(obj);

		}
	
		#endregion

		
		
		/// <summary>
		/// 根据入库单InStorageInBillID加载DataSet
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue ,DataSet dsSource )
		{
			// A null DataSet is ignored and no Record is bound.
			if(dsSource==null)
			{
				return;
			}

			// One batch with three result sets, mapped in order to the three table names below:
			// header, lines (only Dr=0 or null, with names joined in), then barcodes. The inner
			// joins to V_Base_Goods_Info and V_Base_Unit1 drop any line whose goods or base unit
			// has no match.
			string sql=
				@SELECT_BY_INBillID+" SELECT CK_StorageInBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName,        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,        GoodsCustomAName,GoodsCustomBName,v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID FROM CK_StorageInBillDtl    INNER JOIN CK_StorageInBill ON CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID    INNER JOIN V_Base_Goods_Info ON CK_StorageInBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_StorageInBillDtl.InUnitID=V_Base_Unit.InUnitID    LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageInBillDtl.InWareHouseID    LEFT JOIN v_Base_Supplier ON CK_StorageInBillDtl.InSupplierID=v_Base_Supplier.InSupplierID    left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageInBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo     INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID WHERE "+ 
				"  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+" and (CK_StorageInBillDtl.Dr=0 or CK_StorageInBillDtl.Dr is null) "+
                "select CK_StorageInBillBarCode.* from CK_StorageInBillBarCode "+
                "Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
                "Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID";

			//包含子表
			base.LoadDataByInObjectIDSql(sql,inObjectIDValue ,new string[]{TABLENAME,"CK_StorageInBillDtl","CK_StorageInBillBarCode"},dsSource);

			// UploadStatus and OldID are removed from the header table when present, so later
			// saves do not include them.
			if(dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus")) dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
			if(dsSource.Tables[TABLENAME].Columns.Contains("OldID")) dsSource.Tables[TABLENAME].Columns.Remove("OldID");

			// Binds all three levels so SaveBill and the parameterless delete work on this
			// DataSet.
			base.Record=dsSource.Tables[TABLENAME];
			base.LowerLever["CK_StorageInBillDtl"].Record=dsSource.Tables["CK_StorageInBillDtl"];
			base.LowerLever["CK_StorageInBillDtl"].LowerLever["CK_StorageInBillBarCode"].Record=dsSource.Tables["CK_StorageInBillBarCode"];
			
			// Loaded rows become Unchanged, so SaveBill and IsMulitUserUpdated only see edits made
			// after loading.
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// The batch physically deletes the barcodes, sets Dr=1 on the lines, then runs
		/// DELETE_BY_INBillID. Unlike the parameterless overload, it does not call
		/// proc_CKStorageAvailableStockInOutDelete.
		/// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int nReturn=0;
			
			//同时删除条码明细记录
			base.DeleteByInObjectID("Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
				"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
				"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
				"update CK_StorageInBillDtl  set Dr=1  from CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+DELETE_BY_INBillID,inObjectIDValue);


			return nReturn;
		}

		/// <summary>
		/// Returns 0 without any database call unless a header row is bound.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			if(base.Record==null)
			{
				return 0;
			}
			if(base.Record.Rows==null)
			{
				return 0;
			}
			if(!(base.Record.Rows.Count>0))
			{
				return 0;
			}

			int nReturn=0;
			// The stock procedure runs through DataAccess before the delete batch, with the bill
			// ID from the first header row and the table name.
			DataAccess.ExecuteProc("proc_CKStorageAvailableStockInOutDelete",new object[2]{QConvert.ToInt32(base.Record.Rows[0]["InStorageInBillID"]),TABLENAME});

			nReturn = base.DeleteByInObjectID("Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
				"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
				"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
				"update CK_StorageInBillDtl  set Dr=1  from CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InStorageInBillID"]));


			return nReturn;
		}

		#region 批量删除
		/// <summary>
		/// Each item is converted with QConvert.ToInt32, the stock procedure runs for it, then the
		/// shared delete batch. Results are summed, so an empty list returns 0.
		/// </summary>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill==null)
			{
				return 0;
			}
			int nReturn=0;
			foreach(object inStorageInBillID in deleteBill)
			{

				DataAccess.ExecuteProc("proc_CKStorageAvailableStockInOutDelete",new object[2]{QConvert.ToInt32(inStorageInBillID),TABLENAME});

				nReturn +=base.DeleteByInObjectID("Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
					"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
					"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
					"update CK_StorageInBillDtl  set Dr=1  from CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+DELETE_BY_INBillID,QConvert.ToInt32(inStorageInBillID));
			}


			return nReturn;
		}
		#endregion


		/// <summary>
		/// 批量删除入库单号
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			// Same delete batch for each ID as the ArrayList overload, but without the stock
			// procedure call.
			if(inObjectIDValues==null)
			{
				return 0;
			}
			int nReturn=0;
			foreach(int inStorageInBillID in inObjectIDValues)
			{
				nReturn +=base.DeleteByInObjectID("Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
					"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
					"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
					"update CK_StorageInBillDtl  set Dr=1  from CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID "+DELETE_BY_INBillID,QConvert.ToInt32(inStorageInBillID));
			}


			return nReturn;
		}
		/// <summary>
		/// 根据入库单合入库单明细编号 和 商品ID删除 入库单明细和条码
		/// </summary>
		/// <param name="sysNo">入库单合入库单明细编号</param>
		/// <param name="inGoodsID">商品ID</param>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public int DeleteStorageBillDtlAndBarCode(int sysNo,int inGoodsID,int inObjectIDValue)
		{
			// The Dr=1 update covers only the detail line with the given SysNo and goods. The
			// same filter applies to the barcode delete that follows.
			return base.DeleteByInObjectID("update CK_StorageInBillDtl  set Dr=1  from CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBillDtl.InStorageInBillID = CK_StorageInBill.InStorageInBillID where  CK_StorageInBill.InStorageInBillID = @InStorageInBillID and CK_StorageInBillDtl.SysNo="+sysNo+" and CK_StorageInBillDtl.InGoodsID="+inGoodsID+" "+
				"Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
				"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
				"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
				"and CK_StorageInBillDtl.InGoodsID="+inGoodsID+"and ParentSysNo="+sysNo,QConvert.ToInt32(inObjectIDValue));
		}
		/// <summary>
		/// 根据商品ID 和 入库单明细编号 删除条码记录
		/// </summary>
		/// <param name="sysNo">入库单明细编号</param>
		/// <param name="inGoodsID">商品ID</param>
		/// <param name="inObjectIDValue">入库单ID</param>
		/// <returns></returns>
		public int DeleteStorageBillBarCode(int sysNo,int inGoodsID,int inObjectIDValue)
		{
			string sql;
			// Matches on the barcode row's own InGoodsID, while DeleteStorageBillDtlAndBarCode
			// matches on the line's InGoodsID.
			sql="Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
				"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
				"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
				"and CK_StorageInBillBarCode.InGoodsID="+inGoodsID+" and ParentSysNo="+sysNo;
			return base.DeleteByInObjectID(sql,QConvert.ToInt32(inObjectIDValue));
		}

		/// <summary>
		/// 根据入库单明细编号删除条码记录
		/// </summary>
		/// <param name="sysNo">入库单明细号</param>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public int DeleteStorageBillBarCode(int sysNo,int inObjectIDValue)
		{
			// Removes every barcode under one line of the bill, whatever the goods.
			string sql="Delete CK_StorageInBillBarCode from CK_StorageInBillBarCode "+
				"Inner Join CK_StorageInBillDtl On CK_StorageInBillDtl.SysNo = CK_StorageInBillBarCode.ParentSysNo "+
				"Where CK_StorageInBillDtl.InStorageInBillID = @InStorageInBillID "+
				" and ParentSysNo="+sysNo;

			return base.DeleteByInObjectID(sql,QConvert.ToInt32(inObjectIDValue));
		}
	}
}
