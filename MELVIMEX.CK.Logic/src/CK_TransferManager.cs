/*
 * Coordinates a transfer bill with its detail rows and serial-code rows. The constructor creates
 * one object for each level and links them in both directions through LowerLever and HigherUp,
 * giving the chain transfer, detail, barcode. Instance methods forward to these three objects and
 * turn positive counts into true. Static LoadData and the ratify-related queries get their own
 * data access from DALFactory. Several queries find the in and out storage bills tied to a
 * transfer through detail rows whose RelBillTableName is 'CK_Transfer' and whose RelInBillID holds
 * the transfer ID.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.Logic;


namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 调拨管理器
    /// </summary>
    public class CK_TransferManager
    {
        
        /// <summary>
        /// 调拨
        /// </summary>
        public CK_Transfer CK_Transfer
        {
            get
            {
                return this._CK_Transfer;
            }
        }

        /// <summary>
        /// 调拨从表
        /// </summary>
        public CK_TransferDtl CK_TransferDtl
        {
            get
            {
                return this._CK_TransferDtl;
            }
        }

        /// <summary>
        /// 调拨串码
        /// </summary>
        public CK_TransferBarCode CK_TransferBarCode
        {
            get
            {
                return this._CK_TransferBarCode;
            }
        }

        /// <summary>
        /// 调拨
        /// </summary>
        private CK_Transfer _CK_Transfer = null;

        /// <summary>
        /// 调拨从表
        /// </summary>
        private CK_TransferDtl _CK_TransferDtl = null;

        /// <summary>
        /// 调拨串码
        /// </summary>
        private CK_TransferBarCode _CK_TransferBarCode = null;


        /// <summary>
        /// 生成调拨管理器
        /// </summary>
        public CK_TransferManager()
        {
            // All three objects are created together, so the links below always point at this
            // manager's own instances.
            _CK_Transfer = new CK_Transfer();
            _CK_TransferDtl = new CK_TransferDtl();
            _CK_TransferBarCode = new CK_TransferBarCode();

            // The keys are table names. Each child is registered in its parent's LowerLever and
            // each parent in the child's HigherUp, so every link runs in both directions.
            _CK_Transfer.LowerLever.Add("CK_TransferDtl", _CK_TransferDtl);
            _CK_TransferDtl.HigherUp.Add("CK_Transfer", _CK_Transfer);
            _CK_TransferDtl.LowerLever.Add("CK_TransferBarCode", _CK_TransferBarCode);
            _CK_TransferBarCode.HigherUp.Add("CK_TransferDtl", _CK_TransferDtl);

        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">调拨ID</param>
        /// <param name="dsSource">数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading starts from the transfer object at the top of the chain.
            _CK_Transfer.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="inObjectIDValue">调拨ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _CK_Transfer.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除多个调拨
        /// </summary>
        /// <param name="inObjectIDValue">含有调拨ID值的数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CK_Transfer.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前调拨
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Any positive count from the delete means success.
            return (_CK_Transfer.DeleteByInObjectID() > 0);
        }


        /// <summary>
        /// 删除多个调拨
        /// </summary>
        /// <param name="deleteBills">调拨列表</param>
        /// <returns>成功：true 不成功：false</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new transfer object is used because this static method has no manager instance.
            CK_Transfer transfer = new CK_Transfer();
            int iResult = transfer.DeleteByInObjectID(deleteBills);
            return (iResult > 0);

        }

        /// <summary>
        /// 创建新数据
        /// </summary>
        /// <param name="dsCK_Transfer">数据集</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool NewBill(DataSet dsCK_Transfer)
        {
            return this._CK_Transfer.NewBill(dsCK_Transfer);
        }

        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="dsCK_Transfer">数据集</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool CopyBill(DataSet dsCK_Transfer)
        {
            return this._CK_Transfer.CopyBill(dsCK_Transfer);
        }

        /// <summary>
        /// 保存当前数据
        /// </summary>
        /// <returns>成功：true 不成功：false</returns>
        public bool SaveBill()
        {
            // Only a positive result from SaveBill counts as a successful save.
            return (_CK_Transfer.SaveBill() > 0);
        }

        /// <summary>
        /// 装载一个单据
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns></returns>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {
            return _CK_Transfer.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }


        /// <summary>
        /// 检查当前单据被其他人修改
        /// </summary>
        /// <returns></returns>
        public bool IsMulitUserUpdated()
        {
            // Forwards the concurrent-change check to the transfer object.
            return this._CK_Transfer.IsMulitUserUpdated();
        }

        /// <summary>
        /// 添加到详细数据列表
        /// </summary>
        /// <param name="drAdd">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool AddCK_TransferDtl(DataRow drAdd)
        {
            // Adds the row to the detail object, and a positive count means success. Modify and
            // Delete below follow the same rule.
            return (_CK_TransferDtl.Add(drAdd) > 0);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="drModify">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool ModifyCK_TransferDtl(DataRow drModify)
        {
            return (_CK_TransferDtl.Modify(drModify) > 0);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="drDelete">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool DeleteCK_TransferDtl(DataRow[] drDelete)
        {
            return (_CK_TransferDtl.Delete(drDelete) > 0);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="drAdd">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool AddCK_TransferBarCode(DataRow drAdd)
        {
            // Works like the detail methods, but on the serial-code object at the bottom of the
            // chain.
            return (_CK_TransferBarCode.Add(drAdd) > 0);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="drModify">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool ModifyCK_TransferBarCode(DataRow drModify)
        {
            return (_CK_TransferBarCode.Modify(drModify) > 0);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="drDelete">数据行</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool DeleteCK_TransferBarCode(DataRow[] drDelete)
        {
            return (_CK_TransferBarCode.Delete(drDelete) > 0);
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="condition">附加SQL</param>
        /// <returns>包含表格的数据集</returns>
        public static DataTable LoadData(string condition)
        {

            IDataAccess m_AccessData;
            m_AccessData = DALFactory.GetDataAccess();
            // The fourth procedure argument is an empty string here. The overload below puts the
            // cross-company value in that position.
            return m_AccessData.GetDataTableByProc("pro_CK_Transfer", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });

        }
        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="condition">SQL条件语句</param>
        /// <param name="dsList">数据集</param>
        /// <param name="inCrossCompanyID">是否跨公司 0-否 1-是</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null data set returns without loading anything.
            if (dsList == null) { return; }
            IDataAccess m_AccessData;
            m_AccessData = DALFactory.GetDataAccess();
            // The first table's name is the fill target, so the data set must already hold at
            // least one table.
            string strTableName = dsList.Tables[0].TableName;
            m_AccessData.LoadDataTableByProc("pro_CK_Transfer", dsList, strTableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        /// <summary>
        /// 删除调拨明细及对应的串号
        /// </summary>
        /// <param name="sysNo">调拨明细单唯一标识</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">调拨单ID</param>
        /// <returns></returns>
        public int DeleteTransferDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Forwarded to the transfer object, which removes the detail row together with its
            // serial codes.
            return this._CK_Transfer.DeleteTransferDtlAndBarCode(sysNo, inGoodsID, inObjectIDValue);
        }
        /// <summary>
        /// 删除调拨明细对应的串号
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="inObjectIDValue"></param>
        public int DeleteTransferBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            return this._CK_Transfer.DeleteTransferBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        public void UpdateCode_OperationInStorage(int inTransferID, bool isRatify)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The ratify flag reaches the procedure as 1 or 0 instead of a bool. Both branches
            // call the same procedure with the transfer ID first.
            if (isRatify)
            {
                dataAccess.GetDataTableByProc("proc_CK_TransferBarCode", new object[] { inTransferID, 1 });
            }
            else
            {
                dataAccess.GetDataTableByProc("proc_CK_TransferBarCode", new object[] { inTransferID, 0 });
            }
        }


        public void CK_TransferToInAndOutStorage(int inTransferID, bool isRatify)
        {
            // Forwards to the transfer object with the same transfer ID and ratify flag.
            this._CK_Transfer.CK_TransferToInAndOutStorage(inTransferID, isRatify);
        }
        /// <summary>
        /// 通过调拨单带出出入库单
        /// </summary>
        /// <param name="inTransferID">调拨单ID</param>
        /// <param name="RelBillTableName">表名</param>
        /// <param name="SelectTableName">表名</param>
        /// <returns></returns>
        public DataTable UnionSelect(int inTransferID, string RelBillTableName, string SelectTableName)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The two table names are passed as plain arguments after the transfer ID.
            return dataAccess.GetDataTableByProc("proc_CK_UnionSelect", new object[] { inTransferID, RelBillTableName, SelectTableName });
        }
        public int GetTransferType(string tableName, int inBillIDValue)
        {
            string str = "";
            // Only these three exact, case-sensitive table names are recognised. Any other name
            // leaves str empty and the method returns 0 without a query. A null tableName throws
            // at Equals.
            if (tableName.Equals("CK_Transfer"))
            {
                str = string.Format(" SELECT InTransferType  FROM CK_Transfer WHERE InTransferID ={0} ", inBillIDValue);
            }
            else if (tableName.Equals("CK_StorageOutBill"))
            {
                // For an out-storage bill, the transfer is found through the bill's detail rows
                // whose RelBillTableName is 'CK_Transfer' and whose RelInBillID holds the transfer
                // ID.
                str = string.Format(" SELECT InTransferType  FROM CK_Transfer  WHERE InTransferID IN(\tSELECT  RelInBillID   FROM CK_StorageOutBillDtl   WHERE InStorageOutBillID={0} AND RelBillTableName='CK_Transfer') ", inBillIDValue);
  
            }
            else if (tableName.Equals("CK_StorageInBill"))
            {
                // Same lookup as for out-storage bills, through the in-storage bill's detail rows.
                str = string.Format(" SELECT InTransferType  FROM CK_Transfer  WHERE InTransferID IN(\tSELECT  RelInBillID   FROM CK_StorageInBillDtl   WHERE InStorageInBillID={0} AND RelBillTableName='CK_Transfer') ", inBillIDValue);
                    
            }

            if (str.Length <= 0)
                return 0;


            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The InTransferType value is turned into an int by QConvert.ToInt32.
            return QConvert.ToInt32(dataAccess.GetObject(str));
        }

        public int GetTransferInStorageBillRatifyStateByStorageOut(int inStorageOutBillID)
        {
            // Finds in-storage bills that share a transfer with the given out-storage bill. It
            // collects RelInBillID from the out bill's transfer-linked details, matches in-bill
            // details on the same ID, and reads RatifyState.
            string str = string.Format("SELECT  RatifyState FROM CK_StorageInBill LEFT JOIN CK_StorageInBillDtl ON CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID" +
                " WHERE CK_StorageInBillDtl.RelInBillID IN(\tSELECT distinct RelInBillID FROM CK_StorageOutBillDtl WHERE InStorageOutBillID={0} AND RelBillTableName='CK_Transfer' ) AND RelBillTableName='CK_Transfer'", inStorageOutBillID);
             
            if (str.Length <= 0) return 0;
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return QConvert.ToInt32(dataAccess.GetObject(str));

        }
        public int GetTransferOutStorageBillRatifyStateByTransfer(int inTransferID)
        {
            
            // Reads the RatifyState of out-storage bills whose detail rows point back to this
            // transfer.
            string  str=string.Format(" SELECT RatifyState FROM CK_StorageOutBill  WHERE InStorageOutBillID IN("+
                                 "  SELECT distinct InStorageOutBillID"+
                                "                                FROM CK_StorageOutBillDtl"+
                                "                                WHERE  RelBillTableName='CK_Transfer' AND RelInBillID={0}) ", inTransferID);
            if (str.Length <= 0) return 0;
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return QConvert.ToInt32(dataAccess.GetObject(str));
   
        }
        public DataTable GetCK_TransferOutToInStorage_CancelRatify(int inStorageOutBillID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Passes the out-storage bill ID as the only argument and returns the procedure's
            // rows.
            return dataAccess.GetDataTableByProc("proc_CK_TransferOutToInStorage_CancelRatify", new object[] { inStorageOutBillID});
        }
    }
}
