/*
 * Manages a barcode-endowment bill, made of a Code_EndowBarCode header with Code_EndowBarCodeDtl
 * detail rows, and the barcode print operations tied to an application ID. The constructor
 * registers the header relation, and LoadDataByInObjectIDSql fills both tables from one batch,
 * binding them to Record and LowerLever. NewBill prepares a single fresh header row, and SaveBill
 * then writes the header and its details in one transaction. Deletes are soft, setting Dr=1 on the
 * details and then on the header. The remaining methods forward to stored procedures, or to SQL on
 * Code_OperationInStorage and Code_BarcodePrintPool, some scoped to the current user.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BarCodeManager.Logic
{
	public class Code_EndowBarCode : MELVIMEX.ListData.DataObjectBase
	{
		public const string TABLENAME         = "Code_EndowBarCode";   
		public const string PRIMARYKEY        = "InEndowBarCodeID";
		public const string INObjectID        = "InEndowBarCodeID";
		public const string ObjectID          = "EndowBarCodeID";

		public const string SELECT_BY_INBillID=
			"select * from Code_EndowBarCode where InEndowBarCodeID = @InEndowBarCodeID";

		public const string DELETE_BY_INBillID=
			"update Code_EndowBarCode  set Dr=1   where InEndowBarCodeID = @InEndowBarCodeID";

		public Code_EndowBarCode()
		{
			//持久化设置
			MELVIMEX.ListData.DataObjectRelation dor = new MELVIMEX.ListData.DataObjectRelation();
			dor.TableName = TABLENAME;
			dor.BillID = ObjectID;
			dor.RelParam = "InEndowBarCodeID";
			dor.PrimaryKey = PRIMARYKEY;

			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = dor;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' literal in composed SQL,
		/// so ab'c becomes ab''c; null passes through as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
		{
			// The batch yields two result sets, mapped in order to TABLENAME and then
			// Code_EndowBarCodeDtl. Details are joined through the header, so detail rows load
			// only when the header row exists.
			string strSql = @"select * from Code_EndowBarCode where InEndowBarCodeID = @InEndowBarCodeID 
							select Code_EndowBarCodeDtl.* from Code_EndowBarCodeDtl  inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID";

			base.LoadDataByInObjectIDSql(strSql,inObjectIDValue,new string[]{TABLENAME,"Code_EndowBarCodeDtl"},dsSource);
			this.Record = dsSource.Tables[TABLENAME];
			this.LowerLever["Code_EndowBarCodeDtl"].Record = dsSource.Tables["Code_EndowBarCodeDtl"];
			// Marks every loaded row Unchanged, so a later SaveBill does not send them again as
			// inserts.
			dsSource.AcceptChanges();
		}

		#region 删除
		//删除
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int returnValue=0;

			// One batch soft-deletes the detail rows first and the header afterwards, both keyed
			// by @InEndowBarCodeID.
			base.DeleteByInObjectID( "update Code_EndowBarCodeDtl  set Dr=1   from Code_EndowBarCodeDtl inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID update Code_EndowBarCode  set Dr=1   where InEndowBarCodeID = @InEndowBarCodeID" ,inObjectIDValue);
			return returnValue;
		}

		public override int DeleteByInObjectID()
		{

			// With no header row loaded there is no ID to delete by; otherwise the ID is read from
			// the first row of Record.
			if(Record.Rows.Count <= 0)
			{
				return 0;
			}
			int returnValue = 0;

			returnValue = base.DeleteByInObjectID( "update Code_EndowBarCodeDtl  set Dr=1   from Code_EndowBarCodeDtl inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID update Code_EndowBarCode  set Dr=1   where InEndowBarCodeID = @InEndowBarCodeID" ,MELVIMEX.SolveZa.QConvert.ToInt32(Record.Rows[0]["InEndowBarCodeID"]));
			return returnValue;
		}

		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if(deleteBill == null)
			{
				return 0;
			}
			int returnValue = 0;
			// Each element is converted with QConvert.ToInt32 and deleted on its own, and the
			// counts returned by the base are summed. A null list returns 0.
			foreach(object o in deleteBill)
			{
				returnValue += base.DeleteByInObjectID("update Code_EndowBarCodeDtl  set Dr=1   from Code_EndowBarCodeDtl inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID update Code_EndowBarCode  set Dr=1   where InEndowBarCodeID = @InEndowBarCodeID" ,MELVIMEX.SolveZa.QConvert.ToInt32(o));
			}

			return returnValue;
		}
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int returnValue = 0;
			// Same per-ID soft delete and summing as the ArrayList overload, over an int array.
			foreach(object o in inObjectIDValues)
			{
				returnValue += base.DeleteByInObjectID("update Code_EndowBarCodeDtl  set Dr=1   from Code_EndowBarCodeDtl inner join Code_EndowBarCode on Code_EndowBarCodeDtl.InEndowBarCodeID = Code_EndowBarCode.InEndowBarCodeID where  Code_EndowBarCode.InEndowBarCodeID = @InEndowBarCodeID update Code_EndowBarCode  set Dr=1   where InEndowBarCodeID = @InEndowBarCodeID" ,MELVIMEX.SolveZa.QConvert.ToInt32(o));
			}

			return returnValue;
		}
		#endregion
		
		public DataTable GetAllBill()
		{
			
			return GetDataObjects();
		}
		

		/// <summary>
		/// Empties the rows of every table in the dataset while keeping the columns. It then adds
		/// one header row with a new internal ID from Sys_BillInIDValueManager, a visible bill
		/// number derived from that ID by Sys_BillIDRuleManager, the current user, and the current
		/// date in SysParameter.DateFormat. Record is rebound to this header table.
		/// </summary>
		public bool NewBill(DataSet dsCode_EndowBarCode)
		{
			foreach(DataTable dt in dsCode_EndowBarCode.Tables)
			{
				//清除表结构
				dt.Rows.Clear();
			}
			DataRow dr = dsCode_EndowBarCode.Tables[TABLENAME].NewRow();
			dr["InEndowBarCodeID"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[ObjectID] = MELVIMEX.SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr["InEndowBarCodeID"]);
			dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
			dr["DoBillDate"] = DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
			

			dsCode_EndowBarCode.Tables[TABLENAME].Rows.Add(dr);
			this.Record = dsCode_EndowBarCode.Tables[TABLENAME];
			return true;
		}

		/// <summary>
		/// Saves the header and then the details inside one transaction, and returns the header
		/// save result.
		/// </summary>
		public virtual int SaveBill()
		{
			int returnValue = 0;
			try
			{
				base.BeginTransaction();
				returnValue = base.Save();
				// If no detail table was bound by a load, it is taken from the header's own
				// dataset.
				if(this.LowerLever["Code_EndowBarCodeDtl"].Record == null)
				{
					this.LowerLever["Code_EndowBarCodeDtl"].Record = this.Record.DataSet.Tables["Code_EndowBarCodeDtl"];
				}
				// Runs only when some detail row was added. Every detail row with a null or zero
				// SysNo then gets a fresh one, and all detail rows are pointed at the header's
				// InEndowBarCodeID, so rows created before the header had its ID still link
				// correctly.
				if(this.LowerLever["Code_EndowBarCodeDtl"].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow dr in this.LowerLever["Code_EndowBarCodeDtl"].Record.Rows)
					{
						if(dr["SysNo"] == System.DBNull.Value || MELVIMEX.SolveZa.QConvert.ToInt32(dr["SysNo"]) == 0)
							dr["SysNo"] = base.GetBillSysNoValue("Code_EndowBarCodeDtl");
						dr["InEndowBarCodeID"] = this.Record.Rows[0]["InEndowBarCodeID"];
					}
				}
				base.Save(this.LowerLever["Code_EndowBarCodeDtl"].Record);

				base.Commit();
				// Runs after commit, so rows are marked Unchanged only once the database writes
				// have succeeded.
				this.Record.DataSet.AcceptChanges();
				return returnValue;
			}
			catch(Exception ex)
			{
				// Restores the in-memory rows to their last accepted state before rolling back and
				// rethrowing.
				this.Record.DataSet.RejectChanges();
				base.Rollback();
				throw ex;
			}
		}



		public DataTable CreateBarCode(int inApplyBarCodeID,int inGoodsID,int recordCount,int createUser)
		{
			// The four values are passed by position, so their order must match the parameters of
			// proc_CreatePackRelation.
			return DataAccess.GetDataTableByProc("proc_CreatePackRelation",new object[]{inApplyBarCodeID,inGoodsID,recordCount,createUser});
		}

		/// <summary>
		/// Inserts all rows in one transaction, so any failing row rolls back the whole batch. The
		/// table must have columns seq, BarCodeValue, InApplyBarCodeID, SerialNumber, InGoodsID and
		/// Quantity. A null table does nothing.
		/// </summary>
		public void BatchInsertProBar(DataTable dtProBar)
		{
			if(dtProBar == null)
				return;
			base.BeginTransaction();
			try
			{
				foreach(DataRow dr in dtProBar.Rows)
				{
					this.InsertProBar(MELVIMEX.SolveZa.QConvert.ToInt32(dr["seq"]),
						dr["BarCodeValue"].ToString(),
						MELVIMEX.SolveZa.QConvert.ToInt32(dr["InApplyBarCodeID"]),
						dr["SerialNumber"].ToString(),
						MELVIMEX.SolveZa.QConvert.ToInt32(dr["InGoodsID"]),
						MELVIMEX.SolveZa.QConvert.ToDecimal(dr["Quantity"]));
				}
				base.Commit();
			}
			catch(Exception)
			{
				base.Rollback();
				throw;
			}
		}

		public int InsertProBar(int seq,string barCodeValue,int inApplyBarCodeID,string serialNumber,int inGoodsID,decimal quantity)
		{
			// Integers are written bare, while the barcode, serial number and quantity are written
			// inside quotes; the two strings are escaped first.
			string strSql = "insert into dbo.Code_OperationInStorage(seq,BarCodeValue,InApplyBarCodeID,SerialNumber,inGoodsID,quantity) values({0},'{1}',{2},'{3}',{4},'{5}')";
			strSql = string.Format(strSql,seq,EscapeSql(barCodeValue),inApplyBarCodeID,EscapeSql(serialNumber),inGoodsID,quantity);
			return this.DataAccess.Insert(strSql);
		}
		/// <summary>
		/// 得到所有批注BarCode信息
		/// </summary>
		public DataTable GetEndowAllBarCodeValue()
		{
			// Reads BarCodeValue from every header row without any Dr filter, so soft-deleted
			// bills are included.
			string strSql = @"select BarCodeValue from Code_EndowBarCode";
			return this.DataAccess.GetDataTableBySQL(strSql);
		}

		//导出打印
		public DataTable ExportPrintBarCode(int inApplyBarCodeID,int orderByID)
		{
			DataTable dt = null;
			try
			{
				// inApplyBarCodeID and orderByID are passed by position to
				// proc_Code_ExportPrintBarCode.
				dt = DataAccess.GetDataTableByProc("proc_Code_ExportPrintBarCode",new object[]{inApplyBarCodeID,orderByID});
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return dt;
		}
		//导出另一层号
		public DataTable ExportPrintBarCode(int inApplyBarCodeID,int printCount,int Layer,int orderByID,bool isAgain)
		{
			DataTable dt = null;
			try
			{
				// printCount, Layer, orderByID and isAgain follow the application ID by position,
				// matching the order expected by proc_Code_DirectPrintBarCode.
				dt = DataAccess.GetDataTableByProc("[proc_Code_DirectPrintBarCode]",new object[]{inApplyBarCodeID,printCount,Layer,orderByID,isAgain});
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return dt;
		}

		//导出多次打印
		public DataTable ExportPrintPoolBarcode(int inApplyBarCodeID)
		{
			// One batch first reads the current user's pooled barcodes for the application in seq
			// order and then deletes them, so each pool entry is exported once. The returned table
			// holds the rows from the select.
			string strSql=string.Format(@"select BarCodeValue from dbo.Code_BarcodePrintPool where InApplyBarCodeID={0} and UserID={1} order by seq asc; delete Code_BarcodePrintPool where InApplyBarCodeID={0} and UserID={1}"
										,inApplyBarCodeID,MELVIMEX.SolveZa.UserInfo.InUserID);
			return DataAccess.GetDataTableBySQL(strSql);
		}

		//判断打印条码是否存在
		public bool IsExistBarcode(string barCodeValue)
		{
			// Checks whether the value already appears in the BarCodeValue column of
			// Code_OperationInStorage.
			return DataAccess.IsExistColumnValue2("BarCodeValue","Code_OperationInStorage",barCodeValue);
		}

		//删除打印条码
		public DataTable DeletePrintPoolBarcode(int inApplyBarCodeID)
		{
			// Clears only the current user's pool rows for this application; other users' pooled
			// barcodes stay.
			string strSql=string.Format(@"delete from dbo.Code_BarcodePrintPool where InApplyBarCodeID={0} and UserID={1}"
										,inApplyBarCodeID,MELVIMEX.SolveZa.UserInfo.InUserID);
			return DataAccess.GetDataTableBySQL(strSql);
		}

		//打印预览
		public DataTable PrintPreviewBarCode(int inApplyBarCodeID,int orderByID,int showCount)
		{
			return DataAccess.GetDataTableByProc("proc_Code_PrintPreviewBarCode",new object[]{inApplyBarCodeID,orderByID,showCount});
		}

		//取得打印份数
		public DataTable GetPrintCount(int inApplyBarCodeID,int layer,bool IsAgain)
		{
			return DataAccess.GetDataTableByProc("proc_GetPrintCountByLayer",new object[]{inApplyBarCodeID,layer,IsAgain});
		}

		//打印关联码
		public DataTable ExportPrintBarCodeRelation(int inApplyBarCodeID,int orderByID)
		{
			string strSql="";
			// An orderByID of 1 sorts by seq ascending and -1 descending, and only rows with a
			// non-empty RelBarCodeValue are returned.
			if( orderByID == 1)
				strSql=string.Format(@"select BarCodeValue,RelBarCodeValue from Code_OperationInStorage where inApplyBarCodeID={0} and (RelBarCodeValue is not null and RelBarCodeValue<>'') order by seq asc"
										,inApplyBarCodeID);
			else if( orderByID == -1)
				strSql=string.Format(@"select BarCodeValue,RelBarCodeValue from Code_OperationInStorage where inApplyBarCodeID={0} and (RelBarCodeValue is not null and RelBarCodeValue<>'') order by seq desc"
										,inApplyBarCodeID);
			return DataAccess.GetDataTableBySQL(strSql);
		}

		//查询该申请下的所有条码
		public DataTable ExportPrintAllBarCodeByInApplyID(int inApplyBarCodeID)
		{
			string strSql="";
			// Returns every barcode of the application in seq order, including those without a
			// related code.
			strSql=string.Format(@"select BarCodeValue from Code_OperationInStorage where inApplyBarCodeID={0}  ORDER  BY Seq ",inApplyBarCodeID);
			return DataAccess.GetDataTableBySQL(strSql);
		}

		//查询没有打印过的条码
		public DataTable GetNoPrintBarCode(string filter,int type)
		{
			// filter and type are passed as given to proc_Code_ManageNoPrintCode.
			return DataAccess.GetDataTableByProc("proc_Code_ManageNoPrintCode",new object[]{filter,type});
		}
	}
}
