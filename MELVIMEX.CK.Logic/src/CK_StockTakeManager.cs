/*
 * Wraps the stock-take bill data objects behind one service. The constructor creates a header, a
 * detail and a serial-number object and chains them header to detail to serial through LowerLever
 * and HigherUp. Instance methods delegate to these shared objects, so a bill loaded, created or
 * copied on one manager is the one SaveBill persists. Static LoadData overloads and the serial
 * lookup call the data access layer from DALFactory directly, using UserInfo for company and user.
 * Results that are affected-row counts become true only when above zero.
 */
using System.Data;
using System.Collections;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 存货盘点单管理服务类
    /// </summary>
    public class CK_StockTakeManager
    {
        /// <summary>
        /// One of each data object per manager, shared by every instance method below.
        /// </summary>
        private CK_StockTake _CK_StockTake = null;
        private CK_StockTakeDtl _CK_StockTakeDtl = null;
        private CK_StockTakeBarCode _CK_StockTakeBarCode = null;


        /// <summary>
        /// 存货盘点单头numeric类
        /// </summary>
        public CK_StockTake CK_StockTake
        {
            get { return _CK_StockTake; }
        }

        /// <summary>
        /// 存货盘点单明细numeric类
        /// </summary>
        public CK_StockTakeDtl CK_StockTakeDtl
        {
            get { return _CK_StockTakeDtl; }
        }

        /// <summary>
        /// 存货盘点单序列号numeric类
        /// </summary>
        public CK_StockTakeBarCode CK_StockTakeBarCode
        {
            get { return _CK_StockTakeBarCode; }
        }

        /// <summary>
        /// 存货盘点单管理类
        /// </summary>
        public CK_StockTakeManager()
        {
            // All three objects are created before linking, since each link stores a reference to
            // another object.
            _CK_StockTake = new CK_StockTake();
            _CK_StockTakeDtl = new CK_StockTakeDtl();
            _CK_StockTakeBarCode = new CK_StockTakeBarCode();		

            // This is a three-level chain: the header links only to the detail, and the serial
            // object hangs under the detail, so serials are reached from the header through the
            // detail.
            _CK_StockTake.LowerLever.Add("CK_StockTakeDtl", _CK_StockTakeDtl);
            _CK_StockTakeDtl.HigherUp.Add("CK_StockTake", _CK_StockTake);
            _CK_StockTakeDtl.LowerLever.Add("CK_StockTakeBarCode", _CK_StockTakeBarCode);
            _CK_StockTakeBarCode.HigherUp.Add("CK_StockTakeDtl", _CK_StockTakeDtl);

        }

        /// <summary>
        /// 载入指定存货盘点单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号</param>
        /// <param name="dsSource">调用者用来保存单据的Dataset</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Fills the caller's DataSet by starting at the header object that holds the
            // LowerLever link.
            _CK_StockTake.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定存货盘点单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count returned by the data object is discarded in this overload and in the int[]
            // overload.
            _CK_StockTake.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除指定存货盘点单单据
        /// </summary>
        /// <param name="inObjectIDValue">单据号数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CK_StockTake.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前存货盘点单据
        /// </summary>
        /// <returns>布尔值，指定删除是否成功，主要用于判断删除0行的情况</returns>
        public bool DeleteCurrentBill()
        {
            // Acts on whatever bill the shared header object currently holds; 0 affected rows
            // gives false.
            return _CK_StockTake.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除指定存货盘点单
        /// </summary>
        /// <param name="deleteBills">要删除的对象</param>
        /// <returns>是否删除成功</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {

            // Static, so it uses a fresh CK_StockTake with no links registered here instead of a
            // manager's linked objects; true only when at least one row was affected.
            CK_StockTake inBill = new CK_StockTake();
            int effectRow = inBill.DeleteByInObjectID(deleteBills);
            return effectRow > 0;


        }


        /// <summary>
        /// 新建一个存货盘点单
        /// </summary>
        /// <param name="dsCK_StockTake">存货盘点单结构</param>
        /// <returns>存货盘点单结构</returns>
        public bool NewBill(DataSet dsCK_StockTake)
        {
            // The bool is the data object's own result; the prepared state stays in the shared
            // header for a later SaveBill.
            return _CK_StockTake.NewBill(dsCK_StockTake);
        }

        /// <summary>
        /// 将一个存货盘点单结构克隆
        /// </summary>
        /// <param name="dsCK_StockTake">存货盘点单结构</param>
        /// <returns>克隆存货盘点单结构</returns>
        public bool CopyBill(DataSet dsCK_StockTake)
        {
            return _CK_StockTake.CopyBill(dsCK_StockTake);
        }

        /// <summary>
        /// 保存当前的存货盘点单
        /// </summary>
        /// <returns>保存是否成功</returns>
        public bool SaveBill()
        {
            // With no arguments, SaveBill persists whatever the header object holds from earlier
            // NewBill, CopyBill or LoadBill calls on this same manager.
            return _CK_StockTake.SaveBill() > 0;
        }

        /// <summary>
        /// 调用存储过程载入存货盘点单
        /// </summary>
        /// <returns>存货盘点单列表</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {

            // The list is limited to the current user by UserInfo.InUserID; addedCon is passed
            // through exactly as given.
            return _CK_StockTake.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 添加一个存货盘点单单据从表行
        /// </summary>
        /// <param name="drAdd">需要添加的行</param>
        /// <returns>是否添加成功</returns>
        public bool AddCK_StockTakeDtl(DataRow drAdd)
        {
            // Detail row changes go to the shared detail object, and any positive affected count
            // counts as success.
            return _CK_StockTakeDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改一个存货盘点单单据从表行
        /// </summary>
        /// <param name="drModify">需要修改的行</param>
        /// <returns>是否修改成功</returns>
        public bool ModifyCK_StockTakeDtl(DataRow drModify)
        {
            return _CK_StockTakeDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除一个存货盘点单单据从表行
        /// </summary>
        /// <param name="drDelete">需要删除的行</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteCK_StockTakeDtl(DataRow[] drDelete)
        {
            return _CK_StockTakeDtl.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 添加一个存货盘点单序列号单据从表行
        /// </summary>
        /// <param name="drAdd">需要添加的行</param>
        /// <returns>是否添加成功</returns>
        public bool AddCK_StockTakeBarCode(DataRow drAdd)
        {
            // Serial rows are changed through the object linked under the detail, matching the
            // chain built in the constructor.
            return _CK_StockTakeBarCode.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改一个存货盘点单序列号单据从表行
        /// </summary>
        /// <param name="drModify">需要修改的行</param>
        /// <returns>是否修改成功</returns>
        public bool ModifyCK_StockTakeBarCode(DataRow drModify)
        {
            return _CK_StockTakeBarCode.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除一个存货盘点单序列号单据从表行
        /// </summary>
        /// <param name="drDelete">需要删除的行</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteCK_StockTakeBarCode(DataRow[] drDelete)
        {
            return _CK_StockTakeBarCode.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 调用存储过程载入存货盘点单 类方法,高效快速
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            // Calls the procedure directly with company, user, condition, and an empty string
            // where the cross-company overload passes a company ID.
            IDataAccess accesser = DALFactory.GetDataAccess();
            return accesser.GetDataTableByProc("pro_CK_StockTake", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 调用存储过程载入载入存货盘点单 跨机构处理
        /// </summary>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet returns at once; otherwise its first table must exist, because that
            // table's name is where the result is loaded.
            if (dsList == null)
                return;
            IDataAccess accesser = DALFactory.GetDataAccess();
            accesser.LoadDataTableByProc("pro_CK_StockTake", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        /// <summary>
        /// 删除存货盘点单明细表相应记录
        /// </summary>
        /// <param name="sysNo">存货盘点单行Sysno</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">存货盘点单ID</param>
        /// <returns></returns>
        public int DeleteStockTakeDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // The row SysNo, goods ID and bill ID go through unchanged, and the data object's
            // count is returned.
            return _CK_StockTake.DeleteStockTakeDtlAndBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        /// <summary>
        /// 删除存货盘点单行对应的序列号
        /// </summary>
        /// <param name="sysNo">存货盘点单行Sysno</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">存货盘点单ID</param>
        /// <returns></returns>
        public int DeleteStockTakeBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            return _CK_StockTake.DeleteStockTakeBarCode(sysNo, inGoodsID, inObjectIDValue);
        }

        /// <summary>
        /// 更新商品库存
        /// </summary>
        /// <param name="inStockTakeID">存货盘点单ID</param>
        /// <param name="isRatify">审核/弃审</param>
        public void UpdateGoodsStock(int inStockTakeID, bool isRatify)
        {
            // The approve or unapprove flag only selects the direction inside the header data
            // object.
            _CK_StockTake.UpdateGoodsStock(inStockTakeID, isRatify);
        }

        /// <summary>
        /// 获取指定仓库是否最近在途的单据
        /// </summary>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public DataTable GetStockTakeWareHouseGoods(int inWareHouseID, bool IsContainZero)
        {
            // IsContainZero is passed through unchanged to the header object, which builds the
            // warehouse goods list.
            return _CK_StockTake.GetStockTakeWareHouseGoods(inWareHouseID, IsContainZero);
        }



        /// <summary>
        /// 通用查询
        /// </summary>
        /// <param name="inTransferID"></param>
        /// <param name="RelBillTableName"></param>
        /// <param name="SelectTableName"></param>
        /// <returns></returns>
        public DataTable UnionSelect(int inTransferID, string RelBillTableName, string SelectTableName)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            // Despite its name, inTransferID is the first positional argument of the shared
            // procedure, so a stock-take ID goes there.
            return accesser.GetDataTableByProc("proc_CK_UnionSelect", new object[] { inTransferID, RelBillTableName, SelectTableName });

        }

        #region "序列号的增删改查操作"

        /// <summary>
        /// 获取存货盘点单商品序列号
        /// </summary>
        /// <param name="inStockTakeID">存货盘点单ID</param>
        public void GetCK_StockTakeBarCode(int inStockTakeID, DataSet ds)
        {
            IDataAccess accesser = DALFactory.GetDataAccess();
            // The serials are found through two joins: serial rows match a detail row by
            // ParentSysNo = CK_StockTakeDtl.SysNo, and detail rows match the header by
            // InStockTakeID, so one ID returns the serials of every detail row of that bill.
            string tempSql = string.Format("select CK_StockTakeBarCode.* from CK_StockTakeBarCode INNER JOIN dbo.CK_StockTakeDtl ON CK_StockTakeBarCode.ParentSysNo=CK_StockTakeDtl.SysNo INNER JOIN CK_StockTake ON CK_StockTake.InStockTakeID=CK_StockTakeDtl.InStockTakeID where CK_StockTake.InStockTakeID={0} ", inStockTakeID);
            // The rows land in a table named CK_StockTakeBarCode inside the caller's DataSet,
            // which is the table name callers look it up by.
            accesser.LoadDataSetBySQL(tempSql, "CK_StockTakeBarCode", ds);
        }
        #endregion

    }
}
