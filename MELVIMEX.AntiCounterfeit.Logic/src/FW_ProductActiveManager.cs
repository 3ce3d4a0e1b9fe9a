/*
 * Wraps a FW_ProductActive object for product activation bills and activation queries, and
 * forwards most calls to it one to one. The instance methods share the object made in the
 * constructor. The static members work without a manager: one builds its own FW_ProductActive, and
 * the two LoadData overloads go straight to the data access layer from DALFactory to run the
 * pro_FW_ProductActive procedure. Counts returned by deletes and saves become true when they are
 * greater than zero.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.AntiCounterfeit.Logic
{
    public class FW_ProductActiveManager
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every instance method and the
        /// FW_ProductActive property reach this same object.
        /// </summary>
        private FW_ProductActive _FW_ProductActive = null;

        public FW_ProductActive FW_ProductActive
        {
            get { return _FW_ProductActive; }
        }

        public FW_ProductActiveManager()
        {
            _FW_ProductActive = new FW_ProductActive();
        }

        /// <summary>
        /// 加载单据明细列表
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <param name="dsSource">目标数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _FW_ProductActive.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定的入库单
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <remarks>如果单据内码不存在,则什么也不做</remarks>
        public void DeleteBill(int inObjectIDValue)
        {
            _FW_ProductActive.DeleteByInObjectID(inObjectIDValue);
        }
  
        /// <summary>
        /// 删除指定的多个入库单
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <remarks>如果单据内码不存在,则什么也不做</remarks>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _FW_ProductActive.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除当前入库单
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // No id is passed here; a returned count of 0 gives false, and any count above 0 gives
            // true.
            return _FW_ProductActive.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除指单据
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Uses a new object rather than the manager field, which is why this overload can be
            // static; the list goes to it unchanged, and a count above 0 means success.
            FW_ProductActive bll = new FW_ProductActive();
            int result = bll.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        /// <summary>
        /// 订单类业务新建一张新串
        /// </summary>
        public bool NewBill(DataSet dsFW_ProductActive)
        {
            return _FW_ProductActive.NewBill(dsFW_ProductActive);
        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveBill()
        {
            // Follows the same count-to-bool rule as the deletes, so 0 rows saved returns false.
            return _FW_ProductActive.SaveBill() > 0;
        }
        /// <summary>
        /// 加载字段，获取供应商名称，企业名称
        /// </summary>
        /// <param name="addedCon">附加过滤条件</param>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the user id held in UserInfo.InUserID along with the caller's extra filter.
            return _FW_ProductActive.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // The arguments go in this order: procedure name, current user id, the caller's
            // condition, and an empty string as the last parameter.
            return dao.GetDataTableByProc("pro_FW_ProductActive", UserInfo.InUserID, condition, "");
        }
        /// <summary>
        /// 加载
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null data set returns silently, so nothing is loaded and no error is raised.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dao = DALFactory.GetDataAccess();
            // Fills the table named like the first table of dsList, so the set must already hold
            // at least one table or Tables[0] throws.
            dao.LoadDataTableByProc("pro_FW_ProductActive", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 插入标识
        /// </summary>
        public int InsertFW_SelectActive(string activeType, int inSaleOutStoID, int inApplyBarCodeID, int inGoodsID, int activeCount, int activeUser, DateTime activeDate)
        {
            return _FW_ProductActive.InsertFW_SelectActive(activeType, inSaleOutStoID, inApplyBarCodeID, inGoodsID, activeCount, activeUser, activeDate);
        }
        /// <summary>
        ///外包材色标-按顺序激活
        /// </summary>
        /// <param name="inGoodsID">商品内码</param>
        /// <param name="startBar">起始条码</param>
        /// <param name="endBar">终止条码</param>
        /// <param name="doBillUser">经办人</param>
        /// <param name="RecordCount">记录数量</param>
        /// <param name="err">错误信息</param>
        public string BarCodeStepAcitve(int inGoodsID, string startBar, string endBar, int doBillUser, out int RecordCount, out string err)
        {
            // RecordCount and err are set by the wrapped call and handed back unchanged; the
            // string result is returned as is.
            return _FW_ProductActive.BarCodeStepAcitve(inGoodsID, startBar, endBar, doBillUser, out RecordCount, out err);
        }
        /// <summary>
        /// 获取未激活且已经申请的商品
        /// </summary>
        /// <param name="filter">条件</param>
        public DataTable GetApllyActive(string filter)
        {
            return _FW_ProductActive.GetApllyActive(filter);
        }
        /// <summary>
        /// 查询当前按订单激活中，已激活的数量
        /// </summary>
        public int GetProductActiveCount(out int recordCount, int inActiveID)
        {
            return _FW_ProductActive.GetProductActiveCount(out recordCount, inActiveID);
        }
        /// <summary>
        /// 按单据激活
        /// </summary>
        /// <param name="activeCount">返回已经激活的数量</param>
        public int ActiveByInOutID(int inStorageOutBillID,int inUserID, out int activeCount)
        {
            // activeCount comes back through the out parameter, while the int result is returned
            // separately.
            return _FW_ProductActive.ActiveByInOutID(inStorageOutBillID,inUserID, out activeCount);
        }
        /// <summary>
        /// 查询激活明细
        /// </summary>
        public DataTable GetProductActiveList(string filter)
        {
            return _FW_ProductActive.GetProductActiveList(filter);
        }

    }
}
