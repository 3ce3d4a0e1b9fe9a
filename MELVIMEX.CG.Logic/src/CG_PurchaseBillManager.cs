/*
 * Pairs one purchase receipt header object with its detail object so form code can work on both
 * through a single manager. The constructor creates the two objects and registers each with the
 * other. Instance methods then pass loading, creating, copying, saving, concurrency checks and
 * detail-row edits to that same pair. Calls that return a count are turned into booleans that are
 * true only for a positive count. Static methods need no instance: batch deletion builds its own
 * header object, and the list and progress queries call stored procedures or SQL through
 * DALFactory, passing company and user IDs from UserInfo where needed.
 */
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CG.Logic
{
    /// <summary>
    /// 采购入库单管理 
    /// </summary>
    public class CG_PurchaseBillManager
    {
        /// <summary>
        /// 采购单对象类
        /// </summary>
        public CG_PurchaseBill CG_PurchaseBill
        {
            // Returns the header instance created in the constructor; the field is never
            // reassigned in this class, so after construction this is never null and callers get
            // the live object the manager works on.
            get { return _CG_PurchaseBill; }
        }
               
        /// <summary>
        /// 采购单明细对象类
        /// </summary>
        public CG_PurchaseBillDtl CG_PurchaseBillDtl
        {
            // Returns the detail instance from the constructor, the same object that was
            // registered in the header's LowerLever collection.
            get { return _CG_PurchaseBillDtl; }
        }

        /// <summary>
        /// 采购单对象
        /// </summary>
        private CG_PurchaseBill _CG_PurchaseBill = null;
        
        /// <summary>
        /// 采购单明细对象
        /// </summary>
        private CG_PurchaseBillDtl _CG_PurchaseBillDtl = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchaseBillManager()
        {
            // Both objects must exist before the cross-registration below, so they are created
            // first.
            _CG_PurchaseBill = new CG_PurchaseBill();
            _CG_PurchaseBillDtl = new CG_PurchaseBillDtl();

            // Registers the detail object in the header's LowerLever collection under the key
            // "CG_PurchaseBillDtl", and the next line registers the header in the detail's
            // HigherUp under "CG_PurchaseBill", so each object can reach the other by those keys.
            _CG_PurchaseBill.LowerLever.Add("CG_PurchaseBillDtl", _CG_PurchaseBillDtl);
            _CG_PurchaseBillDtl.HigherUp.Add("CG_PurchaseBill", _CG_PurchaseBill);

        }

        #region  视窗控件调用的函数集
        /// <summary>
        /// 载入单据
        /// </summary>
        /// <param name="inObjectIDValue">单据ID</param>
        /// <param name="dsSource">任意DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            ((DataObject)_CG_PurchaseBill).LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">临时单据ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            ((DataObject)_CG_PurchaseBill).DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">临时单据ID数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            // Calls the array overload on the header directly, with no DataObject cast, unlike the
            // single-ID overload; any result is dropped, so the caller cannot tell how many bills
            // were removed.
            _CG_PurchaseBill.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // Uses the parameterless DeleteByInObjectID overload, so no ID is passed in here; the
            // result is true only when the returned count is above zero.
            return ((DataObject)_CG_PurchaseBill).DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">单据ID数组</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Being static, this method cannot use the manager's fields, so it builds a separate
            // header object with no detail object registered and deletes the whole ArrayList in
            // one batch call.
            CG_PurchaseBill purchaseBill = new CG_PurchaseBill();
            //批量方式
            int ret = purchaseBill.DeleteByInObjectID(deleteBills);
            // A count of 0 means nothing was deleted and gives false.
            return ret > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCG_PurchaseBill">传入CG_PurchaseBill单头结构的DataSet</param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCG_PurchaseBill)
        {
            // The header's NewBill already returns a bool, so it is passed back unchanged, with no
            // count comparison as in SaveBill.
            return _CG_PurchaseBill.NewBill(dsCG_PurchaseBill);
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="dsCG_PurchaseBill"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsCG_PurchaseBill)
        {
            // Passes the header's own bool result straight back.
            return _CG_PurchaseBill.CopyBill(dsCG_PurchaseBill);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // Converts the saved count to a bool; for example a count of 0 gives false and 3 gives
            // true.
            return _CG_PurchaseBill.SaveBill() > 0;
        }

        /// <summary>
        /// 载入业务员
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Adds UserInfo.InUserID to the caller's extra condition so the query runs for the
            // current user ID.
            return ((DataObject)_CG_PurchaseBill).LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        
        /// <summary>
        /// 判断单据是否被修改
        /// </summary>
        /// <returns></returns>
        public bool IsMulitUserUpdated()
        {
            // The result comes wholly from the header object; the manager adds no check of its
            // own.
            return _CG_PurchaseBill.IsMulitUserUpdated();
        }

        /// <summary>
        /// 添加单据明细
        /// </summary>
        /// <param name="drAdd">数据行</param>
        /// <returns></returns>
        public bool AddCG_PurchaseBillDtl(DataRow drAdd)
        {
            // Like Modify and Delete below, the detail call returns a count, and the method
            // reports success only when it is above zero.
            return _CG_PurchaseBillDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改单据明细
        /// </summary>
        /// <param name="drModify">数据行</param>
        /// <returns></returns>
        public bool ModifyCG_PurchaseBillDtl(DataRow drModify)
        {
            return _CG_PurchaseBillDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除单据明细
        /// </summary>
        /// <param name="drDelete">数据行</param>
        /// <returns></returns>
        public bool DeleteCG_PurchaseBillDtl(DataRow[] drDelete)
        {
            // The whole array goes through in one Delete call; an empty array or no affected rows
            // gives false.
            return _CG_PurchaseBillDtl.Delete(drDelete) > 0;
        }


        /// <summary>
        /// 载入全部单据，单表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            // Runs the stored procedure with company ID, user ID, the condition and an empty
            // string, and returns the result as a new DataTable; the three-argument overload below
            // passes a company scope in that last position instead.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("pro_CG_PurchaseBill",
                UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 载入全部单据 单据本身数据结构
        /// </summary>
        /// <param name="condition">自定义条件</param>
        /// <param name="dsList">返回的目标数据集</param>
        /// <param name="inCrossCompanyID">为0只在本公司查询，-1在所有公司查询，大于0在该公司查询</param>
        /// <returns></returns>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null target DataSet is ignored and nothing is loaded.
            if (dsList == null)
                return;

            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Fills the table named like dsList's first table, so dsList must already hold at
            // least one table; inCrossCompanyID goes to the procedure as its last argument.
            dataAccess.LoadDataTableByProc("pro_CG_PurchaseBill", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }

        /// <summary>
        /// 采购订单进度查询
        /// </summary>
        /// <param name="purchaseOrderID"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable CG_PurchaseOrderProcess(string purchaseOrderID, int inBillTypeID, int inGoodsID)
        {
            // Takes the order number as a string, plus a bill type ID and a goods ID, and passes
            // all three to the progress procedure in that order.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseOrderProcess",
                purchaseOrderID, inBillTypeID, inGoodsID);
        }

        /// <summary>
        /// Like the order progress query, but without a bill type ID: only the order number and
        /// goods ID go to the storage progress procedure.
        /// </summary>
        public static DataTable CG_PurchaseStorageProcess(string purchaseOrderID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseStorageProcess",
                purchaseOrderID, inGoodsID);
        }

        /// <summary>
        /// Inbound progress for one bill number and goods ID; the next method queries outbound
        /// progress with the same two arguments.
        /// </summary>
        public static DataTable CG_PurchaseBillInProcess(string purchaseBillID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseBillInProcess",
                purchaseBillID, inGoodsID);
        }

        public static DataTable CG_PurchaseBillOutProcess(string purchaseBillID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseBillOutProcess",
                purchaseBillID, inGoodsID);
        }

        /// <summary>
        /// 获取单据信息
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurchaseBillObject(int inPurchaseBillID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The integer ID is formatted straight into the SQL text; for example 15 gives "select
            // * from CG_PurchaseBill where InPurchaseBillID = 15".
            string strSql = string.Format("select * from CG_PurchaseBill where InPurchaseBillID = {0}", inPurchaseBillID);
            return dataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// 获取采购单信息 
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurchaseBillDtl(int inPurchaseBillID)
        {
            // Same detail call as GetPurcasheBillDtl further down, so both methods return the same
            // result for the same ID.
            return _CG_PurchaseBillDtl.GetPurchaseBillDtl(inPurchaseBillID);
        }


        /// <summary>
        ///根据单据ID获落单据本身的物品信息 签收管理根据
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="useNoFinish"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchaseBillDtl(int inPurchaseBillID, string inBillTypeID, bool useNoFinish)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Passes the bill ID, the bill type ID as a string and the useNoFinish flag to the
            // procedure, and returns whatever rows it gives back.
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseBillDtl_NoFinish",
                inPurchaseBillID, inBillTypeID, useNoFinish);
        }
        
        /// <summary>
        /// 获取单据明细信息
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetPurcasheBillInfoDtl(int sysNo)
        {
            return _CG_PurchaseBillDtl.GetPurcasheBillInfoDtl(sysNo);
        }

        /// <summary>
        /// 根据采购单编号获取采购单信息
        /// </summary>
        public DataTable GetPurchaseBillInfo(string purchaseBillID)
        {
            return _CG_PurchaseBill.GetPurchaseBillInfo(purchaseBillID);
        }

        /// <summary>
        /// 获取列值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public object GetObjectValue(string columnName, int sysNo)
        {
            // Returns an untyped object, so the caller must cast it to the column's type.
            return _CG_PurchaseBillDtl.GetObjectValue(columnName, sysNo);
        }


        /// <summary>
        /// 根据源单ID查找 迁移谁的单据对象
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurcasheBillDtl(int inPurchaseBillID)
        {
            return _CG_PurchaseBillDtl.GetPurchaseBillDtl(inPurchaseBillID);
        }


        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtCG_PurchaseBillDtl"></param>
        /// <param name="isRatify">0 未审核，1已审核</param>
        /// <param name="relinBillIDName"></param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtCG_PurchaseBillDtl, bool isRatify, string relinBillIDName)
        {
            // The detail table, the approval flag and the column name pass through unchanged, and
            // the detail object's count is returned without conversion to a bool.
            return _CG_PurchaseBillDtl.UpdateFinishQuantity(dtCG_PurchaseBillDtl, isRatify, relinBillIDName);
        }


        /// <summary>
        /// 根据流程卡查询所有的合同单据和用料计划
        /// </summary>
        /// <param name="flowCardNo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseBill(string flowCardNo)
        {
            return _CG_PurchaseBill.GetAllPurchaseBill(flowCardNo);
        }

        /// <summary>
        /// 根据入库单ID查出对应的应付对账ID
        /// </summary>
        public int GetInPoClearIDByInPurchaseBillID(int inPurchaseBillID)
        {
            return _CG_PurchaseBill.GetInPoClearIDByInPurchaseBillID(inPurchaseBillID);
        }

        /// <summary>
        /// 得到采购入库签收 提示
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="beforeCGDay"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseBillTip(string filter, int beforeCGDay)
        {
            // The public name says Tip, but the call goes to the header's
            // GetAllPurchaseBillProcess with the same filter and day count.
            return _CG_PurchaseBill.GetAllPurchaseBillProcess(filter, beforeCGDay);
        }

        /// <summary>
        /// 获取采购入库核销金额
        /// </summary>
        /// <param name="InPurchaseBillID"></param>
        /// <returns></returns>
        public decimal GetChargeOffMoneyByBillID(int InPurchaseBillID)
        {
            // The amount comes wholly from the header object as a decimal.
            return _CG_PurchaseBill.GetChargeOffMoneyByBillID(InPurchaseBillID);
        }


        /// <summary>
        /// 判断是否已生成自动单
        /// </summary>
        public bool isCreatePurchaseIn(string PurchaseBillID)
        {
            // The bool comes straight from the header object for the given bill number.
            return _CG_PurchaseBill.isCreatePurchaseIn(PurchaseBillID);
        }
        #endregion
    }
}
