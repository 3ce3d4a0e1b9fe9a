/*
 * Describes the supplier payment-change detail table to the DataObject layer. The constructor
 * packs the table name, key columns and two SQL statements into a DataObjectRelation and assigns
 * it to the base class. Detail rows hang off a header through InNeedPaymentID, and each row points
 * at a stock-in bill through inStorageInBillID.
 */
using System;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa ;



namespace MELVIMEX.CW.Logic
{
    public class CW_ChangeSupPaymentDtl : DataObject
    {

        public const String TABLENAME = "CW_ChangeSupPaymentDtl";
        public const String PRIMARYKEY = "SysNo";
        public const String FOREIGNKEY = "InNeedPaymentID";

        public const String INBillID = "inStorageInBillID"; //进货单入库单号
        public const String BillID = "StorageInBillID"; //入库单号


        public const String SELECT_BY_INBillID = "SELECT     CW_ChangeSupPaymentDtl.SysNo, CW_ChangeSupPaymentDtl.InNeedPaymentID, CW_ChangeSupPaymentDtl.inStorageInBillID,  "
        +"CK_StorageInBill.StorageInBillID, CK_StorageInBill.TotalMainMoney, CK_StorageInBill.BillPaySumMoney+isNull(chargeOffMoney,0)  as BillPaySumMoney ,"
        +"CW_ChangeSupPaymentDtl.ChangeMoney, CW_ChangeSupPaymentDtl.Remark "
        +"FROM         CW_ChangeSupPaymentDtl INNER JOIN "
        +"CK_StorageInBill ON CW_ChangeSupPaymentDtl.inStorageInBillID = CK_StorageInBill.InStorageInBillID "
        +" where  CW_ChangeSupPaymentDtl.InNeedPaymentID = @InNeedPaymentID "
        +" and (CW_ChangeSupPaymentDtl.Dr=0 or CW_ChangeSupPaymentDtl.Dr is null)";

        /// <summary>
        /// Marks rows as deleted by setting Dr=1 instead of removing them. Because of the inner
        /// join, a detail row is marked only when a CW_ChangeSupPayment header with the same
        /// InNeedPaymentID exists.
        /// </summary>
        public const String DELETE_BY_INBillID = "update CW_ChangeSupPaymentDtl " +
            " set Dr=1 " +
            "  from CW_ChangeSupPaymentDtl"+
            " inner join CW_ChangeSupPayment on CW_ChangeSupPaymentDtl.InNeedPaymentID = CW_ChangeSupPayment.InNeedPaymentID where  CW_ChangeSupPayment.InNeedPaymentID = @InNeedPaymentID";

        public CW_ChangeSupPayment CW_ChangeSupPayment
        {
            get
            {
                return _CW_ChangeSupPayment;
            }
            set
            {
                _CW_ChangeSupPayment = value;
            }
        }
        private CW_ChangeSupPayment _CW_ChangeSupPayment = null;
        public CW_ChangeSupPaymentDtl()
        {
            DataObjectRelation DORelation;

            DORelation = new DataObjectRelation();
            DORelation.TableName = TABLENAME;
            DORelation.BillID = BillID;
            DORelation.RelParam = INBillID;
            DORelation.PrimaryKey = PRIMARYKEY;
            DORelation.Foreignkey = FOREIGNKEY;
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID;

            base.DORelation = DORelation;
        }



    }


}
