/*
 * Serves payment bill lines and the lookups a payment screen needs around them. The constructor
 * registers a relation so the base class loads a payment's live lines with SELECT_BY_INBillID and
 * soft-deletes them with DELETE_BY_INBillID, both keyed by @InPaymentID. The query methods list
 * candidate source bills with their remaining amounts, either from SQL text or from stored
 * procedures run through base.DataAccess. isCreatePaymentBill checks whether a bill is already
 * linked, and UpdatePurchaseBillGatheringMoney moves a purchase bill's paid total up or down.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using System.Data;

    /// <summary>
    /// Payment bill line linking a payment to a purchase, return or opening-balance bill through
    /// InPurchaseBillID.
    /// </summary>
    public class CW_PaymentBillDtl : DataObject
    {
        public const string TABLENAME = "CW_PaymentBillDtl";
        public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// InPurchaseBillID may point at an outbound bill, an inbound bill or an opening balance
        /// row, so no single table owns the value.
        /// </summary>
        public const string FOREIGNKEY = "InPurchaseBillID";
        public const string INBillID = "InPaymentID";
        public const string BillID = "PaymentID";
        /// <summary>
        /// The source of each line depends on bill type and line type: 43 with type 1 reads
        /// outbound bills, 42 with type 2 reads opening unpaid balances, and everything else reads
        /// inbound bills.
        /// </summary>
        public const string SELECT_BY_INBillID = "select CW_PaymentBillDtl.*, PurchaseBillID=case when CW_Payment.InBillTypeID=43 and type=1  then CK_StorageOutBill.StorageOutBillID  when CW_Payment.InBillTypeID=42 and type=2  then CW_InitialNOPayMoney.CliSupID else StorageInBillID end, PurchaseBillTime=case when CW_Payment.InBillTypeID=43  and type=1  then CK_StorageOutBill.StorageBillTime when CW_Payment.InBillTypeID=42  and type=2  then CW_InitialNOPayMoney.InitialDate else  CK_StorageInBill.StorageBillTime end , TotalMainMoney= case when CW_Payment.InBillTypeID=43 and type=1  then CK_StorageOutBill.TotalMainMoney  when CW_Payment.InBillTypeID=42 and type=2  then CW_InitialNOPayMoney.NoPayTotalMoney else  CK_StorageInBill.TotalMainMoney end from CW_PaymentBillDtl inner join CW_Payment on CW_PaymentBillDtl.InPaymentID = CW_Payment.InPaymentID left join CK_StorageOutBill on CK_StorageOutBill.InStorageOutBillID=CW_PaymentBillDtl.InPurchaseBillID left join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CW_PaymentBillDtl.InPurchaseBillID left join CW_InitialNOPayMoney on CW_InitialNOPayMoney.InCliSupID=CW_PaymentBillDtl.InPurchaseBillID  where  CW_Payment.InPaymentID = @InPaymentID  and (CW_PaymentBillDtl.Dr=0 or CW_PaymentBillDtl.Dr is null)";
        /// <summary>
        /// Every line of the payment gets Dr=1 in one statement; the join to CW_Payment limits the
        /// update to lines whose header row exists.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CW_PaymentBillDtl  set Dr=1   from CW_PaymentBillDtl inner join CW_Payment on CW_PaymentBillDtl.InPaymentID = CW_Payment.InPaymentID where  CW_Payment.InPaymentID = @InPaymentID";
        /// <summary>
        /// Starts null and is only set through the CW_Payment property.
        /// </summary>
        private CW_Payment _CW_Payment = null;

        /// <summary>
        /// Unlike the header class, this relation also sets Foreignkey, so the base class sees both
        /// the payment key and the linked source-bill column.
        /// </summary>
        public CW_PaymentBillDtl()
        {
            DataObjectRelation relation = default(DataObjectRelation);
            relation.TableName = TABLENAME;
            relation.BillID = BillID;
            relation.RelParam = INBillID;
            relation.PrimaryKey = PRIMARYKEY;
            relation.Foreignkey = FOREIGNKEY;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            this.DORelation = relation;
        }

        public System.Data.DataTable CW_NeedPaymentMoney(int clinentID)
        {
            // The client ID is the procedure's only argument; the procedure alone defines the
            // columns of the returned table.
            object[] args = new object[] { clinentID };
            return base.DataAccess.GetDataTableByProc("Proc_CW_NeedPaymentMoney", args);
        }

        /// <summary>
        /// Lists approved return bills (RatifyState 3) of one company, not soft-deleted, whose
        /// remaining amount is not zero.
        /// </summary>
        public DataTable GetBackBillData(int SubjectID, int inBillTypeID)
        {
            // The {3} hole interpolates the literal 3, and LastMoney is the total minus
            // dbo.GetNeedCGMoney; e.g. 500 total with 200 returned gives 300.
            string sql = $"SELECT distinct  type=1,  CK_StorageOutBill.InStorageOutBillID,CK_StorageOutBill.StorageOutBillID,CK_StorageOutBill.StorageBillTime,CK_StorageOutBill.totalMainMoney,LastMoney=ISNULL(CK_StorageOutBill.TotalMainMoney,0)-dbo.GetNeedCGMoney(CK_StorageOutBill.InStorageOutBillID,{inBillTypeID}) FROM CK_StorageOutBill LEFT JOIN CW_PaymentBillDtl ON CK_StorageOutBill.InStorageOutBillID=CW_PaymentBillDtl.InPurchaseBillID WHERE CK_StorageOutBill.InCompanyID={SubjectID} and CK_StorageOutBill.RatifyState={3} and  isNull(CK_StorageOutBill.Dr,0)<>1 and CK_StorageOutBill.InBillTypeID in ({inBillTypeID}) and ISNULL(CK_StorageOutBill.TotalMainMoney,0)-dbo.GetNeedCGMoney(CK_StorageOutBill.InStorageOutBillID,{inBillTypeID})<>0 ";
            // A row appears when the remainder is positive or negative; only an exact zero hides
            // it.
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// Same as GetBackBillData for inbound bills, plus approved opening unpaid balances (type
        /// 2, relation type 2) that still have more than zero left.
        /// </summary>
        public DataTable GetBillData(int SubjectID, int inBillTypeID)
        {
            // Both halves of the union keep the same column order and take their names from the
            // inbound select. Opening balances are kept only when the remainder is above zero,
            // whereas inbound bills also show negative remainders. Example: NoPayTotalMoney 800
            // with a null PayTotalMoney gives LastMoney 800 and a type 2 row.
            string sql = $"SELECT distinct type=1, CK_StorageInBill.InStorageInBillID,CK_StorageInBill.StorageInBillID,CK_StorageInBill.StorageBillTime,CK_StorageInBill.totalMainMoney,LastMoney=ISNULL(CK_StorageInBill.TotalMainMoney,0)-dbo.GetNeedCGMoney(CK_StorageInBill.InStorageInBillID,{inBillTypeID}) FROM CK_StorageInBill LEFT JOIN CW_PaymentBillDtl ON CK_StorageInBill.InStorageInBillID=CW_PaymentBillDtl.InPurchaseBillID WHERE CK_StorageInBill.InCompanyID={SubjectID} and CK_StorageInBill.RatifyState={3} and  isNull(CK_StorageInBill.Dr,0)<>1 and CK_StorageInBill.InBillTypeID in ({inBillTypeID}) and ISNULL(CK_StorageInBill.TotalMainMoney,0)-dbo.GetNeedCGMoney(CK_StorageInBill.InStorageInBillID,{inBillTypeID})<>0 union select type=2, InPurchaseBillID=InCliSupID, PurchaseBillID=CliSupID,PurchaseBillTime=InitialDate,totalMainMoney=NoPayTotalMoney, LastMoney=NoPayTotalMoney-isNull(PayTotalMoney,0) \tfrom CW_InitialNOPayMoney where NoPayTotalMoney-isNull(PayTotalMoney,0)>0 and InRelTypeID=2 and CW_InitialNOPayMoney.RatifyState=3 and isNull(CW_InitialNOPayMoney.Dr,0)<>1 and inCompanyID={SubjectID} ";
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetBillDataFromOtherInSupplierID(int InSupplierID)
        {
            // The supplier ID is passed as the only procedure argument.
            object[] args = new object[] { InSupplierID };
            return base.DataAccess.GetDataTableByProc("Proc_CW_OtherNeedPayment", args);
        }

        public DataTable GetCG_NoPayment(string filter)
        {
            // PurchaseBeforeDay goes first and the filter second; the array order must match the
            // procedure's parameter order.
            object[] args = new object[] { SysParameter.PurchaseBeforeDay, filter };
            return base.DataAccess.GetDataTableByProc("[Proc_CG_NoPaymentStatistic]", args);
        }

        /// <summary>
        /// Grouping collapses the duplicate rows that the left join to payment lines produces.
        /// </summary>
        public DataTable GetCG_PurchaseBackNeedPayMoney(int inPurchaseBillID, int inBillTypeID)
        {
            // NeedPayMoney treats a null total as 0, so a null total against 50 already counted
            // gives -50. The bill ID and type are placed straight into the SQL text.
            string sql = $"select CK_StorageOutBill.InStorageOutBillID,StorageOutBillID,StorageBillTime,TotalMainMoney,isnull(TotalMainMoney,0) - dbo.[GetNeedCGMoney](CK_StorageOutBill.InStorageOutBillID,"+inBillTypeID+") as NeedPayMoney from CK_StorageOutBill left join CW_PaymentBillDtl on CK_StorageOutBill.InStorageOutBillID=CW_PaymentBillDtl.InPurchaseBillID where CK_StorageOutBill.InStorageOutBillID="
                        + inPurchaseBillID + " group by CK_StorageOutBill.InStorageOutBillID,StorageOutBillID,StorageBillTime,TotalMainMoney ";
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetCG_PurchaseNeedPayMoney(int inPurchaseBillID, int inBillTypeID)
        {
            // Mirrors the outbound query for CK_StorageInBill, matching inbound bill IDs against
            // the same payment-line column.
            string sql = $"select CK_StorageInBill.InStorageInBillID,StorageInBillID,StorageBillTime,TotalMainMoney,isnull(TotalMainMoney,0) - dbo.[GetNeedCGMoney](CK_StorageInBill.InStorageInBillID,"+inBillTypeID+") as NeedPayMoney from CK_StorageInBill left join CW_PaymentBillDtl on CK_StorageInBill.InStorageInBillID=CW_PaymentBillDtl.InPurchaseBillID where CK_StorageInBill.InStorageInBillID="
                        + inPurchaseBillID + " group by CK_StorageInBill.InStorageInBillID,StorageInBillID,StorageBillTime,TotalMainMoney ";
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// True when some live payment line of bill type 42 already references this bill.
        /// </summary>
        public bool isCreatePaymentBill(int inPurchaseBillID)
        {
            // A null Dr counts as live, so only lines explicitly marked 1 are left out; lines
            // under other bill types never count.
            string sql = $"select count(*) from CW_PaymentBillDtl inner join CW_Payment on CW_Payment.inPaymentID=CW_PaymentBillDtl.inPaymentID where InPurchaseBillID={inPurchaseBillID} and CW_Payment.inBillTypeID=42 and isNull(CW_PaymentBillDtl.Dr,0)<>1";
            // Any count of one or more returns true.
            if (QConvert.ToInt32(base.DataAccess.GetObject(sql)) <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A true flag adds the amount to BillPaySumMoney and a false flag subtracts it; a null
        /// stored sum counts as 0.
        /// </summary>
        public int UpdatePurchaseBillGatheringMoney(decimal money, int inPurchaseBillID, bool ratifySate)
        {
            string sql = "";
            if (ratifySate)
            {
                // Invariant formatting writes the decimal with a period whatever the current
                // culture, so 12.5 reaches SQL as 12.5 and not 12,5, which would break the
                // statement.
                sql = System.FormattableString.Invariant($"update CG_PurchaseBill set BillPaySumMoney=isnull(BillPaySumMoney,0)+{money} where inPurchaseBillID={inPurchaseBillID}");
            }
            else
            {
                // Nothing stops the subtraction from going below zero; a stored 100 minus 150
                // leaves -50.
                sql = System.FormattableString.Invariant($"update CG_PurchaseBill set BillPaySumMoney=isnull(BillPaySumMoney,0)-{money} where inPurchaseBillID={inPurchaseBillID}");
            }
            // Returns what ExecuteSql reports for the update; no matching purchase bill means
            // nothing changes.
            return base.DataAccess.ExecuteSql(sql);
        }

        /// <summary>
        /// Holds whatever payment object the caller assigns; the getter and setter only read and
        /// write the backing field.
        /// </summary>
        public CW_Payment CW_Payment
        {
            get
            {
                return this._CW_Payment;
            }
            set
            {
                this._CW_Payment = value;
            }
        }
    }
}
