/*
 * Coordinates a Base_Supplier object and its Base_SupplierDtl contact object, which the
 * constructor links to each other. Bill operations and the balance, payable and lookup queries
 * forward to the supplier object. The contact add, modify and delete methods go to the detail
 * object, and each turns an affected-row count into a bool. The static members work without an
 * instance: they load lists through pro_Base_Supplier with the session's company and user ids,
 * delete by an id list with a fresh object, or mark one supplier's UploadStatus.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_SupplierManager
    {
        public Base_Supplier Base_Supplier
        {
            get { return _Base_Supplier; }
        }
        public Base_SupplierDtl Base_SupplierDtl
        {
            get { return _Base_SupplierDtl; }
        }

        private Base_Supplier _Base_Supplier = null;
        private Base_SupplierDtl _Base_SupplierDtl = null;
        /// <summary>
        /// Both objects are created here and kept for the manager's life, so contact calls and
        /// supplier calls always refer to the same linked pair.
        /// </summary>
        public Base_SupplierManager()
        {
            _Base_Supplier = new Base_Supplier();
            _Base_SupplierDtl = new Base_SupplierDtl();

            // Registers the detail object under the key Base_SupplierDtl in the supplier's
            // LowerLever collection, and the supplier under Base_Supplier in the detail's HigherUp
            // collection, linking the pair in both directions.
            _Base_Supplier.LowerLever.Add("Base_SupplierDtl", _Base_SupplierDtl);
            _Base_SupplierDtl.HigherUp.Add("Base_Supplier", _Base_Supplier);
        }


        #region /****************单据准备********************/
        /// <summary>
        /// 加载单据（LoadBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Only the supplier object is asked to load; whatever contact rows get loaded depends
            // on that object and the link set up in the constructor.
            _Base_Supplier.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定单据（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Supplier.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据内码删除单据列表（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码列表</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_Supplier.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据，应用于单据对象中仅包含一条记录的情况（DeleteCurrentBill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteCurrentBill()
        {
            // Works from the record the supplier object holds, so a bill must be loaded or created
            // first. Any affected row gives true.
            return (_Base_Supplier.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 根据单据编号列表删除指定单据（DeleteRunningNumberID）
        /// </summary>
        /// <param name="deleteBills">内码列表</param>
        /// <returns>True or False</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so a fresh supplier object without the detail link is used; only the listed
            // ids are deleted.
            Base_Supplier base_Supplier = new Base_Supplier();
            int iResult = base_Supplier.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        /// <summary>
        /// 添加一张单据（NewBill）
        /// </summary>
        /// <param name="dsBase_Supplier">数据集</param>
        /// <returns>True or False</returns>
        public bool NewBill(DataSet dsBase_Supplier)
        {
            return _Base_Supplier.NewBill(dsBase_Supplier);
        }

        /// <summary>
        /// 保存该单据，要求操作成功，数据库发生改变（Save Bill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool SaveBill()
        {
            // False when the save affects no rows; exceptions are not caught here.
            return _Base_Supplier.SaveBill() > 0;
        }

        /// <summary>
        /// 查询供应商表的Dataset
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns>DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_Supplier.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion /****************单据准备********************/

        /// <summary>
        /// 添加供应商联系人
        /// </summary>
        /// <returns>True or False</returns>
        public bool AddBase_SupplierDtl(DataRow drAdd)
        {
            // The detail object inserts the given row, and a count above zero becomes true. The
            // modify and delete methods below follow the same rule.
            return _Base_SupplierDtl.Add(drAdd) > 0;
        }

        public bool ModifyBase_SupplierDtl(DataRow drModify)
        {
            return _Base_SupplierDtl.Modify(drModify) > 0;
        }

        public bool DeleteBase_SupplierDtl(DataRow[] drDelete)
        {
            // All given rows go to the detail object in one call; true means at least one row was
            // affected, not necessarily all of them.
            return _Base_SupplierDtl.Delete(drDelete) > 0;
        }


        #region 静态变量
        /// <summary>
        /// 加载供应商资料Datatable
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>DataTable就是这个DataSet的一个表名为Base_Supplier的表格</returns>
        public static DataTable LoadData(string condition)
        {
            // regenerate the data
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_Supplier", UserInfo.InCompanyID, UserInfo.InUserID,
                condition, UserInfo.InCompanyID);
        }

        /// <summary>
        /// 加载供应商资料DataSet
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // regenerate the data
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_Supplier", dsList,
                dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }
        #endregion /************静态变量********************/

        #region 单据业务查询语句


        /// <summary>
        /// 根据供应商编码获取联系人信息
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetSupplierDtlInfo(int inSupplierID)
        {
            // Returns the contact columns chosen by the detail object's own query for this
            // supplier id.
            return _Base_SupplierDtl.GetSupplierDtlInfo(inSupplierID);
        }

        /// <summary>
        /// 根据供应商编码获取供应商信息
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public DataTable GetSupplierInfo(int inSupplierID)
        {
            return _Base_Supplier.GetSupplierInfo(inSupplierID);
        }

        /// <summary>
        /// 业务应用(客户档案）
        ///流卡档案使用。
        /// </summary>
        /// <param name="flowCardNo"></param>
        /// <returns></returns>
        public DataTable GetAllSupplier(string flowCardNo)
        {
            return _Base_Supplier.GetAllSupplier(flowCardNo);
        }

        /// <summary>
        /// 更新供应商余额
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <param name="paymentMoney"></param>
        /// <param name="isRatify"></param>
        /// <returns></returns>
        public int UpdateBalance(int inSupplierID, decimal paymentMoney, bool isRatify)
        {
            // paymentMoney and isRatify are passed through as given; how the flag changes the
            // update is decided by the supplier object.
            return _Base_Supplier.UpdateBalance(inSupplierID, paymentMoney, isRatify);
        }

        public decimal GetBalance(int inSupplierID)
        {
            return _Base_Supplier.GetBalance(inSupplierID);
        }

        public bool GetIsUseAdvPay(int inSupplierID)
        {
            return _Base_Supplier.GetIsUseAdvPay(inSupplierID);
        }

        public int UpdateNeedPayMoney(int inSupplierID, decimal paymentMoney, bool isRatify)
        {
            // Same pass-through as UpdateBalance, but for the payable amount; the matching read is
            // GetNeedPayMoney.
            return _Base_Supplier.UpdateNeedPayMoney(inSupplierID, paymentMoney, isRatify);
        }

        public decimal GetNeedPayMoney(int inSupplierID)
        {
            return _Base_Supplier.GetNeedPayMoney(inSupplierID);
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="inSupplierID"></param>
        /// <returns></returns>
        public object GetObject(string columnName, int inSupplierID)
        {
            // columnName goes through unchanged and chooses which supplier column is read.
            return _Base_Supplier.GetObject(columnName, inSupplierID);
        }

        /// <summary>
        /// 根据供应商ID获取供应商名称
        /// </summary>
        /// <param name="supplierID"></param>
        /// <returns></returns>
        public object GetSupplierName(string supplierID)
        {
            // Takes supplierID as a string, unlike the int internal ids used by the other lookups
            // here.
            return _Base_Supplier.GetSupplierName(supplierID);
        }

        /// <summary>
        /// 供应商导出
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable LoadDataExport(string condition)
        {
            // The procedure name is written in square brackets. It receives the user id, the
            // caller's condition and an empty string, in that order.
            return DALFactory.GetDataAccess().GetDataTableByProc
                    ("[pro_Base_SupplierExport]", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 根据供应商内码获取地址
        /// </summary>
        /// <param name="inSupplierID"></param>
        /// <returns>object</returns>
        public Object GetSupplierAddress(int inSupplierID)
        {
            return _Base_Supplier.GetSupplierAddress(inSupplierID);
        }

        /// <summary>
        /// 更新供应商的系统同步状态
        /// </summary>
        /// <param name="inSupplierID">供应商内码</param>
        /// <returns></returns>
        public static int UpdateBase_SupplierSystemInterfaceStatus(int inSupplierID)
        {
            // Sets UploadStatus to the fixed text '已同步' and clears OldID for one supplier, whose
            // id is formatted into the SQL. The result is the count from ExecuteSql.
            return DALFactory.GetDataAccess().ExecuteSql(string.Format(@"update Base_Supplier set UploadStatus='已同步',OldID='' where InSupplierID={0}",
                inSupplierID));
        }

        #endregion /***************单据业务查询语句***************/
    }
}
