/*
 * Loads, creates, saves and deletes payment records on top of DataObjectBase, together with their
 * two detail tables, CW_PaymentDtl and CW_PaymentBillDtl. LoadDataByInObjectIDSql fills all three
 * tables of a caller's DataSet from one batch query and attaches each table to this object or to
 * its LowerLever children. NewBill empties the DataSet and adds one prefilled header row. SaveBill
 * then writes the header and both detail tables in one transaction, finding the detail tables
 * through Record.DataSet, so they must be in the same DataSet as the header. The
 * DeleteByInObjectID overloads here flag the header, both detail tables and the matching
 * Sys_Ratify rows with Dr=1 instead of removing rows.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_Payment 的实现。
	/// </summary>
	public class CW_Payment : MELVIMEX.ListData.DataObjectBase
	{
        public const string TABLENAME = "CW_Payment";
        public const string PRIMARYKEY = "InPaymentID";

        public const string INObjectID = "InPaymentID";
        public const string ObjectID = "PaymentID";

        public const string SELECT_BY_INBillID = "select * from CW_Payment where InPaymentID = @InPaymentID";

        public const string DELETE_BY_INBillID = "update CW_Payment  set Dr=1   where InPaymentID = @InPaymentID update Sys_Ratify set Dr=1 where TableName='CW_Payment' and KeyColumnName='InPaymentID' and KeyColumnValue=@InPaymentID";

        /// <summary>
        /// Three SELECTs in one batch: the header, the cost lines with their subject code and name,
        /// and the bill lines, listed in the same order as the table names passed in
        /// LoadDataByInObjectIDSql. For bill lines, InBillTypeID 43 with type 1 reads
        /// CK_StorageOutBill, InBillTypeID 42 with type 2 reads CW_InitialNOPayMoney, and anything
        /// else reads CK_StorageInBill.
        /// </summary>
        private const string SELECT_BILL_WITH_DTL = "select * from CW_Payment where InPaymentID = @InPaymentID select CW_PaymentDtl.*,SubjectID,SubjectName from CW_PaymentDtl  inner join CW_Payment on CW_PaymentDtl.InPaymentID = CW_Payment.InPaymentID inner join CW_AccountantSubject on CW_AccountantSubject.InSubjectID=CW_PaymentDtl.InSubjectID where  CW_Payment.InPaymentID = @InPaymentID  and (CW_PaymentDtl.Dr=0 or CW_PaymentDtl.Dr is null) select CW_PaymentBillDtl.*, PurchaseBillID=case when CW_Payment.InBillTypeID=43 and type=1  then CK_StorageOutBill.StorageOutBillID  when CW_Payment.InBillTypeID=42 and type=2  then CW_InitialNOPayMoney.CliSupID else StorageInBillID end, PurchaseBillTime=case when CW_Payment.InBillTypeID=43  and type=1  then CK_StorageOutBill.StorageBillTime when CW_Payment.InBillTypeID=42  and type=2  then CW_InitialNOPayMoney.InitialDate else 	CK_StorageInBill.StorageBillTime end , TotalMainMoney= case when CW_Payment.InBillTypeID=43 and type=1  then CK_StorageOutBill.TotalMainMoney  when CW_Payment.InBillTypeID=42 and type=2  then CW_InitialNOPayMoney.NoPayTotalMoney else 	CK_StorageInBill.TotalMainMoney end from CW_PaymentBillDtl inner join CW_Payment on CW_PaymentBillDtl.InPaymentID = CW_Payment.InPaymentID left join CK_StorageOutBill on CK_StorageOutBill.InStorageOutBillID=CW_PaymentBillDtl.InPurchaseBillID left join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CW_PaymentBillDtl.InPurchaseBillID left join CW_InitialNOPayMoney on CW_InitialNOPayMoney.InCliSupID=CW_PaymentBillDtl.InPurchaseBillID  where  CW_Payment.InPaymentID = @InPaymentID  and (CW_PaymentBillDtl.Dr=0 or CW_PaymentBillDtl.Dr is null)";

        /// <summary>
        /// Flags both detail tables before the header, then flags the Sys_Ratify rows keyed to the
        /// same payment, all in one batch.
        /// </summary>
        private const string DELETE_BILL_WITH_DTL = "update CW_PaymentDtl  set Dr=1   from CW_PaymentDtl inner join CW_Payment on CW_PaymentDtl.InPaymentID = CW_Payment.InPaymentID where  CW_Payment.InPaymentID = @InPaymentID update CW_PaymentBillDtl  set Dr=1   from CW_PaymentBillDtl inner join CW_Payment on CW_PaymentBillDtl.InPaymentID = CW_Payment.InPaymentID where  CW_Payment.InPaymentID = @InPaymentID update CW_Payment  set Dr=1   where InPaymentID = @InPaymentID update Sys_Ratify set Dr=1 where TableName='CW_Payment' and KeyColumnName='InPaymentID' and KeyColumnValue=@InPaymentID";

		public CW_Payment()
		{
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = ObjectID;
			doRelation.RelParam = INObjectID;
			doRelation.PrimaryKey = PRIMARYKEY;
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = doRelation;
		}




		
		/// <summary>
		/// 通过信息，装载指定的数据对象
		/// </summary>
		/// <param name="inObjectIDValue">表PaymentID的编码</param>
		/// <param name="dsSource">数据集</param>
		/// <returns></returns>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource) 
		{
			if(dsSource == null){ return; }

			base.LoadDataByInObjectIDSql(SELECT_BILL_WITH_DTL,inObjectIDValue,new string[] {TABLENAME, "CW_PaymentDtl","CW_PaymentBillDtl"},dsSource);

			// UploadStatus and OldID are dropped from the loaded header table, so the table edited
			// through Record no longer carries them.
			if(dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus"))
				dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
			if(dsSource.Tables[TABLENAME].Columns.Contains("OldID"))
				dsSource.Tables[TABLENAME].Columns.Remove("OldID");

			this.Record = dsSource.Tables[TABLENAME];
			this.LowerLever["CW_PaymentDtl"].Record = dsSource.Tables["CW_PaymentDtl"];
			this.LowerLever["CW_PaymentBillDtl"].Record = dsSource.Tables["CW_PaymentBillDtl"];
			
			// AcceptChanges marks every loaded row Unchanged, so the loaded rows do not count as
			// Added or Modified when changes are read later.
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 通过信息，删除指定的数据对象
		/// </summary>
		/// <param name="inObjectIDValue">表CW_Payment的InPaymentID的编码</param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue) 
		{
			int retVal = 0;

			retVal = base.DeleteByInObjectID(DELETE_BILL_WITH_DTL,inObjectIDValue);

			return retVal;
		}

		/// <summary>
		/// 通过信息，删除当前的数据对象
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID() 
		{
			// Returns 0 without touching the database when no header row is loaded; otherwise the
			// payment ID comes from the first header row.
			if(Record == null)
			{
				return 0;
			}

			if(Record.Rows == null)
			{
				return 0;
			}

			if(Record.Rows.Count <= 0)
			{
				return 0;
			}

			int retVal = 0;

			retVal = base.DeleteByInObjectID(DELETE_BILL_WITH_DTL,QConvert.ToInt32(Record.Rows[0]["InPaymentID"]));

			return retVal;
		}


		/// <summary>
		/// 通过信息，删除指定的数据对象
		/// </summary>
		/// <param name="deleteObject">待删除的ArrayList,表CW_Payment的InPaymentID的编码</param>
		/// <returns></returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill) 
		{
			if(deleteBill == null)
			{
				return 0;
			}

			int retVal = 0;

			// Each entry is converted with QConvert.ToInt32 and deleted in its own call, and the
			// return value sums the results of those calls.
			foreach(object bill in deleteBill)
			{
				retVal += base.DeleteByInObjectID(DELETE_BILL_WITH_DTL,QConvert.ToInt32(bill));
			}

			return retVal;
		}

		/// <summary>
		/// 通过信息，删除指定的数据对象
		/// </summary>
		/// <param name="inObjectIDValues">表CW_Payment的InPaymentID的编码数组</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues) 
		{
			if(inObjectIDValues == null)
			{
				return 0;
			}

			int retVal = 0;
			
			foreach(int bill in inObjectIDValues)
			{
				retVal += base.DeleteByInObjectID(DELETE_BILL_WITH_DTL,QConvert.ToInt32(bill));
			}

			return retVal;

		}

		/// <summary>
		/// 查询所有，按管理员权限。
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects();
		}

		/// <summary>
		/// 新建单据，初始化数据
		/// </summary>
		/// <param name="dsCW_Payment">带初始化数据集,明细单需初始化</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_Payment)
		{
			if(dsCW_Payment == null){ return false; }

			// 清空nds
			foreach(DataTable dt in dsCW_Payment.Tables){
				dt.Rows.Clear();
			}

			DataRow dr = dsCW_Payment.Tables[TABLENAME].NewRow();

			// 主键编码
			dr[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);

			// 单据编码
			dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,dr[INObjectID]);
            			

			// 制单员
			dr["DoBillUser"]   = UserInfo.InUserID;
			// 制单日期
			dr["DoBillDate"]   = DateTime.Now.ToString(SysParameter.DateFormat);
			// 单据日期
			dr["BillTime"]     = DateTime.Now.ToString(SysParameter.DateFormat);
			// 制单人(修改)人
			dr["InUserID"]     = UserInfo.InUserID;
			// 部门Id
			dr["InDeptID"]     = UserInfo.InDeptID;
			// 公司ID
			dr["InComID"]      = UserInfo.InCompanyID;

            //单据类型
            dr["InBillTypeID"] = 42;
			//修改审核状态，制单时的审核状态为1，代表未审批。
			dr["RatifyState"]   = 1;
			dr["IsUseAdvPay"] = 0;
            			
			dsCW_Payment.Tables[TABLENAME].Rows.Add(dr);
			// Record now points at the header table; the detail tables stay empty until the caller
			// adds lines, which SaveBill later numbers and links.
			this.Record = dsCW_Payment.Tables[TABLENAME];
			return true;
		}

		/// <summary>
		/// 保存当前单据，根据状态执行相应插入或更新逻辑。
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int retVal = 0;

			// Returns 0 and writes nothing when no header table is attached.
			if(this.Record == null)
			{
				return 0;
			}

			if(this.Record.Rows == null)
			{
				return 0;
			}

			try
			{
				this.BeginTransaction();

				// The header is saved first, inside the transaction, and its result is what
				// SaveBill returns; the detail saves do not add to it.
				retVal = this.Save();

				// 编码赋值
				if(this.LowerLever["CW_PaymentDtl"].Record == null)
				{
					// After NewBill the child objects have no Record yet, so the detail table is
					// taken from the header's DataSet.
					this.LowerLever["CW_PaymentDtl"].Record = this.Record.DataSet.Tables["CW_PaymentDtl"];
				}
				// The loop runs only when some row was added. Each Added row whose SysNo converts
				// to 0 gets a new number from GetBillSysNoValue. Every row that is not deleted,
				// modified ones included, is stamped with the header's InPaymentID. Deleted rows
				// are skipped because their fields cannot be written.
				if(this.LowerLever["CW_PaymentDtl"].Record.GetChanges(DataRowState.Added) != null)
				{

					foreach(DataRow dr in this.LowerLever["CW_PaymentDtl"].Record.Rows)
					{
						if(dr.RowState == DataRowState.Added &&
							(QConvert.ToInt32(dr["SysNo"]).Equals(0) ))
						{
							dr["SysNo"] = this.GetBillSysNoValue("CW_PaymentDtl");
						}

						if(dr.RowState != DataRowState.Deleted)
							dr["InPaymentID"] = this.Record.Rows[0]["InPaymentID"];
					}

				}

				if(this.LowerLever["CW_PaymentBillDtl"].Record == null)
				{
					this.LowerLever["CW_PaymentBillDtl"].Record = this.Record.DataSet.Tables["CW_PaymentBillDtl"];
				}
				// Same numbering and linking pass, applied to the bill lines.
				if(this.LowerLever["CW_PaymentBillDtl"].Record.GetChanges(DataRowState.Added) != null)
				{

					foreach(DataRow dr in this.LowerLever["CW_PaymentBillDtl"].Record.Rows)
					{
						if(dr.RowState == DataRowState.Added &&
							(QConvert.ToInt32(dr["SysNo"]).Equals(0) ))
						{
							dr["SysNo"] = this.GetBillSysNoValue("CW_PaymentBillDtl");
						}

						if(dr.RowState != DataRowState.Deleted)
							dr["InPaymentID"] = this.Record.Rows[0]["InPaymentID"];
					}
					
				}
				
				// Cost lines are saved before bill lines, and both come after the header, so they
				// carry its InPaymentID.
				this.Save(this.LowerLever["CW_PaymentDtl"].Record);
				this.Save(this.LowerLever["CW_PaymentBillDtl"].Record);

				this.Commit();
				// AcceptChanges runs only after Commit, so the rows keep their pending states
				// unless the whole save succeeds.
				this.Record.DataSet.AcceptChanges();

				return retVal;
			}
			catch(Exception e)
			{
				// On any error the DataSet's pending edits are discarded before the rollback and
				// rethrow. This also undoes the SysNo and InPaymentID values set above and removes
				// rows that were still Added, such as the header row from NewBill.
				this.Record.DataSet.RejectChanges();
				this.Rollback();
				throw e;
			}
		}

	}
}
