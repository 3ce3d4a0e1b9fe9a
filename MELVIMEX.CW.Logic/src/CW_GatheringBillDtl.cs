/*
 * Describes the gathering-bill detail table to the shared DataObject base and adds read queries
 * over storage-out bills, storage-in bills and opening unpaid balances. The constructor fills a
 * DataObjectRelation with the table, key and parent-link names plus the load and delete SQL, so
 * the base class can load or flag the rows of one parent gathering record identified by
 * @InGatheringID. The other methods either build SQL text or call stored procedures through the
 * inherited DataAccess and return DataTables. Two methods work differently:
 * UpdateSaleBillGatheringMoney shifts a sales bill's paid total, and isCreatePaymentBill counts
 * live detail rows for a sales bill.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_GatheringBillDtl 的摘要说明。
	/// </summary>
	public class CW_GatheringBillDtl : DataObject
	{
		public const string TABLENAME = "CW_GatheringBillDtl";
		public const string PRIMARYKEY = "SysNo";
		public const string FOREIGNKEY = "InSalesBillID";
		public const string INBillID = "InGatheringID";
		public const string BillID = "GatheringID";

        /// <summary>
        /// Loads the detail rows of one gathering record whose Dr is 0 or null. The three CASE
        /// columns pick the source document. When the parent's InBillTypeID is 40, a type 1 row
        /// reads CK_StorageOutBill and a type 2 row reads CW_InitialNOPayMoney. Any other
        /// combination reads CK_StorageInBill. All three left joins match on the same InSalesBillID
        /// value.
        /// </summary>
        public const string SELECT_BY_INBillID = "select CW_GatheringBillDtl.*, SalesBillID=case when CW_Gathering.InBillTypeID=40 and type=1 then CK_StorageOutBill.StorageOutBillID  when CW_Gathering.InBillTypeID=40 and type=2 then CW_InitialNOPayMoney.CliSupID else StorageInBillID end, SalesBillTime=case when CW_Gathering.InBillTypeID=40 and type=1 then CK_StorageOutBill.StorageBillTime  when CW_Gathering.InBillTypeID=40 and type=2  then CW_InitialNOPayMoney.InitialDate else 	CK_StorageInBill.StorageBillTime end , TotalMainMoney= case when CW_Gathering.InBillTypeID=40 and type=1  then CK_StorageOutBill.TotalMainMoney  when CW_Gathering.InBillTypeID=40 and type=2 then CW_InitialNOPayMoney.NoPayTotalMoney  else 	CK_StorageInBill.TotalMainMoney end from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID left join CK_StorageOutBill on CK_StorageOutBill.InStorageOutBillID=CW_GatheringBillDtl.InSalesBillID left join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CW_GatheringBillDtl.InSalesBillID left join CW_InitialNOPayMoney on CW_InitialNOPayMoney.InCliSupID=CW_GatheringBillDtl.InSalesBillID  where  CW_Gathering.InGatheringID = @InGatheringID  and (CW_GatheringBillDtl.Dr=0 or CW_GatheringBillDtl.Dr is null)"; 

		/// <summary>
		/// Deletion only sets Dr=1 on the detail rows of the given gathering record, so the rows
		/// stay in the table and are then skipped by the Dr filter in the load query.
		/// </summary>
		public const string DELETE_BY_INBillID = "update CW_GatheringBillDtl  set Dr=1   from CW_GatheringBillDtl inner join CW_Gathering on CW_GatheringBillDtl.InGatheringID = CW_Gathering.InGatheringID where  CW_Gathering.InGatheringID = @InGatheringID";

		/// <summary>
		/// Parent gathering object; this class only stores it and never reads it itself.
		/// </summary>
		public CW_Gathering CW_Gathering
		{
			get
			{
				return _CW_Gathering;
			}
			set
			{
				_CW_Gathering = value;
			}
		}
		// 父亲
		private CW_Gathering _CW_Gathering = null;
		/// <summary>
		/// 构造函数。创建DataTableRelation的实现**,并赋值给DORelation
		/// </summary>
		public CW_GatheringBillDtl()
		{
			// RelParam carries the parent key name InGatheringID, which matches the @InGatheringID
			// parameter in both SQL constants; Foreignkey names InSalesBillID, the column linking
			// each row to its source bill.
			DataObjectRelation doRelation = new DataObjectRelation();
			doRelation.TableName = TABLENAME;
			doRelation.BillID = BillID;
			doRelation.RelParam = INBillID;
			doRelation.PrimaryKey = PRIMARYKEY;
			doRelation.Foreignkey = FOREIGNKEY;
			doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
			doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;			
			this.DORelation = doRelation;
		}
		/// <summary>
		///获得销售出库单的收款情况 
		/// </summary>
		public DataTable GetBillData(int inClientID,int inBillTypeID)
		{
            // Unions two row sets with the same column order. Type 1 rows are the company's
            // storage-out bills with RatifyState 3, not flagged Dr=1, whose InBillTypeID is in the
            // given value, and whose remainder (total minus dbo.GetNeedSalesMoney) is nonzero, so
            // negative remainders are kept. Example: a total of 1000 with 600 from the function
            // gives LastMoney 400. Type 2 rows are opening balances with InRelTypeID 1 where
            // NoPayTotalMoney exceeds PayTotalMoney.
            string strSQL = string.Format("SELECT distinct type=1, CK_StorageOutBill.InStorageOutBillID, CK_StorageOutBill.StorageOutBillID, CK_StorageOutBill.StorageBillTime, CK_StorageOutBill.totalMainMoney, LastMoney=ISNULL(CK_StorageOutBill.totalMainMoney,0)-dbo.GetNeedSalesMoney(CK_StorageOutBill.InStorageOutBillID,{2}) FROM CK_StorageOutBill LEFT JOIN CW_GatheringBillDtl ON CK_StorageOutBill.InStorageOutBillID=CW_GatheringBillDtl.InSalesBillID WHERE CK_StorageOutBill.inCompanyID={0} and CK_StorageOutBill.RatifyState={1} and isNull(CK_StorageOutBill.Dr,0)<>1 and CK_StorageOutBill.InBillTypeID in({2}) and ISNULL(CK_StorageOutBill.totalMainMoney,0)-dbo.GetNeedSalesMoney(CK_StorageOutBill.InStorageOutBillID,{2})<>0 union select type=2, InSalesBillID=InCliSupID, SalesBillID=CliSupID,	SalesBillTime=InitialDate,	totalMainMoney=NoPayTotalMoney, LastMoney=NoPayTotalMoney-isNull(PayTotalMoney,0) 	from CW_InitialNOPayMoney where InRelTypeID=1 and NoPayTotalMoney-isNull(PayTotalMoney,0)>0  and  CW_InitialNOPayMoney.RatifyState=3 and isNull(CW_InitialNOPayMoney.Dr,0)<>1 and inCompanyID={0} ",inClientID, 3,inBillTypeID);
			
			return this.DataAccess.GetDataTableBySQL(strSQL);
		}
		public DataTable GetBackBillData(int inClientID,int inBillTypeID)
		{
			
            // Same query as the type 1 half of GetBillData but over CK_StorageInBill, with no
            // opening-balance rows; distinct stops the left join to CW_GatheringBillDtl from
            // repeating a bill that has several detail rows.
            string strSQL = string.Format("SELECT distinct  type=1, CK_StorageInBill.InStorageInBillID, CK_StorageInBill.StorageInBillID, CK_StorageInBill.StorageBillTime, CK_StorageInBill.totalMainMoney, LastMoney=ISNULL(CK_StorageInBill.totalMainMoney,0)-dbo.GetNeedSalesMoney(CK_StorageInBill.InStorageInBillID,{2}) FROM CK_StorageInBill LEFT JOIN CW_GatheringBillDtl ON CK_StorageInBill.InStorageInBillID=CW_GatheringBillDtl.InSalesBillID WHERE CK_StorageInBill.inCompanyID={0} and CK_StorageInBill.RatifyState={1} and isNull(CK_StorageInBill.Dr,0)<>1 and CK_StorageInBill.InBillTypeID in({2}) and ISNULL(CK_StorageInBill.totalMainMoney,0)-dbo.GetNeedSalesMoney(CK_StorageInBill.InStorageInBillID,{2})<>0 ",inClientID, 3,inBillTypeID);

			return this.DataAccess.GetDataTableBySQL(strSQL);
		}
 
		/// <summary>
		/// 客户未收款统计
		/// </summary>
		/// 
		public DataTable CW_NeedGatheringMoney(int clinentID)
		{
			IDataAccess da= this.DataAccess;
			// The client ID is the only procedure argument, and the result has whatever columns
			// Proc_CW_NeedGatheringMoney returns.
			return da.GetDataTableByProc("Proc_CW_NeedGatheringMoney",new object[] {clinentID});
		}


		/// <summary>
		/// XS_SalesNeedGatheringMoney
		/// </summary>
		/// <param name="inSalesBillID"></param>
		/// <param name="inBillTypeID"></param>
		/// <returns></returns>
		public DataTable GetXS_SalesNeedGatheringMoney(int inSalesBillID,int inBillTypeID)
		{
			// The group by collapses the duplicates that appear when several gathering detail rows
			// join one storage-out bill, leaving one row with NeedGatheringMoney equal to total
			// minus dbo.GetNeedSalesMoney. The format arguments come in the order bill type ({0}),
			// then bill ID ({1}).
			string sql = string.Format("select CK_StorageOutBill.InStorageOutBillID,StorageOutBillID,StorageBillTime,TotalMainMoney,isnull(TotalMainMoney,0) - dbo.[GetNeedSalesMoney](CK_StorageOutBill.InStorageOutBillID,{0}) as NeedGatheringMoney from CK_StorageOutBill left join CW_GatheringBillDtl on CK_StorageOutBill.InStorageOutBillID=CW_GatheringBillDtl.InSalesBillID where CK_StorageOutBill.InStorageOutBillID={1}  group by CK_StorageOutBill.InStorageOutBillID,StorageOutBillID,StorageBillTime,TotalMainMoney "
				,inBillTypeID
				,inSalesBillID);
			return DataAccess.GetDataTableBySQL(sql);

		}
		public DataTable GetXS_SaleBackPayMoney(int InStorageInBillID,int inBillTypeID)
		{
			// Mirrors GetXS_SalesNeedGatheringMoney for a storage-in bill, but it joins
			// CW_PaymentBillDtl on InPurchaseBillID and names the remainder NeedPayMoney.
			string sql = string.Format("select CK_StorageInBill.InStorageInBillID,StorageInBillID,StorageBillTime,TotalMainMoney,isnull(TotalMainMoney,0) - dbo.[GetNeedSalesMoney](CK_StorageInBill.InStorageInBillID,{0}) as NeedPayMoney from CK_StorageInBill left join CW_PaymentBillDtl on CK_StorageInBill.InStorageInBillID=CW_PaymentBillDtl.InPurchaseBillID where CK_StorageInBill.InStorageInBillID={1} group by CK_StorageInBill.InStorageInBillID,StorageInBillID,StorageBillTime,TotalMainMoney "
				,inBillTypeID
				,InStorageInBillID);
			return DataAccess.GetDataTableBySQL(sql);
			
		}
		#region 销售未收款统计
		public DataTable GetXS_NoGathering(string filter)
		{
			IDataAccess da= this.DataAccess;
            // SysParameter.SalesBeforeDay goes first and the caller's filter text second; the
            // filter is passed as a procedure argument rather than joined into SQL here.
            return da.GetDataTableByProc("Proc_XS_NoGatheringStatistic",new object[] {SolveZa.SysParameter.SalesBeforeDay,filter});
		}
		#endregion
		#region 对单据应收金额进行重新更新
		public int UpdateSaleBillGatheringMoney(Decimal money,int inSaleBillID,bool ratifySate)
		{
			string sqlStr = "";
			// When ratifySate is true, money is added to XS_SalesBill.BillPaySumMoney; when false,
			// it is subtracted. A null total counts as 0. Example: with a total of 500 and money
			// 200, the result is 700 on approval and 300 on the reverse. InvariantCulture keeps a
			// period as the decimal separator in the SQL text whatever the thread culture is.
			if(ratifySate)
			{
				sqlStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "update XS_SalesBill set BillPaySumMoney=isnull(BillPaySumMoney,0)+{0} where inSalesBillID={1}",money,inSaleBillID);
			}
			else
			{
				sqlStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "update XS_SalesBill set BillPaySumMoney=isnull(BillPaySumMoney,0)-{0} where inSalesBillID={1}",money,inSaleBillID);
			}
			return  this.DataAccess.ExecuteSql(sqlStr);
		}
		#endregion

		public bool isCreatePaymentBill(int inSalesBillID)
		{
			// Counts the gathering detail rows that reference the sales bill under a parent with
			// InBillTypeID 40 and are not flagged Dr=1; any count above zero yields true.
			string sqlStr = string.Format("select count(*) from CW_GatheringBillDtl inner join CW_Gathering on CW_Gathering.inGatheringID=CW_GatheringBillDtl.inGatheringID where inSalesBillID={0} and CW_Gathering.inBillTypeID=40 and isNull(CW_GatheringBillDtl.Dr,0)<>1",inSalesBillID);
			object obj = this.DataAccess.GetObject(sqlStr);
			if(QConvert.ToInt32(obj)>0)
				return true;
			return false;
		}


	}
}
