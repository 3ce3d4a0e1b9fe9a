/*
 * Pairs one purchase order header object with its detail object for form code, using the same
 * pattern as the purchase receipt manager. The constructor creates both objects and registers each
 * with the other. Instance methods then pass bill loading, creating, copying, saving and
 * detail-row edits to that pair. Count results become booleans that are true only when the count
 * is positive. Static list and progress queries, the unfinished-order lookups and the
 * used-by-receipt check go straight to stored procedures or SQL through DALFactory.
 */
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CG.Logic
{
    /// <summary>
    /// 采购单管理
    /// </summary>
    public class CG_PurchaseOrderManager
    {
        /// <summary>
        /// 采购单对象类
        /// </summary>
        public CG_PurchaseOrder CG_PurchaseOrder
        {
            // Returns the order header created in the constructor; the field is never reassigned
            // here, so the property is non-null after construction.
            get { return _CG_PurchaseOrder; }
        }
        
        /// <summary>
        /// 采购单明细对象类
        /// </summary>
        public CG_PurchaseOrderDtl CG_PurchaseOrderDtl
        {
            // Returns the detail object that the constructor registered in the header's LowerLever
            // collection.
            get { return _CG_PurchaseOrderDtl; }
        }

        /// <summary>
        /// 采购单对象
        /// </summary>
        private CG_PurchaseOrder _CG_PurchaseOrder = null;
        
        /// <summary>
        /// 采购单明细对象
        /// </summary>
        private CG_PurchaseOrderDtl _CG_PurchaseOrderDtl = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchaseOrderManager()
        {
            // Both objects are built before the two Add calls, because each registration needs the
            // other object to exist.
            _CG_PurchaseOrder = new CG_PurchaseOrder();
            _CG_PurchaseOrderDtl = new CG_PurchaseOrderDtl();

            // Keys are the class names, "CG_PurchaseOrderDtl" in the header's LowerLever and
            // "CG_PurchaseOrder" in the detail's HigherUp on the next line.
            _CG_PurchaseOrder.LowerLever.Add("CG_PurchaseOrderDtl", _CG_PurchaseOrderDtl);
            _CG_PurchaseOrderDtl.HigherUp.Add("CG_PurchaseOrder", _CG_PurchaseOrder);

        }

        #region  视窗控件调用的函数集
        /// <summary>
        /// 载入单据
        /// </summary>
        /// <param name="inObjectIDValue">单据ID</param>
        /// <param name="dsSource">任意DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            ((DataObject)_CG_PurchaseOrder).LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">临时单据ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            ((DataObject)_CG_PurchaseOrder).DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">临时单据ID数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            // Calls the array overload on the header without the DataObject cast and discards any
            // result, so the caller gets no count back.
            _CG_PurchaseOrder.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // Parameterless overload, so no ID is supplied here; the result is true only for a
            // positive count.
            return ((DataObject)_CG_PurchaseOrder).DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">单据ID数组</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so it cannot use the manager's fields; it builds a separate order header
            // with no detail object registered for the batch delete.
            CG_PurchaseOrder purchaseOrder = new CG_PurchaseOrder();
            //批量方式
            int ret = purchaseOrder.DeleteByInObjectID(deleteBills);
            // A count of 0 means nothing was deleted and gives false.
            return ret > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCG_PurchaseOrder">传入CG_PurchaseOrder单头结构的DataSet</param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCG_PurchaseOrder)
        {
            // The header's bool result is returned as is.
            return _CG_PurchaseOrder.NewBill(dsCG_PurchaseOrder);
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="dsCG_PurchaseOrder"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsCG_PurchaseOrder)
        {
            return _CG_PurchaseOrder.CopyBill(dsCG_PurchaseOrder);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // Converts the saved count to a bool: 0 gives false, any positive count gives true.
            return _CG_PurchaseOrder.SaveBill() > 0;
        }

        /// <summary>
        /// 载入业务员
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Sends the current UserInfo.InUserID together with the caller's extra condition.
            return ((DataObject)_CG_PurchaseOrder).LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        
        /// <summary>
        /// 判断单据是否被修改过
        /// </summary>
        /// <returns></returns>
        public bool IsMulitUserUpdated()
        {
            return _CG_PurchaseOrder.IsMulitUserUpdated();
        }

        /// <summary>
        /// 添加单据明细
        /// </summary>
        /// <param name="drAdd">数据行</param>
        /// <returns></returns>
        public bool AddCG_PurchaseOrderDtl(DataRow drAdd)
        {
            // Add, Modify and Delete on the detail object all return counts, and each wrapper
            // reports success only when the count is above zero.
            return _CG_PurchaseOrderDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改单据明细
        /// </summary>
        /// <param name="drModify">数据行</param>
        /// <returns></returns>
        public bool ModifyCG_PurchaseOrderDtl(DataRow drModify)
        {
            return _CG_PurchaseOrderDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除单据明细
        /// </summary>
        /// <param name="drDelete">数据行</param>
        /// <returns></returns>
        public bool DeleteCG_PurchaseOrderDtl(DataRow[] drDelete)
        {
            return _CG_PurchaseOrderDtl.Delete(drDelete) > 0;
        }


        /// <summary>
        /// 载入全部单据，单表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            // Passes company ID, user ID, the condition and an empty string, matching the
            // single-table query in the purchase receipt manager.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("pro_CG_PurchaseOrder",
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
            // A null DataSet returns without loading anything; otherwise its first table must
            // exist, because that table's name is the fill target.
            if (dsList == null)
                return;

            IDataAccess dataAccess = DALFactory.GetDataAccess();
            dataAccess.LoadDataTableByProc("pro_CG_PurchaseOrder", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }




        /// <summary>
        ///根据单据ID获取采购单
        /// </summary>
        /// <returns></returns>
        public DataTable GetNoFinish_CG_PurchaseOrder(int inPurchaseOrderID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Despite its name, the query has no finish filter and selects the whole header row
            // for that ID; for example 8 gives "where InPurchaseOrderID=8".
            return dataAccess.GetDataTableBySQL(string.Format("select *  from CG_PurchaseOrder where InPurchaseOrderID={0} ",
                inPurchaseOrderID));
        }
        
        /// <summary>
        ///根据单据ID 获得完成数量没有完成的采购单的物品
        /// </summary>
        /// <param name="inPurchaseOrderID"></param>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchaseOrderDtl(int inPurchaseOrderID, int inSupplierID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The unfinished-detail procedure takes the order ID and supplier ID in that order;
            // the next method calls the full-detail procedure with the same two arguments.
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseOrderDtl_NoFinish",
                inPurchaseOrderID, inSupplierID);
        }

        /// <summary>
        /// 获取采购订单的明细信息
        /// </summary>
        /// <param name="inPurchaseOrderID"></param>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetCG_PurchaseOrderDtl(int inPurchaseOrderID, int inSupplierID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseOrderDtl",
                inPurchaseOrderID, inSupplierID);
        }

        /// <summary>
        /// 根据合同单编号获取合同单头信息
        /// </summary>
        public DataTable GetPurchaseOrderInfo(string purchaseOrderNo)
        {
            // Looks up by order number as a string, unlike the integer ID queries around it.
            return _CG_PurchaseOrder.GetPurchaseOrderInfo(purchaseOrderNo);
        }


        /// <summary>
        /// 根据采购单编号获取采购单打印信息
        /// </summary>
        public DataTable GetPurchaseOrderInfoDtl(int sysNo)
        {
            // Looks up by an integer sysNo even though its summary says order number.
            return _CG_PurchaseOrderDtl.GetPurchaseOrderInfoDtl(sysNo);
        }


        /// <summary>
        /// 判断是否被采购入库单使用了
        /// </summary>
        /// <param name="inPurchaseOrderID"></param>
        /// <returns></returns>
        public bool CG_PurchaseOrderIsUsed(int inPurchaseOrderID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Asks the data layer whether the order ID occurs as a value in column RelInBillID of
            // table CG_PurchaseBillDtl, so an order counts as used once any purchase receipt
            // detail row holds its ID in that column.
            return dataAccess.IsExistColumnValue("RelInBillID", "CG_PurchaseBillDtl", inPurchaseOrderID);
        }

        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtCG_PurchaseOrderDtl"></param>
        /// <param name="isRatify">0 未审核，1已审核</param>
        /// <param name="relinBillIDName"></param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtCG_PurchaseOrderDtl, bool isRatify, string relinBillIDName)
        {
            // The detail table, approval flag and column name pass through unchanged, and the
            // count is returned as an int, not a bool.
            return _CG_PurchaseOrderDtl.UpdateFinishQuantity(dtCG_PurchaseOrderDtl, isRatify, relinBillIDName);
        }

        /// <summary>
        /// 通过流程卡查询所有的采购单
        /// </summary>
        public DataTable GetAllPurchaseOrder(string flowCardNo)
        {
            // Looks up orders by flow card number through the header object.
            return _CG_PurchaseOrder.GetAllPurchaseOrder(flowCardNo);
        }

        public DataTable GetPurchaseDtlInfo(int inPurchaseOrderID)
        {
            // Both this and GetPurchaseOrderDtl below take an order ID but call different detail
            // methods.
            return _CG_PurchaseOrderDtl.GetPurchaseDtlInfo(inPurchaseOrderID);
        }

        /// <summary>
        /// 获取当前物品的采购单
        /// </summary>
        public DataTable GetPurchaseOrderDtl(int inPurchaseOrderID)
        {
            return _CG_PurchaseOrderDtl.GetPurchaseOrderDtl(inPurchaseOrderID);
        }

        /// <summary>
        /// 采购计划进度查询
        /// </summary>
        /// <param name="purchasePlanID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable CG_PurchasePlanProcess(string purchasePlanID, int inGoodsID)
        {
            // Plan progress is keyed by plan number as a string plus a goods ID, the same argument
            // shape as the request progress query below.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchasePlanProcess",
                purchasePlanID, inGoodsID);
}

        /// <summary>
        /// 采购请购进度查询
        /// </summary>
        /// <param name="purchaseApplyID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable CG_PurchaseApplyProcess(string purchaseApplyID, int inGoodsID)
        {
            // Passes the request number and goods ID to the request progress procedure.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseApplyProcess",
                purchaseApplyID, inGoodsID);
        }

        /// <summary>
        /// 获取进度
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="beforeCGDay"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseOrderProcess(string filter, int beforeCGDay)
        {
            // Both the filter and the day count pass unchanged to the header object.
            return _CG_PurchaseOrder.GetAllPurchaseOrderProcess(filter, beforeCGDay);
        }
        #endregion
    }
}
