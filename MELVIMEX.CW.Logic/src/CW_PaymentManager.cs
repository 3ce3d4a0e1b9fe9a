/*
 * Coordinates a payment header with two detail objects, payment lines and paid bills, and adds
 * payment-specific queries. The constructor links each detail to the header in both directions.
 * Bill-level calls then go to the header, row edits go to the matching detail object, and most
 * look-ups about bills, purchase amounts and unpaid items are passed straight to the bill detail
 * object. A few operations skip the held objects and call stored procedures through DALFactory
 * directly. Static LoadData overloads list payments through pro_CW_Payment, either returning a
 * table or filling the caller's DataSet.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
    /// <summary>
    /// CW_PaymentManager
    /// </summary>
    public class CW_PaymentManager
    {
        public CW_Payment CW_Payment
        {
            get { return _CW_Payment; }
        }
        public CW_PaymentDtl CW_PaymentDtl
        {
            get { return _CW_PaymentDtl; }
        }
        public CW_PaymentBillDtl CW_PaymentBillDtl
        {
            get { return _CW_PaymentBillDtl; }
        }
        private CW_Payment _CW_Payment = null;
        private CW_PaymentDtl _CW_PaymentDtl = null;
        private CW_PaymentBillDtl _CW_PaymentBillDtl = null;

        public CW_PaymentManager()
        {
            _CW_Payment =new  CW_Payment() ;
            _CW_PaymentDtl = new  CW_PaymentDtl() ;
            _CW_PaymentBillDtl = new CW_PaymentBillDtl();

            // Both detail objects register under their own class names in the header's LowerLever,
            // and each gets the header in its HigherUp under "CW_Payment". So the header holds two
            // children while each child has one parent.
            _CW_Payment. LowerLever.Add ("CW_PaymentDtl", _CW_PaymentDtl );
            _CW_PaymentDtl .HigherUp.Add ("CW_Payment", _CW_Payment);
            _CW_Payment.LowerLever.Add("CW_PaymentBillDtl", _CW_PaymentBillDtl);
            _CW_PaymentBillDtl.HigherUp.Add("CW_Payment", _CW_Payment);
		}
        public  void   LoadBill(int inObjectIDValue,DataSet dsSource)
        {
            this._CW_Payment.LoadDataByInObjectIDSql (inObjectIDValue,dsSource );
        }

        public void DeleteBill(int  inObjectIDValue)
        {
            this._CW_Payment.DeleteByInObjectID (inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_Payment.DeleteByInObjectID (inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_Payment.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// Works on a new CW_Payment rather than the manager's own, so it can be called without an
        /// instance. Returns true only if the delete count is above zero.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            CW_Payment CW_Payment=new CW_Payment() ;
            int result = CW_Payment.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCW_Payment)
        {
            return _CW_Payment.NewBill(dsCW_Payment);
        }
        public bool SaveBill()
        {
            return _CW_Payment.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_Payment.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// The three methods starting here edit rows through _CW_PaymentDtl, and the three after
        /// them use _CW_PaymentBillDtl. Each returns true only when the reported count is above
        /// zero.
        /// </summary>
        public bool AddCW_PaymentDtl(DataRow drAdd)
        {
            return _CW_PaymentDtl .Add(drAdd) > 0;
        }
        public bool ModifyCW_PaymentDtl(DataRow drModify)
        {
            return _CW_PaymentDtl .Modify(drModify) > 0;
        }
        public bool DeleteCW_PaymentDtl(DataRow[] drDelete)
        {
            return _CW_PaymentDtl .Delete(drDelete) > 0;
        }
        public bool AddCW_PaymentBillDtl(DataRow drAdd)
        {
            return _CW_PaymentBillDtl.Add(drAdd) > 0;
        }
        public bool ModifyCW_PaymentBillDtl(DataRow drModify)
        {
            return _CW_PaymentBillDtl.Modify(drModify) > 0;
        }
        public bool DeleteCW_PaymentBillDtl(DataRow[] drDelete)
        {
            return _CW_PaymentBillDtl.Delete(drDelete) > 0;
        }


        public static DataTable LoadData(string condition)
        {


            IDataAccess DBCon = DALFactory.GetDataAccess();
            // Company and user ID come from UserInfo. The fourth procedure argument is an empty
            // string here and the cross-company ID in the overload below.
            return DBCon.GetDataTableByProc("pro_CW_Payment", new Object[] { UserInfo .InCompanyID ,UserInfo .InUserID ,condition ,""});


        }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet means nothing is queried. Otherwise the first table must exist,
            // because its name picks the table the procedure result is loaded into.
            if (dsList == null) return;

            IDataAccess DBCon = DALFactory.GetDataAccess();

            DBCon.LoadDataTableByProc("pro_CW_Payment", dsList, dsList.Tables[0].TableName, new Object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
        /// <summary>
        /// 获取付款单单据列表
        /// </summary>
        public DataTable GetBillData(int SubjectID, int inBillTypeID)
        {
            // This look-up and the ones after it forward their arguments unchanged to
            // _CW_PaymentBillDtl and return its result as is.
            return this._CW_PaymentBillDtl.GetBillData(SubjectID, inBillTypeID);
        }
        public DataTable GetBackBillData(int SubjectID, int inBillTypeID)
        {
            return this._CW_PaymentBillDtl.GetBackBillData(SubjectID, inBillTypeID);
        }

        public DataTable GetBillDataFromOtherInSupplierID(int InSupplierID)
        {
            return this._CW_PaymentBillDtl.GetBillDataFromOtherInSupplierID(InSupplierID);
        }

        /// <summary>
        /// 客户需要付款金额
        /// </summary>
        public DataTable CW_NeedPaymentMoney(int clinentID)
        {
            return this._CW_PaymentBillDtl.CW_NeedPaymentMoney(clinentID);
        }
        public DataTable GetCG_PurchaseNeedPayMoney(int inPurchaseBillID, int inBillTypeID)
        {
            return this._CW_PaymentBillDtl.GetCG_PurchaseNeedPayMoney(inPurchaseBillID, inBillTypeID);
        }
        public DataTable GetCG_PurchaseBackNeedPayMoney(int inPurchaseBillID, int inBillTypeID)
        {
            return this._CW_PaymentBillDtl.GetCG_PurchaseBackNeedPayMoney(inPurchaseBillID, inBillTypeID);
        }

        /// <summary>
        /// Returns the bill detail object's int result directly. The row-edit methods, by contrast,
        /// turn counts into bool.
        /// </summary>
        public int UpdatePurchaseBillGatheringMoney(decimal money, int inPurchaseBillID, bool ratifySate)
        {
            return this._CW_PaymentBillDtl.UpdatePurchaseBillGatheringMoney(money, inPurchaseBillID, ratifySate);
        }


        /// <summary>
        /// 获得未付进货款单
        /// </summary>
        public DataTable GetCG_NoPayment(string filter)
        {
            return this._CW_PaymentBillDtl.GetCG_NoPayment(filter);
        }


        /// <summary>
        /// 获得付款过程
        /// </summary>
        public DataTable GetCW_PaymentProcess(string purchaseBillID, int inBillTypeID)
        {
            // Calls proc_GetCW_PaymentProcess directly with the purchase bill ID as a string plus
            // the bill type, bypassing the held objects. It therefore does not depend on any bill
            // loaded into this manager.
            IDataAccess DBCon = DALFactory.GetDataAccess();
            return DBCon.GetDataTableByProc("proc_GetCW_PaymentProcess", new Object[] { purchaseBillID, inBillTypeID });
        }

        /// <summary>
        /// 修改财务，
        /// </summary>
        public void AlterCWPayment(int inStorageInBillID, decimal paymentMoney, decimal swipingCard)
        {
            IDataAccess DBCon = DALFactory.GetDataAccess();
            // Sends the stock-in bill ID, payment amount, card amount and UserInfo.InUserID
            // positionally, so this order must match the procedure's parameters. Nothing is
            // returned to the caller.
            DBCon.ExecuteProc("proc_AlterCWPayment", new Object[] { inStorageInBillID, paymentMoney, swipingCard, UserInfo.InUserID });
        }

        /// <summary>
        /// 判断是否已经生成在付款单中
        /// </summary>
        public bool isCreatePaymentBill(int inPurchaseBillID)
        {
            return this._CW_PaymentBillDtl.isCreatePaymentBill(inPurchaseBillID);
        }
    }
}
